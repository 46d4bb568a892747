using System.Windows;

namespace RenteVo.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window once its XAML is loaded, before its data context is set.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
