/*
 * Holds a category id, type id, optional family id and preview bitmap for a tree node, all exposed
 * as settable properties.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.Extentions.Common.Controls;

#nullable disable
public class TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
{
    private ElementId _categoryId = catId;
    private Bitmap _previewImage = image;
    private ElementId _typeId = typeId;
    private ElementId _familyId;

    /// <summary>
    /// Set independently; nothing here ties it to whether PreviewImage is null.
    /// </summary>
    public bool NoImage { get; set; }

    /// <summary>
    /// Chains to the primary constructor, then adds the family id, which stays null when the
    /// three-argument form is used.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image) : this(catId, typeId, image)
    {
        _familyId = famId;
    }

    public ElementId TypeId { get => _typeId;
        set => _typeId = value; }
    public ElementId FamilyId { get => _familyId; set => _familyId = value; }
    public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
    public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
}
#nullable restore
