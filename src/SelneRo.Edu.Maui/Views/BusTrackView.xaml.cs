/*
 * Binds the bus-tracking page to its injected view model and asks the view model to initialize on
 * each navigation to the page.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class BusTrackView : ContentPage
{
    BusTrackViewModel vm;
    public BusTrackView(BusTrackViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }
    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        vm.InitializeAsync();
    }
}
