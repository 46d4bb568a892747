using System.Collections.ObjectModel;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RenteVo.Wpf.Extensions.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the dimension configuration dialog; OK closes it with true.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBase
{
    public DimensionConfigurationMainViewModel()
    {
        OkCommand = new RelayCommand(_ => CloseView(true));
    }

    public RelayCommand OkCommand { get; }

    /// <summary>
    /// The measure details in the order the user sets by dragging them in the list.
    /// </summary>
    public ObservableCollection<object> OrderedMeasureDetails { get; } = new();

    /// <summary>
    /// Called once by the window when it has loaded.
    /// </summary>
    public void Load() => ViewLoaded();
}
