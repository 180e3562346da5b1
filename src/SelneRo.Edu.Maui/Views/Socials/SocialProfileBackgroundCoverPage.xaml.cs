/*
 * Shows a profile cover page that enters a "ShowMore" visual state when a show-more message
 * arrives, and returns to "Normal" and pops itself when closed; the edit handler pushes the
 * background edit page on top.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using SelneRo.Edu.Maui.Controls;
using SelneRo.Edu.Maui.Messages;
using SelneRo.Edu.Maui.ViewModels.Socials;
using System;
using SelneRo.Edu.Maui.Views;
using Syncfusion.Maui.Buttons;

namespace SelneRo.Edu.Maui.Views.Socials;

public partial class SocialProfileBackgroundCoverPage : ContentPage
{
    #region Properties

    string? memberId;
    #endregion

    #region Constructors

    public SocialProfileBackgroundCoverPage()
    {

        InitializeComponent();


        // Any MessageShowMoreEvent<int> sent through the default messenger triggers the ShowMore
        // state, and its int payload is not read.
        WeakReferenceMessenger.Default.Register<MessageShowMoreEvent<int>>(this, (recipient, message) =>
        {
            ShowMoreOptions();
        });
    }

    void ShowMoreOptions()
    {
        VisualStateManager.GoToState(this, "ShowMore");
    }

    public void OnCloseButtonTapped(object sender, EventArgs e)
    {
        VisualStateManager.GoToState(this, "Normal");
        BackgroundColor = Color.FromArgb("#80000000");
        // This is not awaited, so the handler returns before the pop finishes.
        Navigation.PopAsync();
    }

    public void OnEdit(object sender, EventArgs e)
    {
        Navigation.PushAsync(new EditProfileBackgroundForumPage());
    }

    #endregion
}
