using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// Keeps the vertical nogging settings of a frame.
    /// </summary>
    public class VerticalFreeNoggingManager
    {
        public NoggingSettings Settings { get; set; } = new();
    }

    /// <summary>
    /// The settings of the nogging scheme chosen for a frame.
    /// </summary>
    public class NoggingSettings
    {
        public NoggingInfoBase Settings { get; set; }
    }
}
