namespace SelneRo.Edu.Maui.Views.Socials.Templates;

/// <summary>
/// A friend in the horizontal list of a profile: the avatar and the name.
/// </summary>
public class HorizontalCellForFriend : VerticalStackLayout
{
    public HorizontalCellForFriend()
    {
        var avatar = new Image { HeightRequest = 60, WidthRequest = 60 };
        avatar.SetBinding(Image.SourceProperty, "Avatar");
        var name = new Label { HorizontalTextAlignment = TextAlignment.Center };
        name.SetBinding(Label.TextProperty, "Name");
        Children.Add(avatar);
        Children.Add(name);
    }
}
