/*
 * Language page that binds to the given view model and starts its asynchronous initialization when
 * the page is constructed.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class LanguageView : ContentPage
{
	public LanguageViewModel vm;

    public LanguageView(LanguageViewModel viewModel)
	{
		InitializeComponent();

		vm = viewModel;
		BindingContext = vm;
		vm.InitializeAsync();

	}
}
