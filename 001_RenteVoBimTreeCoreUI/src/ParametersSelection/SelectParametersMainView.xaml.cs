/*
 * Runs the parameter-selection window around a ViewModelBase DataContext: Loaded triggers
 * ViewLoaded once, Closing asks CanClose and cancels on false, and otherwise calls the view
 * model's CloseView. A DataContext that is not a ViewModelBase makes each cast throw
 * InvalidCastException.
 */
using System.Windows;
using System.ComponentModel;
using RenteVo.Wpf.Extensions.Base;
using RenteVo.Wpf.Preload;

namespace RenteVo.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// SelectParametersMainView.xaml etkileşim mantığı
    /// </summary>
    public partial class SelectParametersMainView : Window
    {
        public SelectParametersMainView()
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

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModelBase = (ViewModelBase)DataContext;

            if (!viewModelBase.CanClose())
            {
                // Setting Cancel leaves the window open and skips the view model's close.
                e.Cancel = true;
                return;
            }

            viewModelBase.Close -= CloseView;
            viewModelBase.CloseView();
        }

        public void CloseView(bool result)
        {
            // Setting DialogResult needs a window shown with ShowDialog; Close then raises
            // Closing, so CanClose can still cancel the close.
            DialogResult = result;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
