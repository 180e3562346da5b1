namespace SelneRo.Edu.Maui.Views;

public partial class RegistrationView : ContentPage
{
    public RegistrationView()
    {
        InitializeComponent();
    }
}
