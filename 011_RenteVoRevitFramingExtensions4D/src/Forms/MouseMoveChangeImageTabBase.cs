using RenteVo.CommonControls.UI.TreeConfiguration.Classes;
using RenteVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenteVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Settings tab with a picture. Its images are named from BaseImagePath and BaseImageName.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase()
        {
        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        /// <summary>
        /// Folder of the tab's pictures, ending with a separator.
        /// </summary>
        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Picture shown inside the tab.
        /// </summary>
        public string TabInnerImage { get; set; }

        /// <summary>
        /// Shows the tab's base picture, BaseImagePath + BaseImageName + ".png".
        /// </summary>
        public void SetDefaultImages()
        {
            TabInnerImage = BaseImagePath + BaseImageName + ".png";
        }
    }
}
