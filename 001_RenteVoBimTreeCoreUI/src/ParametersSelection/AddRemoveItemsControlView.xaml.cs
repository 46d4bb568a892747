/*
 * Code-behind for a user control with no logic of its own; the constructor only loads its XAML
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace RenteVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// AddRemoveItemsControlView.xaml etkileşim mantığı
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
