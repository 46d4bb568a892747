using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace RenteVo.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of dialog view models: load and close hooks for the window, and the Close event that
    /// carries the dialog result to it.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised with the dialog result when the view model asks its window to close.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Called once by the window when it has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Called by the window when it is closing; false cancels the close.
        /// </summary>
        public virtual bool CanClose() => true;

        /// <summary>
        /// Closes without confirmation: the result is false.
        /// </summary>
        public void CloseView() => CloseView(false);

        public void CloseView(bool result) => Close?.Invoke(result);

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
