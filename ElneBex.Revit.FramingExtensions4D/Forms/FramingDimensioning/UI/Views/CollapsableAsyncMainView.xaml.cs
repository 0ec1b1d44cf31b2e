/*
 * Hosts an AsyncMainViewModel in a window that switches between its first laid-out width and a
 * narrow collapsed width. The constructor wires SizeChanged and SourceInitialized. The first size
 * change with a nonzero previous width records the start width, pins Width and lets only height
 * follow content, then reapplies any collapse requested earlier through SetStartAsCollapsed.
 * OnApplyTemplate hooks the template's btnCollapse button, whose click swaps the width, the arrow
 * icon and the title. When the native window exists, its corners are set through DWM and the
 * minimize and maximize buttons are hidden.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ElneBex.Wpf.Preload;
using ElneBex.Wpf.Styles;
using ElneBex.Wpf.Styles.Controls;
using ElneBex.Wpf.Extensions;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for CollapsableAsyncMainView.xaml
/// </summary>
public partial class CollapsableAsyncMainView : Window
{
  private double _widthCollapsed = 59;
  /// <summary>
  /// Zero means the start width is not captured yet; after capture it is the width restored on
  /// expand.
  /// </summary>
  private double _widthOnStart;
  /// <summary>
  /// Lets a collapse requested before the first layout be applied again after the start width
  /// overwrites Width.
  /// </summary>
  private bool _startCollapsed;
  private string _title = string.Empty;

  public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
  {
    _title = title;
    Preloader.Load();

    InitializeComponent();
    // An explicit title argument wins; otherwise the Title set in XAML is kept, which exists only
    // after InitializeComponent.
    _title ??= Title;

    DataContext = viewModel;
    SizeChanged += OnWindowSizeChanged;
    SourceInitialized += OnSourceInitialized;
  }

  [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
  static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

  private void OnSourceInitialized(object sender, EventArgs e)
  {
    IntPtr handle = new WindowInteropHelper(this).Handle;
    SetWindowSharpCorners(handle);
  }

  private void SetWindowSharpCorners(IntPtr hwnd)
  {
    var cornerSetting = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
    // The data size 4 is the size of the int-backed enum passed by reference.
    DwmSetWindowAttribute(hwnd, 33, ref cornerSetting, 4);
  }

  enum DwmWindowCornerPreference
  {
    DWMWCP_DEFAULT = 0,
    DWMWCP_DONOTROUND = 1,
    DWMWCP_ROUND = 2,
    DWMWCP_ROUNDSMALL = 3
  }

  private void OnCloseClick(object sender, RoutedEventArgs e)
  {
    // The close button sits inside the window template, so its TemplatedParent is the window
    // itself.
    var swnd = (Window)((FrameworkElement)sender).TemplatedParent;
    swnd.Close();
  }

  protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
  {
    double newWidth = e.NewSize.Width;
    double oldWidth = e.PreviousSize.Width;

    // The first SizeChanged comes from zero width and is skipped; for example 0→0 is ignored, then
    // 400→420 captures 420.
    if (_widthOnStart == 0 && oldWidth != 0)
    {
      _widthOnStart = newWidth;
      // With SizeToContent limited to height, the Width set next is kept while height still
      // follows content.
      SizeToContent = SizeToContent.Height;
      Width = newWidth;

      if (_startCollapsed)
      {
        SetStartAsCollapsed();
        _startCollapsed = false;
      }
    }
  }

  public override void OnApplyTemplate()
  {
    var buttonCollapse = GetTemplateChild("btnCollapse");
    if (buttonCollapse is not null)
    {
      ((Button)buttonCollapse).Click += btnCollapseClick;
    }

    base.OnApplyTemplate();
  }

  public void SetStartAsCollapsed()
  {
    _startCollapsed = true;

    var buttonCollapse = GetTemplateChild("btnCollapse");
    Width = _widthCollapsed;
    if (buttonCollapse is not null)
    {
      (((Button)buttonCollapse).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");

    }
  }

  public bool IsCollapsed()
  {
    // Allows for rounding: a width of 59.4 counts as collapsed and 60 does not.
    return Math.Abs(Width - _widthCollapsed) < 1;
  }

  private void btnCollapseClick(object sender, RoutedEventArgs e)
  {
    // Expanding restores the captured width and the saved title; collapsing clears the title.
    if (Width == _widthCollapsed)
    {
      Width = _widthOnStart;
      (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
      Title = _title;
    }
    else
    {
      Width = _widthCollapsed;
      (((Button)sender).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
      Title = "";
    }
  }

  protected override void OnSourceInitialized(EventArgs e)
  {
    base.OnSourceInitialized(e);
    WindowExtensions.HideMinimizeAndMaximizeButtons(this);
  }
}
