using Autodesk.Revit.DB;

namespace MelneVex.Revit.FramingDimensioning.DataAccess.Repositories;

/// <summary>
/// The dimension types of a document.
/// </summary>
public class DimensionTypesRepository
{
    Document _doc;

    public DimensionTypesRepository(Document doc)
    {
        _doc = doc;
    }

    public DimensionType GetDimensionType(ElementId id)
    {
        return _doc.GetElement(id) as DimensionType;
    }
}
