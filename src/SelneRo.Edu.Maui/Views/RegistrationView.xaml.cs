/*
 * Registration page that loads its XAML and binds to the injected RegistrationViewModel.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class RegistrationView : ContentPage
{
    public RegistrationView(ViewModels.RegistrationViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
