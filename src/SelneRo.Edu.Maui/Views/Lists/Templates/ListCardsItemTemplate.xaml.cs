/*
 * Card view that each list row renders; InitializeComponent loads its XAML layout.
 */
namespace SelneRo.Edu.Maui.Views.Lists.Templates;

public partial class ListCardsItemTemplate : ContentView
{
	public ListCardsItemTemplate()
	{
		InitializeComponent();
	}
}
