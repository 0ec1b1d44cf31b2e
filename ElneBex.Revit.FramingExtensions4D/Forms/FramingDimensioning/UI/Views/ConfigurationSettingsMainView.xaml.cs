/*
 * Shows the settings dialog and treats any close by the user as a cancel. ViewClosing detaches
 * both handlers, calls CloseView(false) on the view model, sets a false result and clears
 * DataContext. A close requested by the view model goes through CloseView instead, which keeps its
 * result.
 */
using System.ComponentModel;
using ElneBex.Common.UI.ViewInitialization;
using ElneBex.Common.UI.ViewInitialization.ViewInitiliazers;
using ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Window = System.Windows.Window;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
  /// <summary>
  /// Interaction logic for ConfigurationSettingsMainView.xaml
  /// </summary>
  public partial class ConfigurationSettingsMainView : Window
  {
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
     : this(viewModel, new EmptyViewInitializer())
    {
    }

    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
    {
      InitializeComponent();
      viewInitializer.InitializeView(this);

      DataContext = viewModel;
      viewModel.Close += CloseView;
      Closing += ViewClosing;
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
      // Detaching first lets this handler run only once per window.
      Closing -= ViewClosing;
      ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
      ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
      DialogResult = false;
      DataContext = null;
    }

    private void CloseView(bool result)
    {
      // Removing ViewClosing before Close keeps the view model's result from being overwritten
      // with false.
      Closing -= ViewClosing;
      ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
      DialogResult = result;
      Close();
    }
  }
}
