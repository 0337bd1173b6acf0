using System.Collections.Generic;

using MelneVex.Geometry.Extensions;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Represents a measurement with properties for direction, flip status, references, and measurement line.
    /// </summary>
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the measurement direction should be flipped.
        /// </summary>
        public bool FlipDimension { get; set; }

        /// <summary>
        /// Gets or sets the measurement line.
        /// </summary>
        public virtual Line MeasureLine { get; set; }

        /// <summary>
        /// Gets or sets the references for the measurement.
        /// </summary>
        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }


        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            // These setters are virtual, so a subclass override runs here before that subclass's
            // constructor body has executed.
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // Direction starts as a zero vector with no orientation, so it needs a real value
            // before use.
            Direction = XYZ.Zero;
        }

        public virtual void MoveTo(XYZ point)
        {
            // The line returned by the extension replaces the stored one through the virtual
            // setter.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
           // Only the Sloped category counts; any other value returns false.
           return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
