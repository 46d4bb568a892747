using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The parameter values that text notes of one document may show.
    /// </summary>
    public class TextNoteParameterRepository
    {
        private static readonly ConditionalWeakTable<Document, TextNoteParameterRepository> Repositories =
            new ConditionalWeakTable<Document, TextNoteParameterRepository>();

        private readonly ISmartDimensionsAvailableParameterFilters _filters;

        private TextNoteParameterRepository(ISmartDimensionsAvailableParameterFilters filters)
        {
            _filters = filters;
        }

        /// <summary>
        /// One repository per document: the first call for a document makes it with its filters.
        /// </summary>
        public static TextNoteParameterRepository GetRepository(Document doc, ISmartDimensionsAvailableParameterFilters filters)
        {
            return Repositories.GetValue(doc, d => new TextNoteParameterRepository(filters));
        }

        /// <summary>
        /// Value of the element's available parameter named by id; null when there is none or it has no value.
        /// </summary>
        public object EvaluateParameter(string id, Element element)
        {
            var parameter = element?.GetParameters(id).FirstOrDefault(_filters.IsAvailable);
            if (parameter == null || !parameter.HasValue)
            {
                return null;
            }

            switch (parameter.StorageType)
            {
                case StorageType.String: return parameter.AsString();
                case StorageType.Double: return parameter.AsDouble();
                case StorageType.Integer: return parameter.AsInteger();
                case StorageType.ElementId: return parameter.AsElementId();
                default: return null;
            }
        }
    }
}
