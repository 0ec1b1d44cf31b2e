/*
 * Names the two axes, vertical and horizontal, along which content can scroll.
 */
namespace ElneBex.Wpf.Controls.CustomControls.Panels;

public enum ScrollDirection
{
    Vertical,
    Horizontal
}
