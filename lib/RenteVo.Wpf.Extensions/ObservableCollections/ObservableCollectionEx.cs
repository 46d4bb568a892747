using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RenteVo.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// Observable collection used for the settings tree's tabs and rule providers.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public ObservableCollectionEx()
        {
        }

        public ObservableCollectionEx(IEnumerable<T> items) : base(items)
        {
        }
    }
}
