/*
 * Binds this page to its injected view model and has the model initialize after each arrival.
 */
namespace SelneRo.Edu.Maui.Views;
using SelneRo.Edu.Maui.ViewModels;
public partial class ProfileView : ContentPage
{
	public ProfileViewModel vm;
	public ProfileView(ProfileViewModel viewModel)
	{
		InitializeComponent();
		vm = viewModel;
		this.BindingContext = vm;
	}
    protected async override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Runs on every arrival at the page, not only the first.
        await vm.InitializeAsync();
    }
}
