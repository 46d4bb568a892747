namespace RenteVo.Wpf.Extensions
{
    /// <summary>
    /// Created by RenteVo.Wpf.Preload.Preloader so that this assembly is loaded ahead of first use.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
