/*
 * Builds three small views in code: a round avatar with a status label over it, a header of an
 * icon and a bold title, and a photo cell bound to its item. The first two expose bindable
 * properties on themselves. They bind their inner image and labels to those properties with the
 * control as the source, so values set from XAML reach the children.
 */
namespace SelneRo.Edu.Maui.Controls;

/// <summary>
/// A round avatar and its sender's status, as the recent-chat template binds them.
/// </summary>
public class AvatarWithStatus : Grid
{
    public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(AvatarWithStatus));
    public static readonly BindableProperty StatusProperty = BindableProperty.Create(nameof(Status), typeof(string), typeof(AvatarWithStatus));

    public AvatarWithStatus()
    {
        // An ellipse as the stroke shape clips the image to a circle, or to an oval when width and
        // height differ.
        var image = new RoundedCornerImage { StrokeShape = new Microsoft.Maui.Controls.Shapes.Ellipse() };
        image.SetBinding(RoundedCornerImage.SourceProperty, new Binding(nameof(Source), source: this));
        var status = new Label { VerticalOptions = LayoutOptions.End };
        status.SetBinding(Label.TextProperty, new Binding(nameof(Status), source: this));
        // Both children share the grid's single cell. The status label is added last, so it is
        // drawn over the image and sits at the image's bottom.
        Children.Add(image);
        Children.Add(status);
    }

    /// <summary>
    /// Sizes the whole grid, not only the image.
    /// </summary>
    public double AvatarHeight { get => HeightRequest; set => HeightRequest = value; }
    public double AvatarWidth { get => WidthRequest; set => WidthRequest = value; }
    public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
    public string Status { get => (string)GetValue(StatusProperty); set => SetValue(StatusProperty, value); }
}

/// <summary>
/// A section header: an icon glyph and a title.
/// </summary>
public class HeaderTemplate : HorizontalStackLayout
{
    public static readonly BindableProperty IconTextProperty = BindableProperty.Create(nameof(IconText), typeof(string), typeof(HeaderTemplate));
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(HeaderTemplate));

    public HeaderTemplate()
    {
        Spacing = 10;
        var icon = new Label();
        icon.SetBinding(Label.TextProperty, new Binding(nameof(IconText), source: this));
        var text = new Label { FontAttributes = FontAttributes.Bold };
        text.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
        Children.Add(icon);
        Children.Add(text);
    }

    public string IconText { get => (string)GetValue(IconTextProperty); set => SetValue(IconTextProperty, value); }
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
}

/// <summary>
/// One photo of an album.
/// </summary>
public class CellForPhotoAlbum : Image
{
    public CellForPhotoAlbum()
    {
        Aspect = Aspect.AspectFill;
        // Binds to the item itself, so each item of the list is used directly as the photo's
        // source.
        SetBinding(SourceProperty, new Binding("."));
    }
}
