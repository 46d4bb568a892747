using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// Finds dimension types of one document by id.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Null when the document holds no dimension type with that id.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id)
        {
            return _doc.GetElement(id) as DimensionType;
        }
    }
}
