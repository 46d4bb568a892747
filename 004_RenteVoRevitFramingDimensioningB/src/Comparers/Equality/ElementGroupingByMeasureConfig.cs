using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Groups elements that are measured alike: instances of one type share a measurement configuration.
    /// </summary>
    public static class ElementGroupingByMeasureConfig
    {
        /// <summary>
        /// The id of the element's type; -1 for an element without one.
        /// </summary>
        public static int GetGroupId(Element element)
        {
            return (element as FamilyInstance)?.Symbol?.Id.IntegerValue ?? -1;
        }
    }
}
