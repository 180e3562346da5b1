// Stand-in for the Syncfusion.Maui.Core package (not served here): SfEffectsView as the app's XAML
// uses it (a content view that keeps its touch-effect settings). Own code written from the callers.
namespace Syncfusion.Maui.Core;

[Flags]
public enum SfEffects { None = 0, Highlight = 1, Ripple = 2, Selection = 4, Scale = 8 }

[ContentProperty(nameof(Content))]
public class SfEffectsView : ContentView
{
    public static readonly BindableProperty HighlightBackgroundProperty = BindableProperty.Create(nameof(HighlightBackground), typeof(Brush), typeof(SfEffectsView), null);
    public static readonly BindableProperty RippleAnimationDurationProperty = BindableProperty.Create(nameof(RippleAnimationDuration), typeof(double), typeof(SfEffectsView), 350d);
    public static readonly BindableProperty TouchDownEffectsProperty = BindableProperty.Create(nameof(TouchDownEffects), typeof(SfEffects), typeof(SfEffectsView), SfEffects.Ripple);
    public Brush HighlightBackground { get => (Brush)GetValue(HighlightBackgroundProperty); set => SetValue(HighlightBackgroundProperty, value); }
    public double RippleAnimationDuration { get => (double)GetValue(RippleAnimationDurationProperty); set => SetValue(RippleAnimationDurationProperty, value); }
    public SfEffects TouchDownEffects { get => (SfEffects)GetValue(TouchDownEffectsProperty); set => SetValue(TouchDownEffectsProperty, value); }
}
