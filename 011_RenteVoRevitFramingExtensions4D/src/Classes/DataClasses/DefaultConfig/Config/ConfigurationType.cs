using System.ComponentModel;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of framing a configuration makes.
    /// </summary>
    public enum ConfigurationType
    {
        [Description("None")]
        NONE = 0,
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting,
    }
}
