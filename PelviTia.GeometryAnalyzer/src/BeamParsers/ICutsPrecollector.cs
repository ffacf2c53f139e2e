/*
 * Gathers the possible cuts of one parsed element from the list of faces passed in.
 */
using PelviTia.GeometryAnalyzer.Models;

namespace PelviTia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
