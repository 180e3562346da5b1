/*
 * Page listing a student's teachers: the injected view model becomes the binding context, is
 * initialized on each navigation here, and reloads the teacher list whenever a child is selected.
 */
using SelneRo.Edu.Maui.Controls;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.ListView;

namespace SelneRo.Edu.Maui.Views;

public partial class StudentTeachersView : ContentPage
{
    private readonly StudentTeachersViewModel vm;
    public StudentTeachersView(StudentTeachersViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;

    }

    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Runs on every arrival at the page, not just the first, so initialization repeats when
        // returning.
        await vm.InitializeAsync();
    }

    private async void ChildrenListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {

        try
        {
            // A cleared selection leaves SelectedItem null, so no reload happens then.
            if (ChildrenListView.SelectedItem is not null)
            {
                OptionListItem selected = (OptionListItem)ChildrenListView.SelectedItem;
                await vm.RefreshTeachersList(selected);
            }
        }
        catch (Exception)
        {

        }

    }

    private void ListViewStudentHw_SelectionChanged(object sender, ItemSelectionChangedEventArgs e)
    {

    }
}
