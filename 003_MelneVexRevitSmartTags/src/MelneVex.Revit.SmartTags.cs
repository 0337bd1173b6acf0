/// <summary>
/// Holds a Revit view, a list of element-or-linked-element entries and a tagging configuration as
/// settable properties.
/// </summary>
internal class ElementsToTag
{
    public Autodesk.Revit.DB.View View { get; set; }
    /// <summary>
    /// No initializer, so this stays null until assigned.
    /// </summary>
    public System.Collections.Generic.List<MelneVex.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers.ElementOrLinkedElement> ElementsComb { get; set; }
    public MelneVex.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags.TaggingConfiguration TagConfig { get; set; }
}
