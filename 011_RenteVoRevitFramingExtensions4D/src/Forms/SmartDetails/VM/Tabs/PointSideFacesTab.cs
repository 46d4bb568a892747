/*
 * Sets up the side-faces counterpart of the end-faces tab. It forwards the same weak delegates to
 * the base and sets its own tag and localized tab image.
 */
using System.Runtime.InteropServices;
using RenteVo.CommonControls.UI.TreeConfiguration.Classes;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenteVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointSideFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Declares the gdi32 DeleteObject import, which frees a native GDI object handle and returns
    /// false on failure.
    /// </summary>
    [DllImport("gdi32.dll")]
    // It's important to preserve the spelling of this method, since GDI32.dll already has it built-in.
    public static extern bool DeleteObject(nint hObject);  

    public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove?> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove?> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        // The tag string keeps this tab apart from the end-faces tab, which shares the same base.
        TAG = "PointSideFacesTab";
        // The pack URI points at this assembly's tab image resources, with a localized file name
        // appended.
        TabInnerImage = @"pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
    }
}
