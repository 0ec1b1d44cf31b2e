/*
 * Code-behind that only loads the section control's XAML markup and adds no logic of its own.
 */
using System.Windows.Controls;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
  public MeasureDetailsSectionView()
  {
    InitializeComponent();
  }
}
