using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels;

public class LanguageViewModel : ObservableObject
{
    public LanguageViewModel() { }

    /// <summary>
    /// Returns void and runs synchronously despite its name, so callers cannot await it.
    /// </summary>
    internal void InitializeAsync()
    {
    }
}
