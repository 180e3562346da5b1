/*
 * Login page code-behind: binds the injected view model, calls its login method on a button click,
 * and navigates through Shell to the QR scan page.
 */
namespace SelneRo.Edu.Maui.Views
{
    public partial class LoginView
        : global::Microsoft.Maui.Controls.ContentPage
    {
        private SelneRo.Edu.Maui.ViewModels.LoginViewModel vm;

        public LoginView( SelneRo.Edu.Maui.ViewModels.LoginViewModel viewModel)
        {
            InitializeComponent();
            vm = viewModel;
            // XAML bindings on this page resolve against the injected view model.
            this.BindingContext = vm;
        }

        void Button_Clicked(object sender, System.EventArgs e)
        {
            vm.LoginMeIn();
        }
        async void QrScanButton_Clicked(object sender, System.EventArgs e)
        {
            // The leading double slash makes this an absolute Shell route, rooted at HomeView.
            await Shell.Current.GoToAsync("//HomeView/QrScanView");
        }
    }
}
