/*
 * Dialog window for dimension configuration that asks its view model to Load once the window has
 * loaded. Closing works the same way as in the settings dialog. A user close detaches both
 * handlers, tells the model CloseView(false), sets DialogResult to false and clears DataContext. A
 * close started by the model detaches Closing first, so only its own result is applied.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using RenteVo.Common.UI.ViewInitialization;
using RenteVo.Common.UI.ViewInitialization.ViewInitiliazers;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RenteVo.Wpf.Preload;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class DimensionConfigurationMainView : Window, IComponentConnector
{
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel,
        new EmptyViewInitializer())
    {
    }

    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
        IViewInitializer                    viewInitializer)
    {
        Preloader.Load();

        InitializeComponent();

        viewInitializer.InitializeView(this);

        DataContext = viewModel;

        Loaded          += Load;
        viewModel.Close += CloseView;
        Closing         += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // The view model's Close handler is removed before its CloseView(false) is called, which
        // stops that call from re-entering CloseView here.
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext  = null;
    }

    private void CloseView(bool result)
    {
        // Without this, Close() would raise Closing, and ViewClosing would overwrite the result
        // with false.
        Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
        DialogResult = result;
        Close();
    }

    private void Load(object sender, EventArgs args)
    {
        // Loaded can be raised more than once, so the handler removes itself to run the model's
        // Load only once.
        Loaded -= Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
}
