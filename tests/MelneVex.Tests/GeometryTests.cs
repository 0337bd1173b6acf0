using System.Linq;
using Autodesk.Revit.DB;
using MelneVex.Geometry;
using Xunit;

namespace MelneVex.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void LineComparerKeepsOneOfTwoEqualLines()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var c = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            Assert.Equal(2, new[] { a, b, c }.Distinct(new LineComparer()).Count());
        }
    }
}
