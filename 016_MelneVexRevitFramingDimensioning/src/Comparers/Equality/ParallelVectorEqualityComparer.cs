using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Two vectors are equal when they have the same direction and sense.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        public bool Equals(XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().IsAlmostEqualTo(vector2.Normalize());
        }

        /// <summary>
        /// Equality allows a tolerance, which no finer hash can follow, so all vectors share one.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            return 0;
        }
    }
}
