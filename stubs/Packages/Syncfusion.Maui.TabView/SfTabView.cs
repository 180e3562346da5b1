// Stand-in for the Syncfusion.Maui.TabView package (not served here): SfTabView / SfTabItem as the
// app's XAML uses them. Built on MAUI's own layouts: a row of header buttons (one per tab, its
// Header text) above the selected tab's content; tapping a header selects that tab.
// Own code written from the callers.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace Syncfusion.Maui.TabView;

/// <summary>
/// Lays a horizontally scrolling row of buttons, one per tab and bound to its Header, over a body
/// that shows the selected tab's Content. Pressing a button sets SelectedIndex, and that change
/// rebuilds all headers and the body. Added tabs receive the view's BindingContext, and a later
/// BindingContext change is passed to every tab, so bindings on the tab items use the view's
/// context.
/// </summary>
public enum TabWidthMode { Default, SizeToContent }

[ContentProperty(nameof(Content))]
public class SfTabItem : BindableObject
{
    public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(string), typeof(SfTabItem), null);
    public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(SfTabItem), null);
    public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfTabItem), null);
    public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(SfTabItem), null);
    public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(SfTabItem), 14d);
    public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(SfTabItem), FontAttributes.None);
    public string Header { get => (string)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
    public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
    public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
    public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
    [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
    public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
    public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
}

[ContentProperty(nameof(Items))]
public class SfTabView : ContentView
{
    public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(SfTabView), 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SfTabView)b).Rebuild());
    /// <summary>
    /// Kept but not applied in this stub, unlike SfTabView, which shows scroll buttons beside the
    /// header row when this is true.
    /// </summary>
    public static readonly BindableProperty IsScrollButtonEnabledProperty = BindableProperty.Create(nameof(IsScrollButtonEnabled), typeof(bool), typeof(SfTabView), false);
    public static readonly BindableProperty TabHeaderPaddingProperty = BindableProperty.Create(nameof(TabHeaderPadding), typeof(Thickness), typeof(SfTabView), default(Thickness));
    public static readonly BindableProperty TabWidthModeProperty = BindableProperty.Create(nameof(TabWidthMode), typeof(TabWidthMode), typeof(SfTabView), TabWidthMode.Default);

    readonly HorizontalStackLayout _headers = new();
    readonly ContentView _body = new();

    public SfTabView()
    {
        Content = new VerticalStackLayout { Children = { new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = _headers }, _body } };
        Items.CollectionChanged += OnItemsChanged;
    }

    public ObservableCollection<SfTabItem> Items { get; } = new();
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
    public bool IsScrollButtonEnabled { get => (bool)GetValue(IsScrollButtonEnabledProperty); set => SetValue(IsScrollButtonEnabledProperty, value); }
    public Thickness TabHeaderPadding { get => (Thickness)GetValue(TabHeaderPaddingProperty); set => SetValue(TabHeaderPaddingProperty, value); }
    public TabWidthMode TabWidthMode { get => (TabWidthMode)GetValue(TabWidthModeProperty); set => SetValue(TabWidthModeProperty, value); }

    void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (SfTabItem item in e.NewItems ?? Array.Empty<SfTabItem>()) SetInheritedBindingContext(item, BindingContext);
        Rebuild();
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        foreach (var item in Items) SetInheritedBindingContext(item, BindingContext);
    }

    void Rebuild()
    {
        _headers.Children.Clear();
        for (int i = 0; i < Items.Count; i++)
        {
            var index = i;
            var item = Items[i];
            var header = new Button { Padding = TabHeaderPadding, FontSize = item.FontSize, FontAttributes = item.FontAttributes, Command = new Command(() => SelectedIndex = index) };
            header.SetBinding(Button.TextProperty, new Binding(nameof(SfTabItem.Header), source: item));
            if (item.TextColor != null) header.TextColor = item.TextColor;
            if (item.BackgroundColor != null) header.BackgroundColor = item.BackgroundColor;
            _headers.Children.Add(header);
        }
        _body.Content = SelectedIndex >= 0 && SelectedIndex < Items.Count ? Items[SelectedIndex].Content : null;
    }
}
