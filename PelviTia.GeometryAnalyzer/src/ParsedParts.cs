/*
 * Parsed-element interfaces. A brick exposes its parsed beam, whose sizes are in feet, and
 * IParsedSheat adds nothing to IParsedElement.
 */
using PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace PelviTia.GeometryAnalyzer.GeometryParsers.BrickParsers
{
    public interface IParsedBrick : IParsedElement
    {
        IParsedBeam ParsedBeam { get; }
    }
}

namespace PelviTia.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat : IParsedElement
    {
    }
}
