/*
 * Builds the page from its XAML markup and binds it to a new AboutViewModel.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class AboutPage : ContentPage
{
    public AboutPage()
    {
        InitializeComponent();

        BindingContext = new ViewModels.AboutViewModel();
    }
}
