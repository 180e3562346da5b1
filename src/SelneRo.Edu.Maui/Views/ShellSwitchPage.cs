/*
 * Placeholder page that, when it appears, tells the current App to switch to the flyout shell.
 * Nothing happens if the current application is not an App.
 */
using CommunityToolkit.Maui.Views;

namespace SelneRo.Edu.Maui.Views
{
    public class ShellSwitchPage : ContentPage
    {
        public ShellSwitchPage()
        {
            Content = new StackLayout
            {
                Children =
                    {
                        new Label
                        {
                            Text = "You should never see this page"
                        }
                    }
            };
        }

        protected override void OnAppearing()
        {
            (Application.Current as App)?.UseFlyoutShell();
        }
    }
}
