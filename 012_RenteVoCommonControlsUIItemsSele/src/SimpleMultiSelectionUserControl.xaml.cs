using System.Windows.Controls;

namespace RenteVo.CommonControls.UI.ItemsSelection;

/// <summary>
///     Interaction logic for SimpleMultiSelectionUserControl.xaml
/// </summary>
public partial class SimpleMultiSelectionUserControl : UserControl
{
    /// <summary>
    ///     The multi-select control component
    /// </summary>
    public SimpleMultiSelectionUserControl()
    {
        // Loads the XAML and assigns AvailableItemsDataGrid, which stays null until this runs.
        InitializeComponent();
    }
}
