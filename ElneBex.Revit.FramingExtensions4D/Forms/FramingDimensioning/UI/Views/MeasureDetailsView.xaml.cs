using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
  /// <summary>
  /// Only loads its XAML; this control adds no code-behind logic.
  /// </summary>
  public MeasureDetailsView()
  {
    InitializeComponent();
  }
}
