/*
 * Code-behind for the order-items user control; the constructor only calls InitializeComponent to
 * build it from XAML.
 */
using System.Windows.Controls;

namespace RenteVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// OrderItemsControlView.xaml etkileşim mantığı
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
