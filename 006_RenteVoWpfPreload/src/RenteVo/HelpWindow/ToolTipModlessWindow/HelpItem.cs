namespace RenteVo.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// Item of the modeless help tooltip window; Preloader creates one to load this library.
    /// </summary>
    public class HelpItem
    {
    }
}
