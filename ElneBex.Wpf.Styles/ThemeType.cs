/*
 * Names the two themes the styles can take, light and dark.
 */
namespace ElneBex.Wpf.Styles;

enum ThemeType {
    Light,
    Dark
}
