/*
 * Holds an editable text value for a dialog and enables its OK command only when the value differs
 * from the starting one, is not in the reserved list, and passes a file-name check. Each Value
 * change raises PropertyChanged, and a handler turns that into CanExecuteChanged so bound buttons
 * re-check. A list passed to SetReservedValues is read only on the next re-check, which comes with
 * the next Value change.
 */
using System.Linq;
using RenteVo.Revit.Extentions.Utilities;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RenteVo.Wpf.Extensions.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels;

public class GetValueViewModel : ViewModelBaseForDetails
{
    private       string   _initialValue;
    private       string   _value;
    private string[] _reservedValues;

    public GetValueViewModel() : this("")
    {
    }

    public void SetReservedValues(string[] reservedValues)
    {
        _reservedValues = reservedValues;
    }

    public GetValueViewModel(string initialValue)
    {
	_initialValue = initialValue;
	// Value is set before the handlers are attached, so this first PropertyChanged does not reach
	// OkCommand.
	Value = _initialValue;
	InitializeCommands();
	InitializeHandlers();
    }

    public string Value
    {
	get => _value;
	set
	{
	    _value = value;
	    OnPropertyChanged(nameof(Value));
	}
    }

    public RelayCommand OkCommand { get; private set; }

    private void ExecuteOkCommand(object parameter)
    {
	CloseView(true);
    }

    private bool CanExecuteOkCommand(object parameter)
    {
        // A null list skips this check. Contains uses default string equality, so with reserved
        // {"Beam"} the value "Beam" disables OK but "beam" does not.
        if(_reservedValues is not null && _reservedValues.Contains(_value)) return false;

        // An unchanged value keeps OK disabled, even if it would pass the file-name check.
        return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
    }

    private void InitializeCommands()
    {
	OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
    }

    private void InitializeHandlers()
    {
	PropertyChanged += (s, e) =>
	{
	    if (e.PropertyName == nameof(Value)) OkCommand.OnCanExecuteChanged();
	};
    }
}
