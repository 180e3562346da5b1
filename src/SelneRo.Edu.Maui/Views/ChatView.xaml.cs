/*
 * Binds the chat page to its view model, loads the view model on each navigation, and opens a
 * tapped room's group chat.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class ChatView : ContentPage
{
    ChatViewModel vm;
    public ChatView(ChatViewModel viewModel)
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
    private async void RoomsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (roomsList.SelectedItem is Room room)
        {
            // Clearing the selection first lets a second tap on the same room fire the event
            // again. The clear itself re-enters this handler with no room selected, so nothing
            // opens.
            roomsList.SelectedItem = null;
            await vm.GoToGroupChat(room);
        }
    }
}
