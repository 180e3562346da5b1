namespace SelneRo.Edu.Maui;

/// <summary>
/// Colours of the current theme's resources, and the tap feedback of the list pages.
/// </summary>
public static class AppTheme
{
    public static Color BackgroundColor => Resource("BasePageColor");
    public static Color BaseDarkIconColor => Resource("BaseDarkIconColor");

    public static void HapticFeedbackSelectionChanged() => HapticFeedback.Default.Perform(HapticFeedbackType.Click);

    static Color Resource(string key) =>
        Application.Current.Resources.TryGetValue(key, out var value) && value is Color color ? color : Microsoft.Maui.Graphics.Colors.Transparent;
}

public static class ColorExtension
{
    public static string ColorToHex(this Color color) => color.ToArgbHex(true);
}
