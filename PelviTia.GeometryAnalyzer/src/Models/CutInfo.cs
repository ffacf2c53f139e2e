/*
 * Empty model types for a cut and a face, which the cut pre-collector takes and returns.
 */
namespace PelviTia.GeometryAnalyzer.Models;

public class CutInfo
{
}

public class FaceInfo
{
}
