/*
 * Startup page that routes the user once navigation reaches it. It checks secure storage for a
 * saved user id, then goes to HomeView when one exists and to LoginView otherwise.
 */
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.Chat;
using System;

namespace SelneRo.Edu.Maui.Views;

public partial class LoadingPage : ContentPage
{
    readonly IViewDataServices _viewDataServices;

    public LoadingPage(IViewDataServices viewDataServices)
    {
        InitializeComponent();

        _viewDataServices = viewDataServices;
    }

    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        bool isValid = await IsAuthenticated();

        if (isValid)
        {
            // The leading // makes this an absolute Shell route, which replaces the navigation
            // stack rather than pushing onto it.
            await Shell.Current.GoToAsync("//HomeView");
        }
        else
        {
            await Shell.Current.GoToAsync($"LoginView");
        }

        base.OnNavigatedTo(args);
    }

    async Task<bool> IsAuthenticated()
    {
        string userId = Task.Run(async () => await SecureStorage.GetAsync("UserIdSetting")).Result;

        // Any stored value counts as authenticated; only a missing key, which reads as null,
        // returns false.
        if (await SecureStorage.GetAsync("UserIdSetting") != null)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
