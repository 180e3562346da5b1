/*
 * Content view whose layout comes entirely from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Views.Socials.Templates;
public partial class ReceiverChatMessageItemTemplate : ContentView
{
	public ReceiverChatMessageItemTemplate()
	{
		// Builds the XAML-declared child elements; without it the view stays empty.
		InitializeComponent();
	}
}
