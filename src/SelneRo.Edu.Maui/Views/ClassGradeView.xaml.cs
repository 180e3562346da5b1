/*
 * Binds the class grade page to its view model, loads it on navigation, and reloads grades for the
 * child picked in the list.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class ClassGradeView : ContentPage
{
    ClassGradeViewModel vm;
    public ClassGradeView(ClassGradeViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        await vm.InitializeAsync();
    }
    private async void ChildrenListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // The selection stays set, so picking the same child again raises no change and no reload.
        if (ChildrenListView.SelectedItem is OptionListItem item)
            await vm.RefreshGradesList(item);
    }
}
