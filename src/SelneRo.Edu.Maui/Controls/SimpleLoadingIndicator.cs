namespace SelneRo.Edu.Maui.Controls;

/// <summary>
/// Spins and shows while the page's view model IsBusy.
/// </summary>
public class SimpleLoadingIndicator : ActivityIndicator
{
    public SimpleLoadingIndicator()
    {
        SetBinding(IsRunningProperty, new Binding("IsBusy"));
        SetBinding(IsVisibleProperty, new Binding("IsBusy"));
    }
}
