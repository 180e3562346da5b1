namespace SelneRo.Edu.Maui.Controls.TintMask;

/// <summary>
/// The band at the bottom of a page header, painted in MaskColor.
/// </summary>
public class DividerBottom1 : BoxView
{
    public static readonly BindableProperty MaskColorProperty = BindableProperty.Create(nameof(MaskColor), typeof(Color),
        typeof(DividerBottom1), propertyChanged: (b, o, n) => ((BoxView)b).Color = (Color)n);

    public DividerBottom1()
    {
        HeightRequest = 20;
    }

    public Color MaskColor
    {
        get => (Color)GetValue(MaskColorProperty);
        set => SetValue(MaskColorProperty, value);
    }
}

public class DividerBottom2 : DividerBottom1
{
}
