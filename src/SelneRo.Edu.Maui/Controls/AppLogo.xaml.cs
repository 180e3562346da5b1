/*
 * Border subclass whose content is built from its paired XAML markup.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace SelneRo.Edu.Maui.Controls;

public partial class AppLogo : Border
{
	public AppLogo()
	{
		InitializeComponent();
	}
}
