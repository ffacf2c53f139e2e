/*
 * Wraps a host element, fixed at construction, for the intersection searches. SDRule is an empty
 * rule type that is passed alongside it.
 */
using Autodesk.Revit.DB;

namespace PelviTia.Revit.InsertExtensions.Model.Base
{
    public class ElementHost
    {
        public ElementHost(Element element)
        {
            Element = element;
        }

        public Element Element { get; }
    }
}

namespace PelviTia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    public class SDRule
    {
    }
}
