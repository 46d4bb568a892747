/*
 * Sets up the free end connection sheathing tab, taking its caption from FramingLocalizationUtils
 * instead of Ac.Mui.Localization and its images from the EndConnection Free-End-Outer-Inner
 * resource folder.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            // Same tag as the other connection tab providers, so the tag alone does not tell these
            // tabs apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing", "");
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
