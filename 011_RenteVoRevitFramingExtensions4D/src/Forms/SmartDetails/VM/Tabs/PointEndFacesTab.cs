/*
 * Sets up the tab for point end faces. The constructor passes the weak add, remove and
 * can-add/can-remove delegates to the base unchanged, then sets the tab's tag and its tab image.
 * It also declares the GDI DeleteObject import for releasing native handles.
 */
using System;
using System.Runtime.InteropServices;
using RenteVo.CommonControls.UI.TreeConfiguration.Classes;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenteVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Frees a native GDI object handle through gdi32 and returns false if the call fails.
    /// </summary>
    [DllImport("gdi32.dll")]
    // It's important to preserve the spelling of this method, since GDI32.dll already has it built-in.
    public static extern bool DeleteObject(nint hObject);  
    
    public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove?> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove?> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointEndFacesTab";
        // Only the file name is localized; the pack URI folder inside this assembly stays fixed.
        TabInnerImage = @"pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
    
    
}
