/*
 * Hosts a window driven by a ViewModelBase DataContext: the first Loaded event calls ViewLoaded,
 * closing is vetoed when CanClose returns false, and an accepted close calls the view model's
 * CloseView. CloseView(bool) sets DialogResult, which WPF accepts only for a window opened with
 * ShowDialog.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using RenteVo.Wpf.Extensions.Base;
using RenteVo.Wpf.Preload;

namespace RenteVo.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// SimpleSelectItemsMainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();

            Closing += ViewClosing;

            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            //İlk yükleme ayarlarının yapılması
            ((ViewModelBase)DataContext).ViewLoaded();

            // Unsubscribing after the first run makes ViewLoaded run once per window.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModelBase = (ViewModelBase)DataContext;

            if (!viewModelBase.CanClose())
            {
                e.Cancel = true;
                return;
            }

            // Detaching first keeps a Close raised by the view model from re-entering CloseView
            // here.
            viewModelBase.Close -= CloseView;
            viewModelBase.CloseView();
        }

        public void CloseView(bool result)
        {
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
