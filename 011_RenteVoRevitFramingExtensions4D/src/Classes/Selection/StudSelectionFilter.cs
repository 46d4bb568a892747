/*
 * Restricts interactive Revit picking to family instances in the allowed categories that carry
 * stud info, and refuses every reference pick.
 */
using System;
using System.Linq;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using RenteVo.Utilities.Extensions;
namespace RenteVo.Revit.FramingExtensions4D.Classes.Selection
{
    public class StudSelectionFilter : ISelectionFilter
    {
        public virtual bool AllowElement(Element element)
        {
            // Any exception from these checks is swallowed and ends in rejection rather than
            // breaking the pick session.
            try
            {
                if (element != null)
                {
                    // Elements without a category are rejected here, before their category Id is
                    // read.
                    if (element.Category == null)
                    {
                        return false;
                    }
                    if (!GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(element.Category.Id.IntOrLong()))
                    {
                        return false;
                    }
                    // Elements in an allowed category that are not family instances still fall
                    // through to false.
                    if (element is FamilyInstance fi)
                    {
                        try
                        {
                            if (StudInfo.HasStudInfo(fi))
                            {
                                return true;
                            }
                        }
                        catch
                        {
                        }
                        return false;
                    }
                    return false;
                }
            }
            catch
            { }
            return false;
        }
        /// <summary>
        /// Returning false means no reference pick is ever accepted.
        /// </summary>
        public bool AllowReference(Reference refer, XYZ point)
        {
            return false;
        }
    }
}
