/*
 * Code-behind for a ResourceDictionary whose constructor loads the entries declared in its paired
 * XAML.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui;

public partial class Styles : ResourceDictionary
{
	public Styles()
	{
		InitializeComponent();
	}
}
