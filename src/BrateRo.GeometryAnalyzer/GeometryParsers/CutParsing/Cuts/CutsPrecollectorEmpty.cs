/*
 * Supplies an ICutsPrecollector that ignores the element and faces it is given and returns
 * whatever list is held in Cuts, which starts empty.
 */
using System.Collections.Generic;
using BrateRo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BrateRo.GeometryAnalyzer.GeometryParsers.CutParsing;
using BrateRo.GeometryAnalyzer.Models;

namespace BrateRo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    /// <summary>
    /// Empty implementation that produces no cuts.
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        /// <summary>
        /// Settable, so callers can preload cuts that every later collection call will return.
        /// </summary>
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, so a caller that edits the result changes what later
            // calls return.
            return Cuts;
        }
    }
}
