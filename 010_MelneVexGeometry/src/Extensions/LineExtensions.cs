using Autodesk.Revit.DB;

namespace MelneVex.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// The line of the same direction and length that starts at the point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
            => Line.CreateBound(point, point + line.Direction * line.Length);
    }
}
