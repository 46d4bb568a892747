using System;
using Autodesk.Revit.DB;

namespace RenteVo.WorkshopDrawings.TextNote.TextNoteFormula
{
    /// <summary>
    /// Holds the functions that text-note formulas are evaluated with.
    /// </summary>
    public class TextNoteFormulaEvaluator
    {
        public TextNoteFormulaEvaluator(
            Func<string, Element, object> evaluateParameter,
            Func<Dimension, int, int> getMeasuredElementCountWithoutTotal,
            Func<Element, int> getDefaultGroupId)
        {
            EvaluateParameter = evaluateParameter;
            GetMeasuredElementCountWithoutTotal = getMeasuredElementCountWithoutTotal;
            GetDefaultGroupId = getDefaultGroupId;
        }

        /// <summary>Value of the parameter with the given id on an element.</summary>
        public Func<string, Element, object> EvaluateParameter { get; }

        /// <summary>Count of elements a dimension measures, without the total; the second argument is the default.</summary>
        public Func<Dimension, int, int> GetMeasuredElementCountWithoutTotal { get; }

        /// <summary>Group id of an element that has no explicit group.</summary>
        public Func<Element, int> GetDefaultGroupId { get; }
    }
}
