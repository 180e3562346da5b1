/*
 * Page that gives its injected view model to bindings, has it load each time the page is navigated
 * to, and reloads absences for the child chosen in the list.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.Chat;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics.Platform;

namespace SelneRo.Edu.Maui.Views;

public partial class StudentAbsencesView : ContentPage
{
    StudentAbsencesViewModel vm;
    public StudentAbsencesView(StudentAbsencesViewModel viewModel)
    {
        InitializeComponent();
        // Kept in a field so the event handlers can reach the same instance the bindings use.
        vm = viewModel;
        BindingContext = vm;
    }
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Runs on every navigation to this page, not only the first.
        await vm.InitializeAsync();
    }
    private async void ChildrenListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            // Clearing the selection leaves SelectedItem null, so no reload happens then.
            if (ChildrenListView.SelectedItem != null)
            {
                // An item of another type becomes null here and is still passed on.
                var item = ChildrenListView.SelectedItem as OptionListItem;
                await vm.RefreshAbsencesList(item);
            }
        }
        catch (Exception ex)
        {
        }

    }
    private void ListViewStudentHw_SelectionChanged(object sender, Syncfusion.Maui.ListView.ItemSelectionChangedEventArgs e)
    {

    }
}
