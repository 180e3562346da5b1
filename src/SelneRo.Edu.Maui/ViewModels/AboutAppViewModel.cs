/*
 * View model for the about-app screen; its constructor and InitializeAsync set no state.
 */
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Services;
using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels;

public class AboutAppViewModel : ObservableObject
{
    public AboutAppViewModel()
    {
    }

    internal void InitializeAsync()
    {
        
    }
}
