/*
 * Memoizes the two intersection queries of the base finder: each override calls the base version
 * once, materializes the result into a list and returns that same list on every later call on this
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelneVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MelneVex.Revit.InsertExtensions.Model.Base;
using MelneVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.InsertExtensions.Model {
    public class CachedIntersectionFinder : IntersectionsFinder {
        /// <summary>
        /// Filled on the first call to GetIntesectingElements; its arguments are used only then, so
        /// later calls with another line, planes or directions still get this first list.
        /// </summary>
        private List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(
            ElementHost elementHost,
            SDRule rule,
            IElementSearcher elementSearcher)
            : base(elementHost, rule, elementSearcher) {
        }

        protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
            Line intersectionLine,
            List<Plane> elementPlanes,
            List<XYZ> intersectionSearchDirections) {
            if (_cachedAroundElements == null) {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() {
            // Null means not yet computed; an empty base result is stored as an empty list, so the
            // base is not queried again.
            if (_cachedAroundElementsLight == null) {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
