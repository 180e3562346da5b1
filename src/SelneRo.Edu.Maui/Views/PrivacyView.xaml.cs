/*
 * Code-behind for the privacy page, which only loads its XAML-defined content.
 */
namespace SelneRo.Edu.Maui.Views;

public partial class PrivacyView : ContentPage
{
    public PrivacyView()
    {
        InitializeComponent();
    }
}
