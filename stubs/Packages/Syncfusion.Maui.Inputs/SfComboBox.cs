// Stand-in for the Syncfusion.Maui.Inputs package (not served here): SfComboBox as the app's XAML
// uses it, built on MAUI's Picker (ItemsSource, SelectedIndex, SelectedItem); DisplayMemberPath
// names the shown property, and SelectionChanged is raised with MAUI's SelectionChangedEventArgs.
// Own code written from the callers.
namespace Syncfusion.Maui.Inputs;

public class SfComboBox : Picker
{
    public static readonly BindableProperty DisplayMemberPathProperty = BindableProperty.Create(nameof(DisplayMemberPath), typeof(string), typeof(SfComboBox), null,
        propertyChanged: (b, o, n) => ((SfComboBox)b).ItemDisplayBinding = string.IsNullOrEmpty((string)n) ? null : new Binding((string)n));
    public static readonly BindableProperty IsEditableProperty = BindableProperty.Create(nameof(IsEditable), typeof(bool), typeof(SfComboBox), false);

    object _last;

    public SfComboBox() => SelectedIndexChanged += (s, e) =>
    {
        var previous = _last;
        _last = SelectedItem;
        // MAUI's SelectionChangedEventArgs has no public constructor; its (previous, current) one is used.
        var args = (SelectionChangedEventArgs)Activator.CreateInstance(typeof(SelectionChangedEventArgs),
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public,
            null, new object[] { previous, _last }, null);
        SelectionChanged?.Invoke(this, args);
    };

    public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
    public bool IsEditable { get => (bool)GetValue(IsEditableProperty); set => SetValue(IsEditableProperty, value); }

    public event EventHandler<SelectionChangedEventArgs> SelectionChanged;
}
