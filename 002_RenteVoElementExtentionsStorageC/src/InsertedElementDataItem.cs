using Autodesk.Revit.DB;

namespace RenteVo.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One inserted element together with the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
