/*
 * MAUI page that binds to an injected view model and asks it to initialize whenever the page is
 * navigated to.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class ActivitiesView : ContentPage
{
    private readonly ActivitiesViewModel vm;

    public ActivitiesView(ActivitiesViewModel viewModel)
    {
        InitializeComponent();
        this.vm = viewModel;
        this.BindingContext = vm;
    }

    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Runs on every arrival at the page, so InitializeAsync is called again on each return.
        await vm.InitializeAsync();
    }
}
