/*
 * Lists where spacing may go: nowhere, uniformly, only between items, or only at the ends.
 */
namespace ElneBex.Wpf.Controls.CustomControls.Panels;

public enum SpacingMode
{
    None,
    Uniform,
    BetweenItemsOnly,
    StartAndEndOnly
}
