/*
 * Implements cut pre-collection without inspecting the element or faces, returning whatever list
 * Cuts holds, which is empty unless assigned.
 */
using TelsaVo.GeometryAnalyzer.Models;
using TelsaVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

using System.Collections.Generic;

namespace TelsaVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
public class CutsPrecollectorEmpty : ICutsPrecollector
{
    /// <summary>
    /// Returns the Cuts list itself rather than a copy, so changes a caller makes to it persist.
    /// </summary>
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) => this.Cuts;

    public List<CutInfo> Cuts { get; set; } = [];
}
