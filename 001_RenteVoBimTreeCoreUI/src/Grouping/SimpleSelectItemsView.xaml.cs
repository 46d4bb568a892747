/*
 * Builds the SimpleSelectItemsView user control, calling Preloader.Load before InitializeComponent
 * so that it runs before the XAML is loaded.
 */
using System.Windows.Controls;
using RenteVo.Common.ExtensionMethods;
using RenteVo.Wpf.Preload;

namespace RenteVo.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// SimpleSelectItemsView.xaml etkileşim mantığı
    /// </summary>
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();

            InitializeComponent();
        }
    }
}
