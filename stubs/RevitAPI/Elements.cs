// Stand-in for the Revit API (Revit, the CAD host, can't be had here): only what the parts call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value) { Value = value; }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public class Document
    {
        private readonly Dictionary<ElementId, Element> _elements = new Dictionary<ElementId, Element>();

        public Document() { Create = new Creation.Document(this); }

        public Creation.Document Create { get; }

        internal IEnumerable<Element> Elements => _elements.Values;

        internal ElementId Add(Element element)
        {
            var id = new ElementId(_elements.Count + 1);
            _elements.Add(id, element);
            return id;
        }

        public Element GetElement(ElementId id) => _elements.TryGetValue(id, out var element) ? element : null;
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
            UniqueId = Guid.NewGuid().ToString();
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document) { }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document) { }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document) { }
    }

    public class View : Element
    {
        public View(Document document) : base(document) { }
    }

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document) { }

        public View View { get; set; }
        public Curve Curve { get; set; }
        public ReferenceArray References { get; set; }
        public DimensionType DimensionType { get; set; }
        /// <summary>
        /// Here this is always the length of the dimension line; Revit's Value is the measured
        /// distance and is null for a dimension with several segments.
        /// </summary>
        public double? Value => Curve.Length;
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; set; }
    }

    public class Reference { }

    public class ReferenceArray
    {
        private readonly List<Reference> _references = new List<Reference>();

        public void Append(Reference reference) => _references.Add(reference);
    }

    public enum StorageType { None, Integer, Double, String, ElementId }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) { _document = document; }

        /// <summary>
        /// Creates the dimension without any check; Revit needs an open transaction and valid
        /// references and throws otherwise.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType) =>
            new Dimension(_document) { View = view, Curve = line, References = references, DimensionType = dimensionType };
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }

    public static class TaskDialog
    {
        /// <summary>
        /// Writes to the console and returns nothing, whereas Revit shows a modal dialog and
        /// returns the button that was pressed.
        /// </summary>
        public static void Show(string title, string mainInstruction) => Console.WriteLine(title + ": " + mainInstruction);
    }
}
