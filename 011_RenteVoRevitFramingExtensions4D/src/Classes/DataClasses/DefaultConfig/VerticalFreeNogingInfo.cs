using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.OpeningsClasses;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Base of the nogging settings of each nogging scheme.
    /// </summary>
    public abstract class NoggingInfoBase
    {
    }

    /// <summary>
    /// Settings of the free vertical nogging scheme.
    /// </summary>
    public class VerticalFreeNogingInfo : NoggingInfoBase
    {
        public VerticalFreeNoggingSettings Settings { get; set; } = new();
    }

    public class VerticalFreeNoggingSettings
    {
        public OpeningSettings OpeningSettings { get; set; } = new();
    }
}
