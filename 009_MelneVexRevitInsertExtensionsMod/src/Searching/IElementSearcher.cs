using System;
using System.Collections.Generic;
using MelneVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MelneVex.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.InsertExtensions.Searching.ElementSearchers {
    /// <summary>
    /// Handed in by the add-in that uses this library.
    /// </summary>
    public interface IElementSearcher {
        IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            ElementHost elementHost,
            SDRule rule,
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections);

        IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight(ElementHost elementHost, SDRule rule);
    }
}
