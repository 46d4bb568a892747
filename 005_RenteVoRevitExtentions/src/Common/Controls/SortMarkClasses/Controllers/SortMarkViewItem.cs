/*
 * Holds one item's current mark, an optional proposed new mark, and its sort-mark ids alongside
 * their last and calculated counterparts, all as settable properties.
 */
namespace RenteVo.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

public class SortMarkViewItem
{
    public string CurrentMark { get; set; } = default!;

    /// <summary>
    /// Starts null.
    /// </summary>
    public string? NewMark { get; set; }

    public string SortMarkId { get; set; } = default!;

    public string LastSortMarkId { get; set; } = default!;

    public string CalculatedSortMarkId { get; set; } = default!;

    public string LastCalculatedSortMarkId { get; set; } = default!;

    public override string ToString()
    {
        // A null NewMark prints as empty text.
        return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, " +
               $"Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
