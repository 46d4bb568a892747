using System.Windows.Controls;

namespace RenteVo.Wpf.Styles.Controls
{
    /// <summary>
    /// Vector icon: a control whose Template draws the picture, so callers swap icons by setting
    /// the Template to an icon's ControlTemplate resource.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
