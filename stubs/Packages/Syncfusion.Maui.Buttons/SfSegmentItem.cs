// Stand-in for the Syncfusion.Maui.Buttons package (not served here): SfSegmentItem, the one type
// the app's view models use (a segment's Text). Own code written from the callers.
namespace Syncfusion.Maui.Buttons;

public class SfSegmentItem : BindableObject
{
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(SfSegmentItem), null);
    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public override string ToString() => Text;
}
