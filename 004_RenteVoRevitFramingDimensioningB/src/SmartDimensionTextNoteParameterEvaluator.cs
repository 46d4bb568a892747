/*
 * Wraps the text-note parameter repository for one document and parameter-filter provider behind a
 * single Evaluate call that passes a parameter id and element straight through to it.
 */
namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    using Autodesk.Revit.DB;

    using RenteVo.Revit.FramingDimensioning.DataAccess.Repositories;


    public class SmartDimensionTextNoteParameterEvaluator
    {
        private readonly TextNoteParameterRepository _textNoteParametersRepository;

        public SmartDimensionTextNoteParameterEvaluator(
            Document doc,
            ISmartDimensionsAvailableParameterFilters documentParameterProvider)
        {
            _textNoteParametersRepository = TextNoteParameterRepository.GetRepository(doc, documentParameterProvider);
        }

        /// <summary>
        /// The signature fits the parameter-evaluation callback that the factory hands to
        /// TextNoteFormulaEvaluator as a method group.
        /// </summary>
        public object Evaluate(string id, Element element)
        {
            return _textNoteParametersRepository.EvaluateParameter(id, element);
        }
    }
}
