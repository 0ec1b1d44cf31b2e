/*
 * Builds a dialog, runs an injectable view initializer (empty by default), binds the view model
 * and listens for its Close event, which carries the dialog result. Both handlers assume the
 * DataContext is a ConfigurationSelectionMainViewModel and detach from its Close event.
 */
using System.ComponentModel;
using System.Windows;
using ElneBex.Common.UI.ViewInitialization;
using ElneBex.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using ElneBex.Wpf.Preload;
using ViewModel = ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.ConfigurationSelectionMainViewModel;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView
{
  public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
          : this(viewModel, new EmptyViewInitializer())
  {
  }

  public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
  {
    Preloader.Load();

    InitializeComponent();
    // The initializer runs before DataContext is set, so it sees the view without bindings.
    viewInitializer.InitializeView(this);
    DataContext = viewModel;

    viewModel.Close += CloseView;
    Closing += ViewClosing;
  }
  
  private void ViewClosing(object sender, CancelEventArgs e)
  {
    ((ViewModel)DataContext).Close -= CloseView;
  }

  private void CloseView(bool result)
  {
    ((ViewModel)DataContext).Close -= CloseView;
    // In WPF, setting DialogResult works only when the window was opened with ShowDialog.
    DialogResult = result;
    Close();
  }
}
