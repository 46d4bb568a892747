/*
 * Code-behind for a user control that only loads its XAML through InitializeComponent.
 */
using System.Windows.Markup;
using System.Windows.Controls;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class DimensionConfigurationView : UserControl, IComponentConnector
{
    public DimensionConfigurationView()
    {
        InitializeComponent();
    }
}
