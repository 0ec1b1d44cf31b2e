/*
 * Loads the XAML and then makes OrderedMeasureDetails both a drag source and a drop target for
 * GongSolutions drag and drop.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace ElneBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRuleCommonSettingsView.xaml
/// </summary>
public partial class MeasureRuleCommonSettingsView : UserControl
{
  public MeasureRuleCommonSettingsView()
  {
    InitializeComponent();

    // This has to follow InitializeComponent, which assigns the OrderedMeasureDetails field.
    DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
    DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
  }
}
