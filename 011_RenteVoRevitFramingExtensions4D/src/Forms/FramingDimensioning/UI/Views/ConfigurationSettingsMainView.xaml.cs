/*
 * Settings dialog with two ways to close, each detaching the handlers of the other so neither runs
 * twice. If the user closes the window, the view model is told CloseView(false), DialogResult
 * becomes false and DataContext is cleared. If the view model closes it, its result becomes
 * DialogResult.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using RenteVo.Common.UI.ViewInitialization;
using RenteVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class ConfigurationSettingsMainView : Window, IComponentConnector
{
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel,
	new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
	IViewInitializer                 viewInitializer)
    {
	InitializeComponent();

	viewInitializer.InitializeView(this);

	DataContext     =  viewModel;
	viewModel.Close += CloseView;
	Closing         += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
	// The Close handler is removed before the model's CloseView(false) is called, so that call
	// cannot come back into this window.
	Closing -= ViewClosing;
	((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
	((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
	DialogResult = false;
	DataContext  = null;
    }

    private void CloseView(bool result)
    {
	// The Closing handler is detached first, so Close() below skips ViewClosing and does not
	// report false to the view model.
	Closing -= ViewClosing;
	((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
	DialogResult                                             =  result;

	Close();
    }
}
