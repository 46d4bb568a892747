/*
 * Holds configuration entries and host type info shown in framing configuration lists.
 * FrameConfigurationBase carries a name, an identifier, a configuration type and a structural
 * material, and its smart-wall subclass adds a thickness. GetNone builds a placeholder entry of
 * type NONE. HostObjAttributesInfoExtended wraps a Revit host type, renders a small preview image
 * once at construction, and tells the view whether curtain wall settings apply. Members marked
 * XmlIgnore are not serialized, so a deserialized object has them at their defaults.
 */
using System;
using System.Windows;
using System.Xml.Serialization;
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using RenteVo.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Ac.Revit.Framing4D.UI.ViewModels;

public class FrameConfigurationBase
{
    private string _name;
    private string _displayName;
    private string _guid;

    /// <summary>
    /// XmlSerializer needs this parameterless constructor; fields keep their defaults, including
    /// Wood as the material, until the serializer fills them.
    /// </summary>
    public FrameConfigurationBase()
    {
    }

    public FrameConfigurationBase(string name, string guid,
        ConfigurationType configurationType, int structuralMaterialType, string displayName = null)
    {
        _name = name;
        _guid = guid;
        Ct = configurationType;
        try
        {
            // The integer is cast to the enum as is, so a value with no named member is stored
            // unchanged.
            StrMaterialType = (StructuralMaterialType)structuralMaterialType;
        }
        catch (Exception)
        {
            // ignored
        }

        _displayName = displayName;
    }

    public static FrameConfigurationBase GetNone()
    {
        // The placeholder uses "-1" as its identifier, the NONE enum description as its name, and
        // material 0 cast to StructuralMaterialType.
        return new FrameConfigurationBase(GetNoneString(), "-1", ConfigurationType.NONE, 0);
    }

    public static string GetNoneString()
    {
        return EnumHellper.GetDescription(ConfigurationType.NONE);
    }

    public ConfigurationType Ct
    {
        get => _ct;
        set => _ct = value;
    }
    private ConfigurationType _ct;
    public string Name
    {
        get { return _name; }
        set { _name = value; }
    }

    [XmlIgnore]
    public string DisplayName
    {
        get {
            // A blank or whitespace display name falls back to Name; for example, display name "
            // " with Name "Wall A" yields "Wall A". The property is not serialized, so a
            // deserialized object shows Name until a display name is set.
            if (string.IsNullOrWhiteSpace(_displayName))
            {
                return Name;
            }
            return _displayName; 
        }
        set { _displayName = value; }
    }

    public string Guid
    {
        get { return _guid; }
        set { _guid = value; }
    }

    /// <summary>
    /// As a public field it is written by XmlSerializer along with the properties; Wood stays the
    /// value when nothing else sets it.
    /// </summary>
    public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

}

public class FrameConfigurationBaseSmartWalls: FrameConfigurationBase
{
    /// <summary>
    /// Not serialized, so -1 remains the value after deserialization; only the five-argument
    /// constructor sets it.
    /// </summary>
    [XmlIgnore]
    public double ThicknessApi = -1;
    
    public FrameConfigurationBaseSmartWalls()
    {
    }

    public FrameConfigurationBaseSmartWalls(string name, string guid,
        ConfigurationType configurationType, int structuralMaterialType, double thicknessApi) : 
        base(name, guid, configurationType, structuralMaterialType)
    {
        ThicknessApi = thicknessApi;
    }
}

public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
{
    public HostObjAttributesInfoExtended()
    {
        
    }
    

    [XmlIgnore]
    public HostObjAttributes FrameHostType { get; set; }
    [XmlIgnore]
    public System.Windows.Media.Imaging.BitmapSource PreviewImage { get; set; }

    [XmlIgnore]
    public Visibility IsCurtainWallSettingsVisible
    {
        get
        {
            // Visible only for a WallType whose Kind is Curtain; every other host type, other wall
            // kinds and a null host all give Collapsed.
            if (FrameHostType is WallType { Kind: WallKind.Curtain })
            {
                return Visibility.Visible;
            }
            else
            {
                return Visibility.Collapsed;
            }
        }
    }

    public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

    public HostObjAttributesInfoExtended(HostObjAttributes frameHostType, bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
    {
        CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
        FrameHostType = frameHostType;
        // Requests a 256×256 preview, which is then scaled down to a 32×32 bitmap source.
        // PreviewImage stays null when no preview is returned. The bitmap and its GDI handle are
        // released once the bitmap source is made.
        using var previewBitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));
        if (previewBitmap != null)
        {
            var hBitmap = previewBitmap.GetHbitmap();
            try
            {
                PreviewImage = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero,
                    System.Windows.Int32Rect.Empty,
                    System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(32, 32)
                );
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }
    }

    /// <summary>
    /// GetHbitmap creates a GDI bitmap that the garbage collector does not free, so the handle is
    /// released through this gdi32 call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    private static extern bool DeleteObject(IntPtr hObject);
}
