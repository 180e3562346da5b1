/*
 * Holds the settings of a radial bar chart as plain properties and draws through a drawable that
 * is handed the control itself.
 */
namespace SelneRo.Edu.Maui.Controls.Charts;

/// <summary>
/// Concentric bars, one per entry, drawn by RadialBarChartDrawable.
/// </summary>
public class RadialBarChart : GraphicsView
{
    public RadialBarChart()
    {
        Drawable = new RadialBarChartDrawable(this);
    }

    /// <summary>
    /// These are auto-properties, not bindable ones, so setting one raises no notification and does
    /// not ask for a redraw.
    /// </summary>
    public IEnumerable<ChartEntry> Entries { get; set; }
    public double MaxValue { get; set; } = -1;
    public double BarSpacing { get; set; } = 20;
    public double InnerRadius { get; set; } = 30;
    public double BarThickness { get; set; } = 15;
    public double FontSize { get; set; } = 12;
    public Color TextColor { get; set; } = Microsoft.Maui.Graphics.Colors.Black;
    public Color BarBackgroundColor { get; set; }
    public bool RoundedCaps { get; set; } = true;
    public bool ShowLabels { get; set; } = true;
    public string LabelFormat { get; set; }
}
