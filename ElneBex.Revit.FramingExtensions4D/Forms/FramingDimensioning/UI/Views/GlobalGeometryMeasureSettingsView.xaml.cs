/*
 * Code-behind that only loads this settings control's XAML markup and adds no logic of its own.
 */
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl
{
  public GlobalGeometryMeasureSettingsView()
  {
    InitializeComponent();
  }
}
