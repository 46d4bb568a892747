using Autodesk.Revit.DB.Structure;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Display name of a member type on a settings tab: the stud type's localized description,
        /// the same for every configuration, material and tab.
        /// </summary>
        public static string GetEnumName(StudType studType, ConfigurationType configurationType,
            StructuralMaterialType materialType, string tabTag)
        {
            return EnumHellper.GetDescription(studType);
        }
    }
}
