/*
 * Chat page that binds an injected view model, initializes and then connects it on each navigation
 * here, and hands non-empty typed text to it for sending.
 */
using System;

using SelneRo.Edu.Maui.ViewModels;

using Microsoft.Maui.Controls;


using Syncfusion.Maui.Chat;

namespace SelneRo.Edu.Maui.Views;

public partial class GroupChatView : ContentPage
{
    GroupChatViewModel vm;

    public GroupChatView(GroupChatViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;

        BindingContext = vm;
    }


    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        await vm.InitializeAsync();
        await vm.InitiateConnect();
    }

    private void sfChat_AttachmentButtonClicked(object sender, EventArgs e)
    {
    }

    private async void sfChat_SendMessage(object sender, SendMessageEventArgs e)
    {
        var msg = e.Message?.Text;

        if (!string.IsNullOrEmpty(msg))
        {
            // The text is stored on the view model first because SendMessage takes no argument and
            // works from that property.
            vm.CurrentMessage = msg;
            await vm.SendMessage().ConfigureAwait(false);
        }
    }
}
