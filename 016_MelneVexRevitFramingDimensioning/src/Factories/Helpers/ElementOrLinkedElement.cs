namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers
{
    /// <summary>
    /// An element of the host model or of a linked one.
    /// </summary>
    public class ElementOrLinkedElement
    {
    }
}
