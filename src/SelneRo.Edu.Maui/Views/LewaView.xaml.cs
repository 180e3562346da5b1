/*
 * Page that loads its XAML and binds to the injected LewaViewModel.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class LewaView : ContentPage
{
    public LewaView(LewaViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
