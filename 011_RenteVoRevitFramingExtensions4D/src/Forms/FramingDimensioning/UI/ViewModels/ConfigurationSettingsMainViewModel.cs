using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RenteVo.Wpf.Extensions.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the configuration settings dialog; OK closes it with true.
/// </summary>
public class ConfigurationSettingsMainViewModel : ViewModelBase
{
    public ConfigurationSettingsMainViewModel()
    {
        OkCommand = new RelayCommand(_ => CloseView(true));
    }

    public RelayCommand OkCommand { get; }
}
