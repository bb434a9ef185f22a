using TelsaVo.GeometryAnalyzer.Models;
using TelsaVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

using System.Collections.Generic;

namespace TelsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

/// <summary>
/// Collects the cuts that may apply to a parsed element, from its faces.
/// </summary>
public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
