using System.ComponentModel;
using System.Globalization;

namespace SelneRo.Edu.Maui.Resources.Translations;

/// <summary>
/// {localization:Translate Key}: binds to the key's text, which follows the culture set on LocalizationResourceManager.
/// </summary>
[ContentProperty(nameof(Text))]
public class TranslateExtension : IMarkupExtension<BindingBase>
{
    public string Text { get; set; }

    public BindingBase ProvideValue(IServiceProvider serviceProvider) =>
        new Binding($"[{Text}]", BindingMode.OneWay, source: LocalizationResourceManager.Instance);

    object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
}

/// <summary>
/// The app's texts in the current culture; changing the culture refreshes every bound text.
/// </summary>
public class LocalizationResourceManager : INotifyPropertyChanged
{
    public static LocalizationResourceManager Instance { get; } = new();

    public string this[string key] => Translate(key);

    public static string Translate(string key) => AppTranslations.ResourceManager.GetString(key, AppTranslations.Culture) ?? key;

    public void SetCulture(CultureInfo culture)
    {
        AppTranslations.Culture = CultureInfo.CurrentUICulture = CultureInfo.CurrentCulture = culture;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(null));
    }

    public event PropertyChangedEventHandler PropertyChanged;
}
