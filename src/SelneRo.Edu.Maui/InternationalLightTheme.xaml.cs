/*
 * Resource dictionary whose entries are defined in its paired XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui;

public partial class InternationalLightTheme : ResourceDictionary
{
	public InternationalLightTheme()
	{
		// Loads the XAML entries; without this call the dictionary stays empty.
		InitializeComponent();
	}
}
