/*
 * MAUI view code-behind whose layout is defined in paired XAML.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Views.Socials.Templates;

public partial class RecentChatItemTemplate : ContentView
{
	public RecentChatItemTemplate()
	{
		// Loads the XAML-declared controls into this view.
		InitializeComponent();
	}
}
