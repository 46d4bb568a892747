using System;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Stud data a framing member carries in its parameters: the id of the member it was made as
    /// and its stud type.
    /// </summary>
    public class StudInfo
    {
        public const string StudUidParameterName = "StudUid";
        public const string StudTypeParameterName = "StudType";

        public string StudUid { get; set; }
        public StudType StudType { get; set; } = StudType.INVALID;

        /// <summary>
        /// Null when the element has no stud uid.
        /// </summary>
        public static StudInfo GetStudInfoFromElement(Element element)
        {
            var uid = element?.LookupParameter(StudUidParameterName)?.AsString();
            if (string.IsNullOrEmpty(uid))
            {
                return null;
            }
            var info = new StudInfo { StudUid = uid };
            if (Enum.TryParse(element.LookupParameter(StudTypeParameterName)?.AsString(), out StudType type))
            {
                info.StudType = type;
            }
            return info;
        }

        public static bool HasStudInfo(FamilyInstance instance) => GetStudInfoFromElement(instance) != null;
    }
}
