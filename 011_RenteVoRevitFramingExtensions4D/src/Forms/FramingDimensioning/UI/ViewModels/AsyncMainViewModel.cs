using RenteVo.Wpf.Extensions.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the collapsable main window: the content it shows.
/// </summary>
public class AsyncMainViewModel : ViewModelBase
{
    private object _content;

    public object Content
    {
        get => _content;
        set
        {
            _content = value;
            OnPropertyChanged();
        }
    }
}
