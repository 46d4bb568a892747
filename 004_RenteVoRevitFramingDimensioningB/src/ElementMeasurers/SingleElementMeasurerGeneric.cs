/*
 * Measures one Revit element by building a fresh ElementMeasurerGeneric on each call and handing
 * it the element and the stored rule. The document container, rule, dimension-type repository and
 * optional view are set once in the constructor and reused by every Measure call. The measurer's
 * dimension type is set from the rule before measuring, so the dimensions are drawn with that
 * type.
 */
using System.Collections.Generic;
using RenteVo.Common.ValueProviders.Implementations;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenteVo.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Измеритель точек (коллекций элементов) для одного элемента.
    /// </summary>
    /// <remarks>
    /// Дальше остается только применить <see cref="ElementMeasureRule"/>.
    /// </remarks>
    /// <seealso cref="IElementMeasurer{Autodesk.Revit.DB.Element}" />
    public class SingleElementMeasurerGeneric : IElementMeasurer<Autodesk.Revit.DB.Element>
    {
        #region Fields

        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private Autodesk.Revit.DB.View _view;

        #endregion

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider, Autodesk.Revit.DB.View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }


        /// <summary>
        /// Получает измерения по точкам.
        /// </summary>
        /// <param name="item">Элемент</param>
        /// <returns>
        /// Размерные линии
        /// </returns>
        public IEnumerable<Autodesk.Revit.DB.Dimension> Measure(Autodesk.Revit.DB.Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Autodesk.Revit.DB.Dimension> result = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;

                // With a view, the measurer receives it through a QuickProvider; without one, only
                // UiDoc is passed, and the null view still reaches MeasureElement.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<Autodesk.Revit.DB.View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // This is looked up again in the repository by the rule's DimensionType Id on
                // every call, and must be assigned before MeasureElement runs.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule, _view);
            }

            return result;
        }
    }
}
