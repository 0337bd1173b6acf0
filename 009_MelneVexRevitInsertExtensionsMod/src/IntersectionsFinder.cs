using System;
using System.Collections.Generic;
using MelneVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MelneVex.Revit.InsertExtensions.Model.Base;
using MelneVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.InsertExtensions.Model {
    /// <summary>
    /// Finds the elements around a host for a rule through the element searcher it is given.
    /// </summary>
    public class IntersectionsFinder {
        private readonly ElementHost _elementHost;
        private readonly SDRule _rule;
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) {
            _elementHost = elementHost;
            _rule = rule;
            _elementSearcher = elementSearcher;
        }

        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections) {
            return _elementSearcher.GetIntesectingElements(_elementHost, _rule, intersectionLine, elementPlanes, intersectionSearchDirections);
        }

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            return _elementSearcher.GetIntersectingElementsLight(_elementHost, _rule);
        }
    }
}

namespace MelneVex.Revit.InsertExtensions.Model.Base {
    public class ElementHost {
    }
}
