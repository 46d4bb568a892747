using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using RenteVo.CommonControls.UI.DisplayModel;

namespace RenteVo.CommonControls.UI
{
    /// <summary>
    /// A combo box over the items offered; the selected item stands for CurrentItem.
    /// </summary>
    public class ComboBoxVm<T> : INotifyPropertyChanged
    {
        private ObservableCollection<DisplayModel<T>> _availableItems = new();
        private T _currentItem;

        public ObservableCollection<DisplayModel<T>> AvailableItems
        {
            get => _availableItems;
            set => SetProperty(ref _availableItems, value);
        }

        public virtual T CurrentItem
        {
            get => _currentItem;
            set => SetProperty(ref _currentItem, value);
        }

        public DisplayModel<T> SelectedItem
        {
            get => AvailableItems?.FirstOrDefault(x => EqualityComparer<T>.Default.Equals(x.Value, CurrentItem));
            set
            {
                if (value != null)
                    CurrentItem = value.Value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A change of CurrentItem also tells that SelectedItem changed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName == nameof(CurrentItem))
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedItem)));
        }

        protected bool SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<TValue>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
