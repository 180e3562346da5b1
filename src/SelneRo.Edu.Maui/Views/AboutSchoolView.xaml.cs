/*
 * Builds the page's controls, keeps the injected view model, sets it as the binding context, and
 * then starts the view model's initialization.
 */
using SelneRo.Edu.Maui.ViewModels;
using SelneRo.Edu.Maui.Views.Lists.Templates;


namespace SelneRo.Edu.Maui.Views;

public partial class AboutSchoolView : BasePage
{
	public AboutSchoolViewModel vm;

    public AboutSchoolView(AboutSchoolViewModel viewModel)
	{
		InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
        vm.InitializeAsync();
    }
}
