// Stand-in for the AlohaKit.Animations package (not served here): AnimateProgressDouble and
// ScrollViewScrollBehavior as the app's XAML uses them, with plain MAUI: the scroll behavior
// publishes ScrollY from ScrollView.Scrolled; AnimateProgressDouble maps Progress in
// [Minimum, Maximum] to [From, To] and sets the named double property (TranslationY, Opacity,
// Scale, ...) of the element it is attached to. Own code written from the callers.
namespace AlohaKit.Animations;

public class ScrollViewScrollBehavior : Behavior<ScrollView>
{
    public static readonly BindableProperty ScrollYProperty = BindableProperty.Create(nameof(ScrollY), typeof(double), typeof(ScrollViewScrollBehavior), 0d);
    public static readonly BindableProperty ScrollXProperty = BindableProperty.Create(nameof(ScrollX), typeof(double), typeof(ScrollViewScrollBehavior), 0d);
    public double ScrollY { get => (double)GetValue(ScrollYProperty); set => SetValue(ScrollYProperty, value); }
    public double ScrollX { get => (double)GetValue(ScrollXProperty); set => SetValue(ScrollXProperty, value); }

    protected override void OnAttachedTo(ScrollView bindable) { base.OnAttachedTo(bindable); bindable.Scrolled += OnScrolled; }
    protected override void OnDetachingFrom(ScrollView bindable) { bindable.Scrolled -= OnScrolled; base.OnDetachingFrom(bindable); }
    void OnScrolled(object sender, ScrolledEventArgs e) { ScrollX = e.ScrollX; ScrollY = e.ScrollY; }
}

public class AnimateProgressDouble : Behavior<VisualElement>
{
    public static readonly BindableProperty ProgressProperty = BindableProperty.Create(nameof(Progress), typeof(double), typeof(AnimateProgressDouble), 0d, propertyChanged: (b, o, n) => ((AnimateProgressDouble)b).Apply());
    public static readonly BindableProperty MinimumProperty = BindableProperty.Create(nameof(Minimum), typeof(double), typeof(AnimateProgressDouble), 0d);
    public static readonly BindableProperty MaximumProperty = BindableProperty.Create(nameof(Maximum), typeof(double), typeof(AnimateProgressDouble), 100d);
    public static readonly BindableProperty FromProperty = BindableProperty.Create(nameof(From), typeof(double), typeof(AnimateProgressDouble), 0d);
    public static readonly BindableProperty ToProperty = BindableProperty.Create(nameof(To), typeof(double), typeof(AnimateProgressDouble), 1d);
    public static readonly BindableProperty TargetPropertyProperty = BindableProperty.Create(nameof(TargetProperty), typeof(string), typeof(AnimateProgressDouble), null);

    VisualElement _target;

    public double Progress { get => (double)GetValue(ProgressProperty); set => SetValue(ProgressProperty, value); }
    public double Minimum { get => (double)GetValue(MinimumProperty); set => SetValue(MinimumProperty, value); }
    public double Maximum { get => (double)GetValue(MaximumProperty); set => SetValue(MaximumProperty, value); }
    public double From { get => (double)GetValue(FromProperty); set => SetValue(FromProperty, value); }
    public double To { get => (double)GetValue(ToProperty); set => SetValue(ToProperty, value); }
    public string TargetProperty { get => (string)GetValue(TargetPropertyProperty); set => SetValue(TargetPropertyProperty, value); }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);
        _target = bindable;
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnTargetContextChanged;
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        bindable.BindingContextChanged -= OnTargetContextChanged;
        _target = null;
        base.OnDetachingFrom(bindable);
    }

    void OnTargetContextChanged(object sender, EventArgs e) => BindingContext = _target?.BindingContext;

    void Apply()
    {
        if (_target is null || string.IsNullOrEmpty(TargetProperty)) return;
        var span = Maximum - Minimum;
        var t = span == 0 ? 0 : Math.Clamp((Progress - Minimum) / span, 0, 1);
        var value = From + (To - From) * t;
        var prop = _target.GetType().GetProperty(TargetProperty);
        if (prop?.PropertyType == typeof(double) && prop.CanWrite) prop.SetValue(_target, value);
    }
}
