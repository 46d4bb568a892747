/*
 * Sets up one part-connection tab: a shared tag, a localized caption, and the resource folder and
 * base name of its images. It then loads its default images.
 */
namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <inheritdoc/>
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Called last, after the image folder and base name have been assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
