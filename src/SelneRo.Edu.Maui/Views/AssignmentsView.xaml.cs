/*
 * Binds the page to an injected AssignmentsViewModel and forwards UI events to it. Each arrival at
 * the page reloads the view model, picking a child refreshes the assignments for that option, and
 * picking a homework entry opens its details.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class AssignmentsView : ContentPage
{
    
    AssignmentsViewModel vm;
    public AssignmentsView(AssignmentsViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // This runs on every navigation to the page, including returns from the details page.
        await vm.InitializeAsync();
    }

    private void ChildrenListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            if (ChildrenListView.SelectedItem != null)
            {
                OptionListItem list = (OptionListItem)ChildrenListView.SelectedItem;
                vm.RefreshAssignmentsList(list);
            }

        }
        catch (Exception) { }
    }

    private void ListViewStudentHw_SelectionChanged(object sender, Syncfusion.Maui.ListView.ItemSelectionChangedEventArgs e)
    {
        if (ListViewStudentHw.SelectedItem != null)
        {
            // The selected item is read before the selection is cleared, so the homework can still
            // be passed on; clearing lets the same entry be picked again.
            StudentHomework hw = (StudentHomework)ListViewStudentHw.SelectedItem;
            ListViewStudentHw.SelectedItems.Clear();

            vm.GoToAssignmentsDetails(hw);
        }
    }
}
