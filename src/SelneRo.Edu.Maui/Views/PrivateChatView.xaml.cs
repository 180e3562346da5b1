/*
 * MAUI page code-behind that only loads its XAML layout.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace SelneRo.Edu.Maui.Views
{
	public partial class PrivateChatView : ContentPage
	{
		public PrivateChatView()
		{
			// Creates the controls declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}
