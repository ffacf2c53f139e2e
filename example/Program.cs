/*
 * Builds a document that holds two framing elements, an active view and a dimension type, and
 * hands them to the suite's classes. For each element that the type provider returns, it prints
 * the element's two CNC file names and the value of each dimension the measurer gives.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelviTia.BimCore.Services.ElementProviders;
using PelviTia.CncUtils.Model.FileNamimg.Providers;
using PelviTia.CncWood.Service.CncDataFormat;
using PelviTia.ElementExtentions;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using PelviTia.Revit.FramingDimensioning.DataAccess.Repositories;

namespace PelviTia.Example
{
    /// <summary>
    /// Plays Revit's part and no more: a stand-in document with two framing elements and a
    /// dimension type, handed to the suite's own classes.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// An element registers itself in its document on construction, so the two calls in Main
        /// need no variable; its location is a line from the origin to end.
        /// </summary>
        class FramingElement : Element
        {
            public FramingElement(Document document, string name, XYZ end) : base(document)
            {
                Name = name;
                Location = new LocationCurve(Line.CreateBound(XYZ.Zero, end));
            }
        }

        /// <summary>
        /// Names each CNC file after the element's Name.
        /// </summary>
        class ElementNameProvider : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        public static void Main()
        {
            var doc = new Document();
            // An active view is set because measuring code such as ElementMeasurerGeneric falls
            // back to it when no view is passed.
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            // The location lines are 8 and 12 feet long.
            new FramingElement(doc, "Stud-01", new XYZ(0, 0, 8));
            new FramingElement(doc, "Plate-01", new XYZ(12, 0, 0));

            var btl = FileNameProviderBtl.Create(new ElementNameProvider());
            var cdt = FileNameProviderCdt4.Create(new ElementNameProvider());
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);
            foreach (var element in new ElementsProviderOfType(typeof(FramingElement)).Provide(doc))
            {
                foreach (var dimension in measurer.Measure(element))
                {
                    // One line is printed per dimension, so an element for which the measurer
                    // gives no dimensions prints nothing.
                    Console.WriteLine($"{btl.Provide(element)}  {cdt.Provide(element)}  length {dimension.Value} ft");
                }
            }
        }
    }
}
