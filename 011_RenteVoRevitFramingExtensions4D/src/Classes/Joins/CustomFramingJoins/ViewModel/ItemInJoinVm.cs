using RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;

/// <summary>
/// An item of a custom join as the join editor shows it.
/// </summary>
public class ItemInJoinVm
{
    public ItemInJoinVm(CustomJoinItemWithType item)
    {
        Item = item;
    }

    public CustomJoinItemWithType Item { get; }
}
