/*
 * Direction class of a measurement; Horizontal, the first member, is the enum's default.
 */
namespace PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums
{
    public enum MeasurementCategory
    {
        Horizontal,
        Vertical,
        Sloped
    }
}
