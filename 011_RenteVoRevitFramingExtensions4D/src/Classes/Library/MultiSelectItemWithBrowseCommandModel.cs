using System.Windows.Input;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Library;

/// <summary>
/// A selectable catalog entry whose path can be browsed for.
/// </summary>
public class MultiSelectItemWithBrowseCommandModel
{
    public string Name { get; set; }
    public string Path { get; set; }
    public bool IsSelected { get; set; }
    public ICommand BrowseCommand { get; set; }
}
