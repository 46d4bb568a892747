/*
 * Ignores the element and faces and returns whatever cut list is assigned to Cuts, empty by
 * default.
 */
using RenteVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenteVo.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace RenteVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the same list instance each call, so callers editing the result also change
        // Cuts.
        return this.Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
}
