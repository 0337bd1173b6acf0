using Autodesk.Revit.UI;

namespace MelneVex.ElementExtentions {
    /// <summary>
    /// The document that a command works on.
    /// </summary>
    public class DocumentContainer {
        public DocumentContainer(UIDocument uiDoc) {
            UiDoc = uiDoc;
        }

        public UIDocument UiDoc { get; }
    }
}
