using PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using PelviTia.GeometryAnalyzer.Models;

namespace PelviTia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Пустой  ICutsPrecollector, используется для сбора всех плоскостей.
/// </summary>
public class CutsPrecollectorEmpty: ICutsPrecollector
{
    /// <summary>
    /// Starts empty, so collection yields nothing until a caller assigns or fills it.
    /// </summary>
    public List<CutInfo> Cuts { get; set; } = new ();

    /// <summary>
    /// Возвращает то что уже есть в Cuts.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Both arguments are ignored; the same list instance is returned, so callers that modify
        // the result also change Cuts.
        return Cuts;
    }
}
