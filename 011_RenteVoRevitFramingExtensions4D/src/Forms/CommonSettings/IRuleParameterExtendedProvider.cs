using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings
{
    /// <summary>
    /// One rule tab inside a settings tree node; its caption is derived from its member type.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }
}
