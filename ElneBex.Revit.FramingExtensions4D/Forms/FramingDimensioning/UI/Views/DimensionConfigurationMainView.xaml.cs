/*
 * Follows the same dialog pattern as the settings view: a close by the user cancels through the
 * view model's CloseView(false), and a close requested by the view model keeps its own result. In
 * addition, the view model's Load runs once, when the window first raises Loaded.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using ElneBex.Common.UI.ViewInitialization;
using ElneBex.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ElneBex.Wpf.Preload;
using ViewModel = ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.DimensionConfigurationMainViewModel;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationMainView.xaml
/// </summary>
public partial class DimensionConfigurationMainView
{
  public DimensionConfigurationMainView(ViewModel viewModel)
      : this(viewModel, new EmptyViewInitializer())
  {
  }

  public DimensionConfigurationMainView(ViewModel viewModel, IViewInitializer viewInitializer)
  {
    Preloader.Load();
    InitializeComponent();
    viewInitializer.InitializeView(this);

    DataContext = viewModel;
    // Loading is deferred until the window is in the visual tree.
    Loaded += Load;
    viewModel.Close += CloseView;
    Closing += ViewClosing;
  }
  
  private void ViewClosing(object sender, CancelEventArgs e)
  {
    Closing -= ViewClosing;
    ((ViewModel)DataContext).Close -= CloseView;
    ((ViewModel)DataContext).CloseView(false);
    DialogResult = false;
    DataContext = null;
  }

  private void CloseView(bool result)
  {
    // Without this, Close would run ViewClosing and replace the result with false.
    Closing -= ViewClosing;
    ((ViewModel)DataContext).Close -= CloseView;
    DialogResult = result;
    Close();
  }

  private void Load(object sender, EventArgs args)
  {
    // Loaded can fire again when the window is reloaded, so the handler detaches itself to keep
    // Load a one-time call.
    Loaded -= Load;
    ((ViewModel)DataContext).Load();
  }
}
