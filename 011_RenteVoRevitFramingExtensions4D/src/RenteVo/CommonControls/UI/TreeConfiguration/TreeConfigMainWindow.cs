using System.Windows;

namespace RenteVo.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Window of a configuration tree; TreeConfigWindowHelper merges the tab templates into its
    /// resources.
    /// </summary>
    public class TreeConfigMainWindow : Window
    {
    }
}
