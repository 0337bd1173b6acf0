// Stand-in for the CAD host's API (Revit): element creation and the UI document, only what the parts call.
// Not the host's library.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Creation
{
    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// The value is the distance along the line between the first and the last reference.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            XYZ span = references.get_Item(references.Size - 1).Point - references.get_Item(0).Point;
            return new Dimension(_document)
            {
                View = view,
                Curve = line,
                References = references,
                DimensionType = dimensionType,
                Value = System.Math.Abs(span.DotProduct(line.Direction))
            };
        }
    }
}

namespace Autodesk.Revit.UI
{
    public class UIDocument
    {
        public UIDocument(DB.Document document)
        {
            Document = document;
        }

        public DB.Document Document { get; }

        public View ActiveView { get; set; }
    }
}
