/*
 * Holds the dimensioning choices for one side of the elements in a view: whether to create
 * dimensions there, whether to join them across positions, and a localized label for the UI.
 */
using RenteVo.Revit.FramingExtensions4D.Annotations;
using System.Xml.Serialization;
using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.FramingDimensioning;

public class DimensionSideAndJoinBetweenItem : System.ComponentModel.INotifyPropertyChanged
{
    public DimensionSideAndJoinBetweenItem()
    {
    }

    /// <summary>
    /// Public field, so XmlSerializer saves it; it selects the label that Name returns.
    /// </summary>
    public DimensionElementsInViewPosition Position;

    private bool _createDimensions;
    public bool CreateDimensions
    {
        get { return _createDimensions; }
        set
        {
            _createDimensions = value;
            OnPropertyChanged(nameof(CreateDimensions));
        }
    }

    /// <summary>
    /// Auto-property that raises no change notification, unlike CreateDimensions.
    /// </summary>
    public bool JoinDimensionsBetweenPositions { get; set; }

    [XmlIgnore]
    public string Name
    {
        get
        {
            switch (Position)
            {
                case DimensionElementsInViewPosition.Front:
                    return Localization.GetString("labelFrontElementsInView");
                case DimensionElementsInViewPosition.Back:
                    return Localization.GetString("labelBackElementsInView");
                case DimensionElementsInViewPosition.Sides:
                    return Localization.GetString("labelSideElementsInView");
                default:
                    // Any other enum value is shown by its enum name, without localization.
                    return Position.ToString();
            }
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
}
