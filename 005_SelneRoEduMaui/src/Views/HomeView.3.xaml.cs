using SelneRo.Edu.Maui.Helpers;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class HomeView : ContentPage
{
    public HomeView()
    {
        InitializeComponent();
    }
}
