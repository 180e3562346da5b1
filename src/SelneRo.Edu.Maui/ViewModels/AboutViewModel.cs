using System.Windows.Input;

namespace SelneRo.Edu.Maui.ViewModels;

public class AboutViewModel : BaseViewModel
{
    /// <summary>
    /// Opens the tapped link in the device's browser.
    /// </summary>
    public ICommand TapCommand { get; } = new Command<string>(async url => await Launcher.Default.OpenAsync(url));
}
