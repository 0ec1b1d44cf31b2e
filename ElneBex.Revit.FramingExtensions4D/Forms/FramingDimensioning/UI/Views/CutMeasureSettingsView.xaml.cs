using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for CutMeasureSettingsView.xaml
/// </summary>
public partial class CutMeasureSettingsView : UserControl
{
  /// <summary>
  /// Only loads its XAML; this control adds no code-behind logic.
  /// </summary>
  public CutMeasureSettingsView()
  {
    InitializeComponent();
  }
}
