/*
 * Sets up the L-connection tab for outer sheathing at an outer corner: tag, localized caption,
 * image folder and base name, then default images.
 */
namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <inheritdoc/>
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating");
            // This image folder sits under Tabs\L, whereas the free-end tabs use the EndConnection
            // folder.
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
