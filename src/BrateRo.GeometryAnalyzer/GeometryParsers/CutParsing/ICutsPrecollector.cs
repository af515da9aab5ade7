using System.Collections.Generic;
using BrateRo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrateRo.GeometryAnalyzer.Models;

namespace BrateRo.GeometryAnalyzer.GeometryParsers.CutParsing
{
    /// <summary>
    /// Collects the cuts an element's faces may hold.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
