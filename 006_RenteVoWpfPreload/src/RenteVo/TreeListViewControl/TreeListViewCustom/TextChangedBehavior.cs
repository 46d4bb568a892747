namespace RenteVo.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Text-changed behavior of the tree list view; Preloader creates one to load this library.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
