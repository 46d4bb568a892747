using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the configuration selection dialog; OK closes it with true.
/// </summary>
public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
    public ConfigurationSelectionMainViewModel()
    {
        OkCommand = new RelayCommand(_ => CloseView(true));
    }

    public RelayCommand OkCommand { get; }
}
