/*
 * Page that receives its view model through the constructor, binds to it, and asks it to load
 * whenever navigation lands here.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class StudentDetailsView : ContentPage
{
	private readonly StudentDetailsViewModel vm;

	public StudentDetailsView(StudentDetailsViewModel viewModel)
	{
		InitializeComponent();
		vm = viewModel;
		BindingContext = vm;
	}

	protected override async void OnNavigatedTo(NavigatedToEventArgs args)
	{
		base.OnNavigatedTo(args);
		// This runs on every arrival, including returning from another page, so loading repeats
		// each time.
		await vm.InitializeThisAsync();
	}
}
