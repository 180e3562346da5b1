/*
 * Code-behind for a list item template view; InitializeComponent loads the layout from its XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Controls;

namespace SelneRo.Edu.Maui.Views.Lists.Templates;

public partial class ListImageItemTemplate : ContentView
{
	public ListImageItemTemplate()
	{
		InitializeComponent();
	}
}
