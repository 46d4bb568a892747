using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// Up-down control for whole numbers; Preloader creates one to load this library.
    /// </summary>
    public class IntegerUpDown : Control
    {
    }
}
