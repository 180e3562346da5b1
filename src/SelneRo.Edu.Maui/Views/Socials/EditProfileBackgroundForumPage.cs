namespace SelneRo.Edu.Maui.Views.Socials;

/// <summary>
/// Where a member edits the background of the profile.
/// </summary>
public class EditProfileBackgroundForumPage : ContentPage
{
}
