/*
 * Builds a TextNoteFormulaEvaluator for one Revit document by wiring in three callbacks. The first
 * evaluates parameters through a new SmartDimensionTextNoteParameterEvaluator. The second counts
 * measured elements from persisted dimension settings. The third gets a group id from
 * ElementGroupingByMeasureConfig. Every Create call builds a fresh parameter evaluator, while all
 * evaluators from one factory share a single settings provider.
 */
namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    using Autodesk.Revit.DB;

    using RenteVo.Common.ValueProviders.Interfaces;
    using RenteVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
    using RenteVo.Revit.FramingDimensioning.BusinessLogic.Manager;
    using RenteVo.Revit.FramingDimensioning.DataAccess.Repositories;
    using RenteVo.WorkshopDrawings.TextNote.TextNoteFormula;

    using System;

    public class TextNoteFormuleEvaluatorFactory
    {
        private readonly Document _doc;
        private readonly ISmartDimensionsAvailableParameterFilters _documentParameterProvider;
        private readonly IValueProvider<Element, MeasurementSettingsFromDimensionConfig> _smartDimensionInfoProvider;

        public TextNoteFormuleEvaluatorFactory(
            Document doc,
            ISmartDimensionsAvailableParameterFilters documentParameterProvider)
        {
            _doc = doc;
            _documentParameterProvider = documentParameterProvider;
            // Created here rather than injected, so every evaluator this factory produces reads
            // dimension settings through this one instance.
            _smartDimensionInfoProvider = new DimensionSettingsPersister();
        }

        public TextNoteFormulaEvaluator Create()
        {
            Func<Element, int> getDefaultGroupId = e =>
                ElementGroupingByMeasureConfig.GetGroupId(e);

            var smartDimensionTextNoteParameterEvaluator = new SmartDimensionTextNoteParameterEvaluator(
                _doc,
                _documentParameterProvider);

            return new TextNoteFormulaEvaluator(
                smartDimensionTextNoteParameterEvaluator.Evaluate,
                GetSmartDimensionsMeasuredElementCountWithoutTotal,
                getDefaultGroupId);
        }

        private int GetSmartDimensionsMeasuredElementCountWithoutTotal(Dimension dim, int defaultCount)
        {
            // Any exception while reading the settings is swallowed, so formula evaluation goes on
            // with the count the caller supplied.
            try
            {
                if (dim != null)
                {
                    var info = _smartDimensionInfoProvider.Provide(dim);

                    // A stored -1 falls back to defaultCount. A null info gives a lifted null !=
                    // -1, which is true, so the next line throws and the empty catch also returns
                    // defaultCount.
                    if (info?.TotalMeasuredElementWithoutTotal != -1)
                    {
                        return info.TotalMeasuredElementWithoutTotal;
                    }
                }
            }
            catch
            {
            }

            return defaultCount;
        }
    }
}
