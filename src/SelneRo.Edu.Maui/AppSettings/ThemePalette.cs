/*
 * Pairs an integer position with a color value.
 */
namespace SelneRo.Edu.Maui.AppSettings;

public class ThemePalette
{
    public int Index { get; set; }

    public Color Color { get; set; }
}
