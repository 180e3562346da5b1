/*
 * Draws a radial bar chart as concentric rings around the center of the dirty rectangle, one ring
 * per entry, each with a faint background track and a colored arc sized against the chart's
 * maximum. RadialBarChartDrawable reads the entries and all styling from the RadialBarChart it was
 * given on every Draw call. DrawLabel, DrawArc and ToBackgroundColor are helpers for that drawing
 * loop.
 */
namespace SelneRo.Edu.Maui.Controls.Charts;

/// <summary>
/// One ring of the chart: Value sets the arc length, Color strokes the arc and tints its track, and
/// Text feeds the label.
/// </summary>
public struct ChartEntry
{
    public double Value
    {
        get;
        set;
    }
    public string Text
    {
        get;
        set;
    }
    public Microsoft.Maui.Graphics.Color Color
    {
        get;
        set;
    }
}
public class RadialBarChartDrawable : IDrawable
{
    private readonly RadialBarChart _chart;

    public RadialBarChartDrawable(RadialBarChart chart)
    {
        _chart = chart;
    }

    public void Draw(ICanvas canvas, RectF dirtyRect)
    {
        if (_chart.Entries is null || !_chart.Entries.Any())
        {
            return;
        }

        // A negative MaxValue means the scale comes from the largest entry, e.g. MaxValue -1 with
        // values 2 and 5 gives 5.
        var maxValue = _chart.MaxValue >= 0 ? _chart.MaxValue : _chart.Entries.Max(x => x.Value);

        var center = dirtyRect.Center;

        var spacing = (float)_chart.BarSpacing;

        var currentRadius = (float)_chart.InnerRadius;

        var fontSize = (float)_chart.FontSize;

        var barThickness = (float)_chart.BarThickness;

        canvas.StrokeSize = barThickness;

        canvas.FontColor = _chart.TextColor;
        canvas.FontSize = fontSize;

        canvas.StrokeLineCap = _chart.RoundedCaps ? LineCap.Round : LineCap.Butt;

        var startAngle = 90;

        // With labels the scale spans 270 degrees, which leaves one quarter of each ring free for
        // the text drawn left of the ring's top.
        var maxAngle = _chart.ShowLabels ? 270 : 360;

        var isMaxAngle = maxAngle == 360;

        // Reversing puts the last entry on the innermost ring at InnerRadius. Each later ring sits
        // BarSpacing further out, so the first entry ends up outermost.
        foreach (var entry in _chart.Entries.Reverse())
        {
            // Draw background
            canvas.StrokeColor = _chart.BarBackgroundColor ?? ToBackgroundColor(entry.Color);

            if (isMaxAngle)
            {
                canvas.DrawCircle(center.X, center.Y, currentRadius);
            }
            else
            {
                DrawArc(canvas, center, currentRadius, startAngle, startAngle - maxAngle);
            }

            // Draw actual chart
            canvas.StrokeColor = entry.Color;

            // A full-scale value on a 360-degree scale is stroked as a complete circle, the same
            // way as its track.
            if (entry.Value == maxValue && isMaxAngle)
            {
                canvas.DrawCircle(center.X, center.Y, currentRadius);
            }
            else
            {
                // The sweep is proportional and runs clockwise from 90 degrees. For example, value
                // 2 of max 5 on a 270-degree scale gives 108 degrees, ending at -18.
                DrawArc(canvas, center, currentRadius, startAngle, startAngle - (float)(entry.Value * maxAngle / maxValue));
            }

            if (_chart.ShowLabels)
            {
                DrawLabel(canvas, center, spacing, currentRadius, fontSize, entry);
            }

            currentRadius += spacing;
        }
    }

    private void DrawLabel(ICanvas canvas, PointF center, float spacing, float radius, float fontSize, ChartEntry entry)
    {
        var text = entry.Text;

        // The format receives Text as {0} and Value as {1}. An invalid format string keeps the
        // plain Text.
        if (!string.IsNullOrEmpty(_chart.LabelFormat))
        {
            try
            {
                text = string.Format(_chart.LabelFormat, entry.Text, entry.Value);
            }
            catch (FormatException)
            {
            }
        }

        var textSize = canvas.GetStringSize(text, Microsoft.Maui.Graphics.Font.Default, fontSize, HorizontalAlignment.Center, VerticalAlignment.Center);

        // The right edge lands about spacing to the left of center (plus fontSize/3), and the box
        // is vertically centered on the ring's top point.
        var rect = new Rect(center.X - textSize.Width - spacing, center.Y - radius - (textSize.Height / 2), Math.Ceiling(textSize.Width) + fontSize / 3, Math.Ceiling(textSize.Height));

        canvas.DrawString(text, rect, HorizontalAlignment.Center, VerticalAlignment.Center, TextFlow.ClipBounds);
    }

    static void DrawArc(ICanvas canvas, PointF center, float radius, float start, float end)
    {
        // The bounding square has side 2*radius and is centered on center. The arc is drawn
        // clockwise and left open.
        canvas.DrawArc(center.X - radius, center.Y - radius, 2 * radius, 2 * radius, start, end, true, false);
    }

    static Color ToBackgroundColor(Color color)
    {
        // Keeps the hue at a tenth of its opacity, so alpha 1 becomes 0.1.
        return new Color(color.Red, color.Green, color.Blue, color.Alpha * 0.1f);
    }
}
