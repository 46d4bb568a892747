/*
 * Constructs and discards one object of each of eight referenced types, so the runtime loads their
 * assemblies when Load is called rather than on first use.
 */
namespace RenteVo.Wpf.Preload
{
    public static  class Preloader
    {
        /// <summary>
        /// Кеширование WPF-библиотек
        /// </summary>
        public static void Load()
        {
            // Only the constructor side effects matter here; dropping a line would defer loading
            // that assembly until its first real use.
            _ = new RenteVo.Wpf.Extensions.WpfStylesPreload();
            _ = new RenteVo.Wpf.Styles.WpfStylesPreload();
            _ = new RenteVo.Wpf.Controls.Preload();
            _ = new RenteVo.Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new RenteVo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new RenteVo.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
