/*
 * Holds a Revit dimension and an independent tag together as one value.
 */
using Autodesk.Revit.DB;
namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
	public class DimensionAndTag {
		/// <summary>
		/// Stores both references unchecked, so either may be null.
		/// </summary>
		public DimensionAndTag(Dimension dimension, IndependentTag tag) {
			Dimension = dimension;
			Tag = tag;
		}
		public Dimension Dimension { get; set; }
		public IndependentTag Tag { get; set; }
	}
}
