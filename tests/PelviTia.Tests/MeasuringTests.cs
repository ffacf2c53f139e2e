/*
 * Tests four framing-dimensioning pieces: filtering a document's elements by class, dimensioning
 * one element's location line, moving and classifying a measurement, and building an
 * extensible-storage schema. Each test creates its own Document and elements, then checks the
 * properties of the objects produced.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using PelviTia.BimCore.Services.ElementProviders;
using PelviTia.ElementExtentions;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelviTia.Revit.FramingDimensioning.Common.Factories;
using PelviTia.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace PelviTia.Tests
{
    public class MeasuringTests
    {
        [Fact]
        public void ElementsProviderOfTypeGivesOnlyTheClassAsked()
        {
            var doc = new Document();
            var views = new[] { new View(doc), new View(doc) };
            // A DimensionType is added to the same document to show that the provider skips other
            // classes. The two views must come back in the order they were created.
            new DimensionType(doc);

            Assert.Equal(views, new ElementsProviderOfType(typeof(View)).Provide(doc));
        }

        [Fact]
        public void SingleElementMeasurerDimensionsTheLocationLine()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
            var view = new View(doc);
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            // The location line runs from (0,0,0) to (3,4,0), a 3-4-5 triangle, so the expected
            // dimension value is 5.
            var element = new Element(doc) { Location = new LocationCurve(Line.CreateBound(XYZ.Zero, new XYZ(3, 4, 0))) };
            var repository = new DimensionTypesRepository(doc);

            // The dimension takes its type from the rule and is placed in the view passed to the
            // constructor.
            var dimension = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, view).Measure(element).Single();
            Assert.Same(rule.DimensionType, dimension.DimensionType);
            Assert.Equal(5, dimension.Value);
            Assert.Same(view, dimension.View);

            // With no view given, the measurer falls back to the UI document's active view.
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, repository, null);
            Assert.Same(uiDoc.ActiveView, measurer.Measure(element).Single().View);
            // A null element gives null rather than an empty sequence.
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void MeasurementBaseMovesItsLineAndKnowsSlopedFraming()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(1, 1, 0), new XYZ(4, 5, 0)) };
            // MoveTo shifts the line so its start lands on the point and its direction and length
            // are kept. The original offset (3,4,0) added to (10,0,2) gives the end (13,4,2).
            measurement.MoveTo(new XYZ(10, 0, 2));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 0, 2)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 4, 2)));

            // Only the Sloped category counts as sloped framing; the default category and Vertical
            // do not.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Vertical;
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryBuildsAPublicMapSchema()
        {
            var guid = Guid.NewGuid();
            var factory = new SchemaFactory("Dimensions");
            var schema = factory.Create(guid);
            Assert.Equal(guid, schema.GUID);
            Assert.Equal("Dimensions", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            // The schema holds one map field called name, from Guid keys to string values by
            // default. Create<int> changes only the value type.
            var field = schema.GetField("name");
            Assert.Equal(ContainerType.Map, field.ContainerType);
            Assert.Equal(typeof(Guid), field.KeyType);
            Assert.Equal(typeof(string), field.ValueType);

            Assert.Equal(typeof(int), factory.Create<int>(guid).GetField("name").ValueType);
        }
    }
}
