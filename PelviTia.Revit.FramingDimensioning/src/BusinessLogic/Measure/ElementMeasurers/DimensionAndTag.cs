/*
 * Pairs a Revit Dimension with an IndependentTag so both travel together as one value.
 */
using Autodesk.Revit.DB;

namespace PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension Dimension { get; set; }

    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Stores both arguments as given, without null checks.
    /// </summary>
    public DimensionAndTag(Dimension dimension, IndependentTag tag)
    {
        Dimension = dimension;
        Tag       = tag;
    }
}
