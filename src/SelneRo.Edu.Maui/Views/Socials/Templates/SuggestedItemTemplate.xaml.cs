/*
 * Reusable content view whose constructor loads the controls declared in its XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui.Views.Socials.Templates;

public partial class SuggestedItemTemplate : ContentView
{
	public SuggestedItemTemplate()
	{
		InitializeComponent();
    }
}
