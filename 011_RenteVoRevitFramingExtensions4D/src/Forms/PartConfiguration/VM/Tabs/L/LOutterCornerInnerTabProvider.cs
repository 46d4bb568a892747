/*
 * Sets up the L connection tab for the outer corner with inner sheathing, with a localized caption
 * and image folder, then loads its default images.
 */
using Ac.Mui;
using System.Windows;

namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            // The folder name keeps the spelling Sheating, and a pack URI has to match the
            // embedded resource path exactly for the images to resolve.
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
