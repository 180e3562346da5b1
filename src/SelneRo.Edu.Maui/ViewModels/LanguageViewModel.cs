using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Messages;
using SelneRo.Edu.Maui.Resources.Translations;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class LanguageViewModel(IPersonDataService personDataService) : ObservableObject
{
    /// <summary>
    /// Returns void and runs synchronously despite its name, so callers cannot await it.
    /// </summary>
    internal void InitializeAsync()
    {
    }

    /// <summary>
    /// Saves the chosen culture on the user's account, switches the app's texts to it, announces it with a
    /// CultureChangeMessage and goes back.
    /// </summary>
    [RelayCommand]
    async Task SetLanguage(string cultureCode)
    {
        await personDataService.ResetCulture(cultureCode);
        var culture = new CultureInfo(cultureCode);
        LocalizationResourceManager.Instance.SetCulture(culture);
        WeakReferenceMessenger.Default.Send(new CultureChangeMessage(culture));
        await Shell.Current.GoToAsync("..");
    }
}
