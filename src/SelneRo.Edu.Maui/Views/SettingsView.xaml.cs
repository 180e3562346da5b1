/*
 * Settings page that binds to its view model and starts the view model's initialization without
 * awaiting it. Logout asks for confirmation, clears all secure storage and navigates to the logout
 * route.
 */
using SelneRo.Edu.Maui.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace SelneRo.Edu.Maui.Views;
public partial class SettingsView : ContentPage
{
    public SettingsViewModel vm;
    public SettingsView(SettingsViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
        vm.InitializeAsync();
    }

    async void LogoutButton_Clicked(object sender, EventArgs e)
    {

        
        if (await DisplayAlert("Are you sure?", "You will be logged out.", "Yes", "No"))
        {
            SecureStorage.RemoveAll();
            await Shell.Current.GoToAsync("//logout");
        }
    }
}
