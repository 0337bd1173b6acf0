using Autodesk.Revit.DB;

namespace MelneVex.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Both end points equal, in the same order, as LineComparer's hash expects.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
            => line1.GetEndPoint(0).IsAlmostEqualTo(line2.GetEndPoint(0))
               && line1.GetEndPoint(1).IsAlmostEqualTo(line2.GetEndPoint(1));
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index)
            => curve.GetEndPoint(index);
    }
}
