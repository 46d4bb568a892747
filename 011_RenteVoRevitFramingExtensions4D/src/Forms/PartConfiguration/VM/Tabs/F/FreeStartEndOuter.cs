/*
 * Builds the outer-sheathing counterpart of the inner start-end tab, with its own caption key,
 * image folder and base name.
 */
namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <inheritdoc/>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // Every tab here uses this same tag string, so only the caption and images tell the
            // tabs apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
