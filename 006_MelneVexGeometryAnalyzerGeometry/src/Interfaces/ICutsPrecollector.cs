using System.Collections.Generic;
using MelneVex.Geometry.Objects;
using MelneVex.GeometryAnalyzer.Models;

namespace MelneVex.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector {
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}

public interface IParsedElement {
}
