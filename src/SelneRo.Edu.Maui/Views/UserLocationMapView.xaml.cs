/*
 * Code-behind page that only loads its XAML content and adds no behavior.
 */
using Mopups.Services;

namespace SelneRo.Edu.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class UserLocationMapView : ContentPage
{
    public UserLocationMapView()
    {
        InitializeComponent();
    }
}
