/*
 * Window for an AsyncMainViewModel that a template button shrinks to a 59-wide strip and widens
 * back to the width it first settled at. When the native handle exists, it asks DWM not to round
 * the window corners and hides the minimize and maximize buttons. The first size change with a
 * nonzero previous width records the start width and pins it, leaving height to follow content. A
 * collapse requested through SetStartAsCollapsed is applied again at that moment. Collapsing also
 * blanks the title, and expanding restores the title given to the constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Markup;
using RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RenteVo.Wpf.Preload;
using RenteVo.Wpf.Styles.Controls;

namespace RenteVo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

public partial class CollapsableAsyncMainView : Window, IComponentConnector
{
    /// <summary>
    /// Native call into the desktop window manager. The enum is passed by reference with the size
    /// of an int, matching the enum's int underlying type.
    /// </summary>
    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(nint hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

    private enum DwmWindowCornerPreference
    {
        DWMWCP_DEFAULT    = 0,
        DWMWCP_DONOTROUND = 1,
        DWMWCP_ROUND      = 2,
        DWMWCP_ROUNDSMALL = 3
    }

    private double _widthOnStart;

    /// <summary>
    /// Shared by the collapse button, SetStartAsCollapsed and IsCollapsed, which allows a
    /// difference of less than 1 from this width.
    /// </summary>
    private const double _widthCollapsed = 59;

    private string _title          = string.Empty;

    private bool   _startCollapsed = false;
    public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
    {
        _title = title;

        Preloader.Load();

        InitializeComponent();

        DataContext = viewModel;

        SizeChanged    += OnWindowSizeChanged;
        SourceInitialized += OnSourceInitialized;
    }

    private void OnSourceInitialized(object sender, EventArgs e)
    {
        // The handle exists only after the source is initialized, which is why this runs from that
        // event and not from the constructor.
        var hwnd = new WindowInteropHelper(this).Handle;
        SetWindowSharpCorners(hwnd);
    }

    private void SetWindowSharpCorners(IntPtr hwnd)
    {
        var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
        DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
    }

    private void OnCloseClick(object sender, RoutedEventArgs e)
    {
        ((Window)((FrameworkElement)sender).TemplatedParent).Close();
    }
    protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
    {
        var newWidth = e.NewSize.Width;
        var oldWidth = e.PreviousSize.Width;

        // A zero _widthOnStart means no width has been recorded yet. The first layout pass has a
        // previous width of 0 and is skipped. For example, 0→400 is ignored and a later 400→420
        // records 420.
        if (_widthOnStart == 0 && oldWidth != 0)
        {
            _widthOnStart = newWidth;
            // From here on only the height follows the content, and the width stays fixed at the
            // recorded value.
            SizeToContent = SizeToContent.Height;
            Width         = newWidth;
            if (_startCollapsed)
            {
                // The flag is cleared afterwards, so the collapse is replayed only once.
                SetStartAsCollapsed();
                _startCollapsed = false;
            }
        }
    }

    public override void OnApplyTemplate()
    {
        // The template may not contain this part, in which case no click handler is attached.
        var btnCollapse = GetTemplateChild("btnCollapse");
        if (btnCollapse != null)
        {
            ((Button)btnCollapse).Click += btnCollapseClick;
        }

        base.OnApplyTemplate();
    }

    // ReSharper disable once UnusedMember.Global
    public void SetStartAsCollapsed()
    {
        // Lets OnWindowSizeChanged apply the collapse again once the start width has been
        // recorded.
        _startCollapsed = true;

        var btnCollapse = GetTemplateChild("btnCollapse");

        Width = _widthCollapsed;
        if (btnCollapse != null)
        {
            ((XamlImage)((ContentControl)btnCollapse).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
        }
    }

    // ReSharper disable once UnusedMember.Global
    public bool IsCollapsed() => Math.Abs(Width - _widthCollapsed) < 1;

    private void btnCollapseClick(object sender, RoutedEventArgs e)
    {
        // Uses exact equality, unlike the tolerance in IsCollapsed.
        if (Width == _widthCollapsed)
        {
            Width = _widthOnStart;
            ((XamlImage)((ContentControl)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
            Title = _title;
        }
        else
        {
            Width = _widthCollapsed;
            ((XamlImage)((ContentControl)sender).Content).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            Title = "";
        }
    }

    /// <summary>
    /// base raises SourceInitialized, which runs the corner handler wired in the constructor before
    /// the buttons are hidden.
    /// </summary>
    protected override void OnSourceInitialized(EventArgs e)
    {
        base.OnSourceInitialized(e);
        this.HideMinimizeAndMaximizeButtons();
    }
}
