/*
 * Content page that exposes PageContentGrid's children so callers can place views inside it.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class BasePage : ContentPage
{
	public IList<IView> PageContent => PageContentGrid.Children;


	public BasePage()
	{
		InitializeComponent();
	}

}
