using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Helpers;
using Microsoft.AspNetCore.SignalR.Client;

using SelneRo.Edu.Maui.Exceptions.Api;
using SelneRo.Edu.Maui.Realtime;

using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;

using System.Text.Json;

using SelneRo.Edu.Maui.Messages;
using SelneRo.Edu.Maui.ViewModels;

using SelneRo.Edu.Maui.Views.Learning;

namespace SelneRo.Edu.Maui.Views;

public partial class HomeView : ContentPage
{

    private readonly SolidColorBrush _selectedBrush =
        new SolidColorBrush(Color.FromArgb("#EF4123"));
}
