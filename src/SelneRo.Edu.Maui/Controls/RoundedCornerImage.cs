/*
 * Wraps an image in a border so that the border's stroke shape clips it, with Source made bindable
 * on the border.
 */
namespace SelneRo.Edu.Maui.Controls;

/// <summary>
/// An image clipped by the border's StrokeShape.
/// </summary>
public class RoundedCornerImage : Border
{
    public static readonly BindableProperty SourceProperty =
        BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(RoundedCornerImage));

    public RoundedCornerImage()
    {
        var image = new Image { Aspect = Aspect.AspectFill };
        // Binding to this control keeps the inner image's source equal to Source whenever Source
        // changes.
        image.SetBinding(Image.SourceProperty, new Binding(nameof(Source), source: this));
        Content = image;
    }

    public ImageSource Source
    {
        get => (ImageSource)GetValue(SourceProperty);
        set => SetValue(SourceProperty, value);
    }
}
