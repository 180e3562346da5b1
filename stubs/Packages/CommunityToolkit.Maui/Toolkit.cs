// Stand-in for the CommunityToolkit.Maui package (not served here): the members the app's C# and
// XAML use (toolkit XAML namespace: MediaElement, AvatarView, StatusBarBehavior,
// IconTintColorBehavior; ToObservableCollection; Toast). Own code written from the callers.
using System.Collections.ObjectModel;
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Behaviors")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Core")]

namespace CommunityToolkit.Maui.Core
{
    /// <summary>Status bar text style asked for by StatusBarBehavior.</summary>
    public enum StatusBarStyle { Default, LightContent, DarkContent }
}

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class ObservableCollectionExtensions
    {
        /// <summary>Copies a sequence into a new ObservableCollection.</summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source)
        {
            ArgumentNullException.ThrowIfNull(source);
            return new ObservableCollection<T>(source);
        }
    }
}

namespace CommunityToolkit.Maui.Views
{
    /// <summary>What a MediaElement plays; made from a Uri or a string.</summary>
    public sealed class MediaSource
    {
        public Uri Uri { get; }
        public MediaSource(Uri uri) => Uri = uri;
        public static implicit operator MediaSource(Uri uri) => uri is null ? null : new MediaSource(uri);
        public static implicit operator MediaSource(string uri) => string.IsNullOrEmpty(uri) ? null : new MediaSource(new Uri(uri, UriKind.RelativeOrAbsolute));
        public override string ToString() => Uri?.ToString() ?? "";
    }

    public enum MediaElementState { None, Opening, Playing, Stopped }

    /// <summary>Video player: no decoder here, so it keeps its source and state and shows the source URL.</summary>
    public class MediaElement : ContentView
    {
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(MediaSource), typeof(MediaElement), null, propertyChanged: (b, o, n) => ((MediaElement)b).OnSourceChanged());
        public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(MediaElement), Aspect.AspectFit);
        public static readonly BindableProperty ShouldAutoPlayProperty = BindableProperty.Create(nameof(ShouldAutoPlay), typeof(bool), typeof(MediaElement), false);
        public static readonly BindableProperty ShouldShowPlaybackControlsProperty = BindableProperty.Create(nameof(ShouldShowPlaybackControls), typeof(bool), typeof(MediaElement), true);

        readonly Label _label = new();
        public MediaElement() => Content = _label;

        public MediaSource Source { get => (MediaSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
        public bool ShouldAutoPlay { get => (bool)GetValue(ShouldAutoPlayProperty); set => SetValue(ShouldAutoPlayProperty, value); }
        public bool ShouldShowPlaybackControls { get => (bool)GetValue(ShouldShowPlaybackControlsProperty); set => SetValue(ShouldShowPlaybackControlsProperty, value); }
        public MediaElementState CurrentState { get; private set; }

        void OnSourceChanged()
        {
            _label.Text = Source?.ToString();
            CurrentState = Source is null ? MediaElementState.None : ShouldAutoPlay ? MediaElementState.Playing : MediaElementState.Stopped;
        }
    }

    /// <summary>Round picture: an Image clipped to a circle.</summary>
    public class AvatarView : ContentView
    {
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(AvatarView), null, propertyChanged: (b, o, n) => ((AvatarView)b)._image.Source = (ImageSource)n);
        readonly Image _image = new() { Aspect = Aspect.AspectFill };
        public AvatarView() => Content = _image;
        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
    }
}

namespace CommunityToolkit.Maui.Behaviors
{
    using CommunityToolkit.Maui.Core;

    /// <summary>Status bar colour and style of the page: the status bar is the phone's, so it is only kept.</summary>
    public class StatusBarBehavior : Behavior<Page>
    {
        public static readonly BindableProperty StatusBarColorProperty = BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent);
        public static readonly BindableProperty StatusBarStyleProperty = BindableProperty.Create(nameof(StatusBarStyle), typeof(StatusBarStyle), typeof(StatusBarBehavior), StatusBarStyle.Default);
        public Color StatusBarColor { get => (Color)GetValue(StatusBarColorProperty); set => SetValue(StatusBarColorProperty, value); }
        public StatusBarStyle StatusBarStyle { get => (StatusBarStyle)GetValue(StatusBarStyleProperty); set => SetValue(StatusBarStyleProperty, value); }
    }

    /// <summary>Tint colour of an icon: kept on the behavior (no bitmap tinting without a renderer).</summary>
    public class IconTintColorBehavior : Behavior<View>
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior), null);
        public Color TintColor { get => (Color)GetValue(TintColorProperty); set => SetValue(TintColorProperty, value); }
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    /// <summary>Short message shown at the bottom of the screen: written to the console here.</summary>
    public sealed class Toast
    {
        public string Text { get; private init; }
        public static Toast Make(string text) => new() { Text = text };
        public Task Show(CancellationToken token = default) { Console.WriteLine($"[toast] {Text}"); return Task.CompletedTask; }
    }
}

namespace CommunityToolkit.Maui.Markup
{
    /// <summary>Markup helpers: the app imports the namespace; the one fluent helper kept is Text.</summary>
    public static class LabelMarkupExtensions
    {
        public static TLabel Text<TLabel>(this TLabel label, string text) where TLabel : Label { label.Text = text; return label; }
    }
}
