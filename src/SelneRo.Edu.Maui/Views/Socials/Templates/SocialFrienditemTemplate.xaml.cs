/*
 * Code-behind for a content view whose layout comes from its paired XAML, built on construction.
 */
using CommunityToolkit.Maui.Views;

namespace SelneRo.Edu.Maui.Views.Socials.Templates;

public partial class SocialFriendItemTemplate : ContentView
{
	public SocialFriendItemTemplate()
	{
		InitializeComponent();
    }
}
