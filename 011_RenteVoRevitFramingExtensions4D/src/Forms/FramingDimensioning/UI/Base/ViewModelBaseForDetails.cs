using RenteVo.Wpf.Extensions.Base;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

/// <summary>
/// Base of the framing-dimensioning dialogs' view models: property change notification and the
/// Close life cycle of ViewModelBase.
/// </summary>
public abstract class ViewModelBaseForDetails : ViewModelBase
{
}
