/*
 * Page code-behind that binds an injected view model, initializes it on every navigation to the
 * page, and opens the detail route for a tapped message.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using System.Runtime.CompilerServices;

namespace SelneRo.Edu.Maui.Views;

public partial class MessagesView : ContentPage
{
    public MessagesViewModel vm;
    public MessagesView(MessagesViewModel viewModel)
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

    private async void ListViewMessaging_SelectionChanged(object sender, Syncfusion.Maui.ListView.ItemSelectionChangedEventArgs e)
    {
        if (ListViewMessaging.SelectedItem != null)
        {
            var selectedMessage = (Message)ListViewMessaging.SelectedItem;
            // Clearing lets the same message be tapped again; a resulting null selection is
            // skipped by the check above.
            ListViewMessaging?.SelectedItems?.Clear();
            // Stored before navigating so it is already set when the detail route loads.
            App.CurrentMessage = selectedMessage;
            await Shell.Current.GoToAsync("//HomeView/MessagesView/MessageDetailView");
        }
    }
}
