/*
 * Dialog window bound to a details view model, whose Close event sets DialogResult and closes the
 * window. The view initializer runs after InitializeComponent and before DataContext is set. Both
 * handlers cast DataContext to ConfigurationSelectionMainViewModel, so the model passed in must be
 * of that type, and each path detaches the Close handler.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using RenteVo.Common.UI.ViewInitialization;
using RenteVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RenteVo.Wpf.Preload;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class ConfigurationSelectionMainView : Window, IComponentConnector
{
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel,
	new EmptyViewInitializer())
    {
    }

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel,
	IViewInitializer                viewInitializer)
    {
	Preloader.Load();

	InitializeComponent();

	viewInitializer.InitializeView(this);

	DataContext     =  viewModel;
	viewModel.Close += CloseView;
	Closing         += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
	((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
    }

    private void CloseView(bool result)
    {
	((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
	// Becomes the value that ShowDialog returns to the caller.
	DialogResult                                             =  result;
	Close();
    }
}
