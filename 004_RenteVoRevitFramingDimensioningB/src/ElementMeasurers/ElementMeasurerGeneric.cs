using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenteVo.Common.ValueProviders.Interfaces;
using RenteVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line, between its end references.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<UIDocument, View> _viewProvider;

        /// <summary>
        /// Without a view provider the active view at each measure is used.
        /// </summary>
        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<UIDocument, View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions go into the given view, else the provider's, else the active view. An element
        /// without a location line gets none.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            view = view ?? _viewProvider?.Provide(_uiDoc) ?? _uiDoc.ActiveView;
            var result = new List<Dimension>();

            if (element.Location is LocationCurve locationCurve)
            {
                var start = locationCurve.Curve.GetEndPoint(0);
                var end = locationCurve.Curve.GetEndPoint(1);
                var references = new ReferenceArray();
                references.Append(locationCurve.Curve.GetEndPointReference(0));
                references.Append(locationCurve.Curve.GetEndPointReference(1));
                result.Add(Dimensioner.CreateDimension(view, Line.CreateBound(start, end), references));
            }

            return result;
        }
    }
}
