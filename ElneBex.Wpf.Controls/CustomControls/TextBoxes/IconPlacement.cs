/*
 * Chooses whether an icon is placed on the left or the right side.
 */
namespace ElneBex.Wpf.Controls.CustomControls.TextBoxes;

public enum IconPlacement
{
    Left,
    Right
}
