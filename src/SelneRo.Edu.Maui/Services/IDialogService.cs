namespace SelneRo.Edu.Maui.Services;

public interface IDialogService
{
    Task ShowAlertAsync(string message, string title, string buttonLabel);
}

/// <summary>
/// Shows the alert on the current page with MAUI's own DisplayAlert.
/// </summary>
public class DialogService : IDialogService
{
    public Task ShowAlertAsync(string message, string title, string buttonLabel) =>
        MainThread.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert(title, message, buttonLabel));
}
