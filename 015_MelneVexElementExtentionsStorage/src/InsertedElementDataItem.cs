using Autodesk.Revit.DB;

namespace MelneVex.ElementExtentions.StorageClasses {
    /// <summary>
    /// An element inserted for a related one.
    /// </summary>
    public class InsertedElementDataItem {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
