using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelviTia.BimCore.Dimensioners;
using PelviTia.Common.ValueProviders.Interfaces;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;

namespace PelviTia.WorkshopDrawings.Measurers
{
    public class ElementMeasurerGeneric
    {
        UIDocument _uiDoc;
        IProvider<View> _viewProvider;
        public ElementMeasurerGeneric(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider) : this(uiDoc)
        {
            _viewProvider = viewProvider;
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// One dimension along the element's location line, in the given view, else the provider's,
        /// else the active view; an element with no location line gives an empty list.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var dimensions = new List<Dimension>();
            if ((element.Location as LocationCurve)?.Curve is Line line)
            {
                var references = new ReferenceArray();
                references.Append(line.GetEndPointReference(0));
                references.Append(line.GetEndPointReference(1));
                dimensions.Add(Dimensioner.CreateDimension(view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView, line, references));
            }
            return dimensions;
        }
    }
}
