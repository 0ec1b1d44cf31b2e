/*
 * Code-behind that only loads the control's XAML markup and adds no logic of its own.
 */
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
  public DimensionConfigurationView()
  {
    InitializeComponent();
  }
}
