/*
 * Builds the tab for inner sheathing at a start-end connection. It pairs a localized caption with
 * an image folder and base name, then loads default images.
 */
namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <inheritdoc/>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            // A WPF pack URI into this assembly's resources; the folder path ends with a
            // separator.
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
