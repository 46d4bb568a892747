/*
 * View model for which sides of elements in a view (front, side, back) are included, raising
 * change notifications for bindings. SettingsChangeed keeps Front on and
 * IsMainGeomentryFrontReadOnly true whenever Side or Back is on.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace TrussRT_FRM_UI._UIExtensions.UI.TreeView;

public class VisibilityVM: INotifyPropertyChanged
{
    
    private bool _back;
    private bool _front = true;

    private bool _side = true;
    private bool _isMainGeomentryFrontEnabled = true;


    public VisibilityVM() {}

    /// <summary>
    /// Copies only the three side flags; IncludePrecastConcreateToConreate and
    /// IsMainGeomentryFrontReadOnly start at their defaults.
    /// </summary>
    public VisibilityVM(VisibilityVM from)
    {
        Back = from.Back;
        Front = from.Front;
        Side = from.Side;
    }
    public bool Front
    {
        get { return _front; }
        set
        {
            _front = value;
            OnPropertyChanged(nameof(Front));
        }
    }
    
    public bool Side
    {
        get { return _side; }
        set
        {
            _side = value;
            OnPropertyChanged(nameof(Side));
        }
    }


    public bool Back
    {
        get { return _back; }
        set
        {
            _back = value;
            OnPropertyChanged(nameof(Back));
        }
    }

    public bool IncludePrecastConcreateToConreate { get; set; }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }


    [XmlIgnore]
    public bool IsMainGeomentryFrontReadOnly
    {
        get => _isMainGeomentryFrontEnabled;
        set
        {
            _isMainGeomentryFrontEnabled = value;
            OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
        }
    }
    public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
    {
        try
        {
            // With Side and Back both off, IsMainGeomentryFrontReadOnly is cleared; otherwise it
            // is set and Front is forced on. Example: Side false, Back true, Front false gives
            // IsMainGeomentryFrontReadOnly true and Front true. If this handler listens to the
            // object's own event, setting Front re-enters it, and that pass finds nothing to
            // change.
            if (Side == false && Back == false)
            {
                if (IsMainGeomentryFrontReadOnly)
                {
                    IsMainGeomentryFrontReadOnly = false;
                }
            }
            else
            {
                if (IsMainGeomentryFrontReadOnly == false)
                {
                    IsMainGeomentryFrontReadOnly = true;
                }
                if (Front == false)
                {
                    Front = true;
                }
            }
        }
        catch
        {
            // ignored
        }
    }

    public VisibilityVM GetCopy()
    {
        // Makes a shallow copy of every field, including the PropertyChanged delegate, so the copy
        // notifies the same subscribers.
        return (VisibilityVM) MemberwiseClone();
    }
}
