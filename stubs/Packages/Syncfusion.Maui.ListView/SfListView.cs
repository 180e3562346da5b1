// Stand-in for the Syncfusion.Maui.ListView package (not served here): SfListView as the app uses
// it. Built on MAUI's own ScrollView + VerticalStackLayout so item views are created at once (also
// without a platform renderer): each item of ItemsSource gets a view from ItemTemplate (a ViewCell's
// View is unwrapped), grouped by DataSource.GroupDescriptors under GroupHeaderTemplate, EmptyView
// when there is nothing. A tap is a TapGestureRecognizer on each item whose Command runs the tap:
// ItemTapped, then selection (SelectionMode/SelectionGesture) and SelectionChanged.
// Own code written from the callers.
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using Syncfusion.Maui.DataSource;

namespace Syncfusion.Maui.ListView;

/// <summary>
/// Builds every row at once into a vertical stack inside a ScrollView. An optional header from
/// HeaderTemplate comes first. When ItemsSource is empty, EmptyView follows: a View is shown as is,
/// anything else as its text. Otherwise the items follow, placed under group headers when
/// DataSource groups them. Replacing ItemsSource, its CollectionChanged, or changing a template,
/// EmptyView or DataSource rebuilds the whole stack. A tap on an item or group header raises
/// ItemTapped. For items, the tap then updates SelectedItems and SelectedItem according to
/// SelectionMode and raises SelectionChanged.
/// </summary>
public enum ItemType { Header, Footer, GroupHeader, Item }
public enum SelectionMode { None, Single, SingleDeselect, Multiple }
public enum TouchGesture { Tap, DoubleTap, LongPress }
public enum AutoFitMode { None, Height, DynamicHeight }

public class ItemTappedEventArgs : EventArgs
{
    public object DataItem { get; init; }
    public ItemType Type { get; init; }
    public View View { get; init; }
}

public class ItemSelectionChangedEventArgs : EventArgs
{
    public IReadOnlyList<object> AddedItems { get; init; }
    public IReadOnlyList<object> RemovedItems { get; init; }
}

public class SfListView : ContentView
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfListView), null, propertyChanged: OnItemsSourceChanged);
    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: Refresh);
    public static readonly BindableProperty HeaderTemplateProperty = BindableProperty.Create(nameof(HeaderTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: Refresh);
    public static readonly BindableProperty GroupHeaderTemplateProperty = BindableProperty.Create(nameof(GroupHeaderTemplate), typeof(DataTemplate), typeof(SfListView), null, propertyChanged: Refresh);
    public static readonly BindableProperty EmptyViewProperty = BindableProperty.Create(nameof(EmptyView), typeof(object), typeof(SfListView), null, propertyChanged: Refresh);
    public static readonly BindableProperty DataSourceProperty = BindableProperty.Create(nameof(DataSource), typeof(DataSource.DataSource), typeof(SfListView), null, propertyChanged: Refresh);
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfListView), null, BindingMode.TwoWay);
    public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfListView), SelectionMode.Single);
    public static readonly BindableProperty SelectionGestureProperty = BindableProperty.Create(nameof(SelectionGesture), typeof(TouchGesture), typeof(SfListView), TouchGesture.Tap);
    /// <summary>
    /// Stored but never read in this stub, unlike SfListView, which paints the selected items with
    /// this brush.
    /// </summary>
    public static readonly BindableProperty SelectionBackgroundProperty = BindableProperty.Create(nameof(SelectionBackground), typeof(Brush), typeof(SfListView), null);
    public static readonly BindableProperty AutoFitModeProperty = BindableProperty.Create(nameof(AutoFitMode), typeof(AutoFitMode), typeof(SfListView), AutoFitMode.None);
    public static readonly BindableProperty ItemSizeProperty = BindableProperty.Create(nameof(ItemSize), typeof(double), typeof(SfListView), -1d);
    public static readonly BindableProperty ItemSpacingProperty = BindableProperty.Create(nameof(ItemSpacing), typeof(Thickness), typeof(SfListView), default(Thickness));
    /// <summary>
    /// Kept but not applied here, unlike SfListView, which pins the current group header at the top
    /// while scrolling.
    /// </summary>
    public static readonly BindableProperty IsStickyGroupHeaderProperty = BindableProperty.Create(nameof(IsStickyGroupHeader), typeof(bool), typeof(SfListView), false);
    public static readonly BindableProperty ScrollBarVisibilityProperty = BindableProperty.Create(nameof(ScrollBarVisibility), typeof(ScrollBarVisibility), typeof(SfListView), ScrollBarVisibility.Default);

    readonly VerticalStackLayout _panel = new();
    INotifyCollectionChanged _observed;

    public SfListView()
    {
        Content = new ScrollView { Content = _panel };
        SelectedItems.CollectionChanged += (s, e) => SelectedItem = SelectedItems.LastOrDefault();
    }

    public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }
    public DataTemplate GroupHeaderTemplate { get => (DataTemplate)GetValue(GroupHeaderTemplateProperty); set => SetValue(GroupHeaderTemplateProperty, value); }
    public object EmptyView { get => GetValue(EmptyViewProperty); set => SetValue(EmptyViewProperty, value); }
    public DataSource.DataSource DataSource { get => (DataSource.DataSource)GetValue(DataSourceProperty); set => SetValue(DataSourceProperty, value); }
    public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
    public ObservableCollection<object> SelectedItems { get; } = new();
    public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
    public TouchGesture SelectionGesture { get => (TouchGesture)GetValue(SelectionGestureProperty); set => SetValue(SelectionGestureProperty, value); }
    public Brush SelectionBackground { get => (Brush)GetValue(SelectionBackgroundProperty); set => SetValue(SelectionBackgroundProperty, value); }
    public AutoFitMode AutoFitMode { get => (AutoFitMode)GetValue(AutoFitModeProperty); set => SetValue(AutoFitModeProperty, value); }
    public double ItemSize { get => (double)GetValue(ItemSizeProperty); set => SetValue(ItemSizeProperty, value); }
    public Thickness ItemSpacing { get => (Thickness)GetValue(ItemSpacingProperty); set => SetValue(ItemSpacingProperty, value); }
    public bool IsStickyGroupHeader { get => (bool)GetValue(IsStickyGroupHeaderProperty); set => SetValue(IsStickyGroupHeaderProperty, value); }
    public ScrollBarVisibility ScrollBarVisibility { get => (ScrollBarVisibility)GetValue(ScrollBarVisibilityProperty); set => SetValue(ScrollBarVisibilityProperty, value); }

    public event EventHandler<ItemTappedEventArgs> ItemTapped;
    public event EventHandler<ItemSelectionChangedEventArgs> SelectionChanged;

    static void OnItemsSourceChanged(BindableObject b, object o, object n)
    {
        var lv = (SfListView)b;
        if (lv._observed != null) lv._observed.CollectionChanged -= lv.OnCollectionChanged;
        lv._observed = n as INotifyCollectionChanged;
        if (lv._observed != null) lv._observed.CollectionChanged += lv.OnCollectionChanged;
        lv.Rebuild();
    }

    static void Refresh(BindableObject b, object o, object n) => ((SfListView)b).Rebuild();
    void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

    /// <summary>
    /// Every change, even a single added item, discards and recreates all views in this stub, while
    /// SfListView reuses its item views.
    /// </summary>
    void Rebuild()
    {
        _panel.Children.Clear();
        if (HeaderTemplate != null && Make(HeaderTemplate, BindingContext) is View header) _panel.Children.Add(header);
        var items = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
        if (items.Count == 0)
        {
            if (EmptyView is View ev) _panel.Children.Add(ev);
            else if (EmptyView != null) _panel.Children.Add(new Label { Text = EmptyView.ToString() });
            return;
        }
        var groups = DataSource?.Group(items);
        if (groups == null) { foreach (var i in items) AddItem(i); return; }
        foreach (var g in groups)
        {
            var gh = GroupHeaderTemplate != null ? Make(GroupHeaderTemplate, g) : new Label { Text = g.Key?.ToString() };
            if (gh != null) { AddTap(gh, g, ItemType.GroupHeader); _panel.Children.Add(gh); }
            foreach (var i in g) AddItem(i);
        }
    }

    void AddItem(object item)
    {
        var view = ItemTemplate != null ? Make(ItemTemplate, item) : new Label { Text = item?.ToString() };
        if (view == null) return;
        if (ItemSize > 0 && AutoFitMode == AutoFitMode.None) view.HeightRequest = ItemSize;
        view.Margin = ItemSpacing;
        AddTap(view, item, ItemType.Item);
        _panel.Children.Add(view);
    }

    View Make(DataTemplate template, object item)
    {
        if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, this);
        var content = template?.CreateContent();
        var view = content is ViewCell cell ? cell.View : content as View;
        if (view != null) view.BindingContext = item;
        return view;
    }

    void AddTap(View view, object item, ItemType type)
    {
        view.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Tap(item, type, view)) });
    }

    /// <summary>What a tap on a row does: ItemTapped, then selection when the tap gesture selects.</summary>
    void Tap(object item, ItemType type, View view)
    {
        ItemTapped?.Invoke(this, new ItemTappedEventArgs { DataItem = item, Type = type, View = view });
        // Only a Tap selects in this stub, so with SelectionGesture set to DoubleTap or LongPress
        // nothing is ever selected, unlike SfListView, which selects on those gestures.
        if (type != ItemType.Item || SelectionGesture != TouchGesture.Tap || SelectionMode == SelectionMode.None) return;
        var removed = new List<object>();
        var added = new List<object>();
        if (SelectionMode == SelectionMode.Multiple)
        {
            if (SelectedItems.Remove(item)) removed.Add(item); else { SelectedItems.Add(item); added.Add(item); }
        }
        else if (SelectedItems.Contains(item))
        {
            if (SelectionMode != SelectionMode.SingleDeselect) return;
            SelectedItems.Clear(); removed.Add(item);
        }
        else
        {
            removed.AddRange(SelectedItems); SelectedItems.Clear(); SelectedItems.Add(item); added.Add(item);
        }
        SelectedItem = SelectedItems.LastOrDefault();
        SelectionChanged?.Invoke(this, new ItemSelectionChangedEventArgs { AddedItems = added, RemovedItems = removed });
    }
}
