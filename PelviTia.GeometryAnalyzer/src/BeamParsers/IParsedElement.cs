namespace PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}

/// <summary>
/// Sizes in feet, as Revit measures them.
/// </summary>
public interface IParsedBeam : IParsedElement
{
    double Length { get; }
    double Width { get; }
    double Height { get; }
}
