/*
 * Code-behind for the horizontal order-items user control; it adds no behaviour and only loads its
 * XAML in the constructor.
 */
using System.Windows.Controls;

namespace RenteVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// OrderItemsControlHorizontalView.xaml etkileşim mantığı
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
