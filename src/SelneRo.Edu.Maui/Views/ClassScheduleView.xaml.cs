/*
 * Shows a class schedule page: the view model loads its data on each navigation here, and picking
 * a child in the list reloads that child's schedule while a busy flag is raised.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.TabView;


namespace SelneRo.Edu.Maui.Views;

public partial class ClassScheduleView : ContentPage
{
    ClassScheduleViewModel vm;
    public ClassScheduleView(ClassScheduleViewModel viewModel)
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
        // Raised before the null check; the finally block clears it on every exit, including the
        // early return and any exception swallowed below.
        vm.IsBusy = true;
        try
        {
            if (ChildrenListView.SelectedItem is not null)
            {
                var tabItem = (OptionListItem)ChildrenListView.SelectedItem;
                await vm.RefreshScheduleList(tabItem);

            }
            else
            {
                return;
            }

        }
        catch (Exception)
        {

        }
        finally
        {
            vm.IsBusy = false;
        }

    }

    private void ListViewStudentHw_SelectionChanged(object sender, Syncfusion.Maui.ListView.ItemSelectionChangedEventArgs e)
    {

    }
}
