/*
 * A measuring rule that holds a single setting, the dimension type.
 */
using Autodesk.Revit.DB;

namespace PelviTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class ElementMeasureRule
    {
        public DimensionType DimensionType { get; set; }
    }
}
