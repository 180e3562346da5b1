/*
 * Code-behind for the password reset page; it only loads its XAML layout.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class PasswordResetView : ContentPage
{
    public PasswordResetView()
	{
		InitializeComponent();
	}
}
