/*
 * Language reset page that binds its UI to the passed-in language view model.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class LanguageResetView : ContentPage
{
	public LanguageResetView(ViewModels.LanguageViewModel viewModel)
	{
		InitializeComponent();
		BindingContext = viewModel;
	}
}
