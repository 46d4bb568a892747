namespace RenteVo.Wpf.Controls
{
    /// <summary>
    /// Created by RenteVo.Wpf.Preload.Preloader so that this library is loaded ahead of first use.
    /// </summary>
    public class Preload
    {
    }
}
