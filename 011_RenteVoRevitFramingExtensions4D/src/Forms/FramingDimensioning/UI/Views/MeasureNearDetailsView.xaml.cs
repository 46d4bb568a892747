/*
 * Code-behind for a user control that only loads its XAML through InitializeComponent.
 */
using System.Windows.Controls;
using System.Windows.Markup;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class MeasureNearDetailsView : UserControl, IComponentConnector
{
    public MeasureNearDetailsView()
    {
	InitializeComponent();
    }
}
