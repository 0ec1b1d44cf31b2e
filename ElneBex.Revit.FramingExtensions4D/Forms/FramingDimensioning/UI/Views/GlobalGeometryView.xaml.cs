using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryView.xaml
/// </summary>
public partial class GlobalGeometryView : UserControl
{
  /// <summary>
  /// Only loads its XAML; this control adds no code-behind logic.
  /// </summary>
  public GlobalGeometryView()
  {
    InitializeComponent();
  }
}
