/*
 * Sets up the L connection tab for the inner corner with inner sheathing, giving it a localized
 * caption and an image folder before loading the default images.
 */
using Ac.Mui;
using System.Windows;

namespace RenteVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            // Tab2 of the LConnectionTree image series; the outer corner and inner-outer L tabs
            // use Tab1 and Tab4.
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
