/*
 * Gives the home page one brush with a fixed hex color, kept in a read-only field.
 */
using CommunityToolkit.Mvvm.Input;
using Microsoft.AspNetCore.SignalR.Client;


using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;

using System.Text.Json;

using SelneRo.Edu.Maui.ViewModels;


namespace SelneRo.Edu.Maui.Views;

public partial class HomeView : ContentPage
{

    /// <summary>
    /// Each HomeView instance creates this brush once, and the field cannot point to another brush
    /// after construction.
    /// </summary>
    private readonly SolidColorBrush _selectedBrush =
        new SolidColorBrush(Color.FromArgb("#EF4123"));
}
