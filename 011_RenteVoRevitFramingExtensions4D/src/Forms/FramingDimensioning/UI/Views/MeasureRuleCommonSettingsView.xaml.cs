/*
 * User control that loads its XAML and then makes OrderedMeasureDetails both a drag source and a
 * drop target with the GongSolutions drag-and-drop library.
 */
using System.Windows.Controls;
using System.Windows.Markup;
using GongSolutions.Wpf.DragDrop;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class MeasureRuleCommonSettingsView : UserControl, IComponentConnector
{
    public MeasureRuleCommonSettingsView()
    {
        InitializeComponent();

        // Must follow InitializeComponent, which creates the OrderedMeasureDetails element.
        DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
        DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    }
}
