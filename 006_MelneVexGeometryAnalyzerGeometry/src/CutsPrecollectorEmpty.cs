/*
 * Implements the cut precollector by handing back whatever list is stored in Cuts, ignoring the
 * element and faces given.
 */
using System.Collections.Generic;
using MelneVex.Geometry.Objects;
using MelneVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using MelneVex.GeometryAnalyzer.Models;
using Autodesk.Revit.DB;

namespace MelneVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty :ICutsPrecollector {
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur) {
        // Returns the Cuts list itself, not a copy, so changes made by callers alter Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = [];
}
