/*
 * WPF user control whose code-behind only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace RenteVo.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML-declared elements; skipping it leaves the control empty.
            this.InitializeComponent();
        }
    }
}
