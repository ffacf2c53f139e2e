/*
 * Looks up a dimension type by id in the document given at construction. An id that names another
 * kind of element, or no element, gives null through the as cast.
 */
using Autodesk.Revit.DB;

namespace PelviTia.Revit.FramingDimensioning.DataAccess.Repositories
{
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
}
