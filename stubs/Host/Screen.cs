// What the phone's screen does for the host: opens the app's window, carries out typed commands on the current page
// and prints the page as text (route, title, labels, entries, buttons, list items), alerts included.
using System.Collections;
using System.Reflection;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using SelneRo.Edu.Maui.Services.AuthenticationServices;

namespace SelneRo.Stubs.Host;

sealed class Screen(IServiceProvider services)
{
    Window window;
    MauiContext context;

    public void Start()
    {
        var app = services.GetRequiredService<IApplication>();
        context = new MauiContext(services);
        window = (Window)app.CreateWindow(new ActivationState(context));
        // A platform gives the window a handler holding its services; Shell resolves its pages through them.
        window.Handler = new Handler(context, window);
        // Its page gets one too: MAUI shows a page's alerts only once the page is on the platform.
        window.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Window.Page)) Attach(); };
        Attach();
        // A Shell item's page is made when a platform view shows it: the host makes it (Attach reads Current) and gives it
        // a handler when the item becomes current.
        Shell.Current.Navigated += (s, e) => Attach();
        Realize();
    }

    /// <summary>The window's page and the page shown get handlers, as a platform puts them on screen.</summary>
    void Attach()
    {
        foreach (var page in new[] { window.Page, Current })
            if (page is { Handler: null }) page.Handler = new Handler(context, page);
    }

    static Page Realize()
    {
        if (Shell.Current?.CurrentPage == null && Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem is IShellContentController content)
            content.GetOrCreateContent();
        return null;
    }

    Page Current => Realize() ?? Shell.Current?.Navigation.ModalStack.LastOrDefault() ?? Shell.Current?.CurrentPage ?? window?.Page;

    public void Do(string line)
    {
        Attach();
        var (verb, rest) = Split(line);
        switch (verb)
        {
            case "go":
                Shell.Current.GoToAsync(rest).ContinueWith(t => Console.WriteLine(Dispatcher.Report(t.Exception)), TaskContinuationOptions.OnlyOnFaulted);
                break;
            case "type":
                // The entry's name may hold spaces (a placeholder); the text follows it.
                var (input, name) = Elements(Current).Where(e => e is InputView or Picker)
                    .Select(e => (e, Names(e).FirstOrDefault(n => (rest + " ").StartsWith(n + " ")))).FirstOrDefault(p => p.Item2 != null);
                if (input == null) throw new ArgumentException($"no entry '{Split(rest).Item1}' on this page");
                var text = rest[name.Length..].Trim();
                if (input is Picker picker) picker.SelectedIndex = picker.Items.IndexOf(text);
                else ((InputView)input).Text = text;
                break;
            case "tap":
                Tap(rest);
                break;
            case "run":
                var (command, parameter) = Split(rest);
                var vm = Current.BindingContext;
                if (vm?.GetType().GetProperty(command + "Command")?.GetValue(vm) is ICommand generated) generated.Execute(Parameter(parameter));
                else if (vm?.GetType().GetProperty(command)?.GetValue(vm) is ICommand named) named.Execute(Parameter(parameter));
                else if (vm?.GetType().GetMethod(command) is MethodInfo method) method.Invoke(vm, method.GetParameters().Length == 0 ? [] : [Parameter(parameter)]);
                else throw new ArgumentException($"no command '{command}' on {vm?.GetType().Name}");
                break;
            case "push":
                var parts = rest.Split('|', 2);
                services.GetRequiredService<IPushNotificationActionService>().TriggerAction(new PushAction { Title = parts[0], Message = parts.ElementAtOrDefault(1) });
                break;
            case "show":
                Print();
                break;
            case "scan":
                // The camera sees a QR code holding this text: drawn by ZXing.Net, handed over as a grey RGB frame.
                var camera = Elements(Current).OfType<ZXing.Net.Maui.Controls.CameraBarcodeReaderView>().FirstOrDefault()
                    ?? throw new ArgumentException("no camera on this page");
                var code = new ZXing.BarcodeWriterPixelData { Format = ZXing.BarcodeFormat.QR_CODE, Options = new() { Width = 200, Height = 200 } }.Write(rest);
                camera.DecodeFrame(Enumerable.Range(0, code.Width * code.Height * 3).Select(i => code.Pixels[i / 3 * 4]).ToArray(), code.Width, code.Height);
                break;
            default:
                throw new ArgumentException($"unknown command '{verb}'");
        }
    }

    /// <summary>A number, or the list item of the current page showing that text, or the text itself.</summary>
    object Parameter(string text)
    {
        if (string.IsNullOrEmpty(text)) return null;
        if (int.TryParse(text, out var number)) return number;
        return Items(Current).FirstOrDefault(i => Texts(i.View).Contains(text)).Item ?? text;
    }

    void Tap(string text)
    {
        var element = Elements(Current).FirstOrDefault(e => Names(e).Contains(text) || (e is Button or Label && Texts(e).Contains(text))
            || (e is ImageButton { Source: FileImageSource f } && f.File == text));
        if (element is IButtonController button) { button.SendClicked(); return; }
        for (var e = element as Element; e != null; e = e.Parent)
            if (SendTapped(e)) return;
        var (list, item, row) = Items(Current).FirstOrDefault(i => Texts(i.View).Contains(text));
        if (Elements(row).Any(SendTapped)) return;
        if (list is SelectableItemsView selectable) { selectable.SelectedItem = item; return; }
        if (list is ListView listView) { listView.SelectedItem = item; return; }
        throw new ArgumentException($"nothing showing '{text}' on this page");
    }

    static bool SendTapped(Element e)
    {
        if (e is not View view || view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is not { } tap) return false;
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(tap, [view, null]);
        return true;
    }

    public void Print()
    {
        var page = Current;
        Console.WriteLine($"== {Shell.Current?.CurrentState?.Location} | {page?.GetType().Name} | {page?.Title}");
        foreach (var e in Elements(page))
        {
            switch (e)
            {
                case Button b when b.IsVisible && !string.IsNullOrEmpty(b.Text): Console.WriteLine($"  [{b.Text}]"); break;
                case InputView i when i.IsVisible: Console.WriteLine($"  {Names(i).FirstOrDefault() ?? "entry"}: {i.Text}"); break;
                case Label l when l.IsVisible && Text(l) is { Length: > 0 } t: Console.WriteLine($"  {t}"); break;
                case Picker p when p.IsVisible: Console.WriteLine($"  {Names(p).FirstOrDefault() ?? "picker"}: {(p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : "")} of {string.Join(", ", p.Items)}"); break;
            }
            if (e is ItemsView or ListView && ((View)e).IsVisible)
                foreach (var item in Items(e))
                    Console.WriteLine($"  - {string.Join(" · ", Texts(item.View))}");
        }
    }

    sealed class Handler(IMauiContext context, IElement element) : IViewHandler
    {
        public IMauiContext MauiContext => context;
        public IElement VirtualView => element;
        IView IViewHandler.VirtualView => element as IView;
        public bool HasContainer { get; set; }
        public object ContainerView => null;
        public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
        public void PlatformArrange(Rect frame) { }
        public object PlatformView => null;
        public void SetMauiContext(IMauiContext mauiContext) { }
        public void SetVirtualView(IElement view) { }
        public void UpdateValue(string property) { }
        public void Invoke(string command, object args = null) { }
        public void DisconnectHandler() { }
    }

    static (string, string) Split(string s) => s.IndexOf(' ') is var i and > 0 ? (s[..i], s[(i + 1)..].Trim()) : (s, "");

    static string Text(Label l) => l.FormattedText?.ToString() is { Length: > 0 } f ? f : l.Text;

    /// <summary>The names an element goes by: its x:Name, placeholder and the bound Text property.</summary>
    static List<string> Names(Element e)
    {
        var names = new List<string> { e.StyleId };
        if (e is InputView i) names.Add(i.Placeholder);
        if (e.GetType().GetMethod("GetContext", BindingFlags.NonPublic | BindingFlags.Instance) is { } _ && e is BindableObject b
            && typeof(BindableObject).GetMethod("GetBinding", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(b, [e is InputView ? InputView.TextProperty : Label.TextProperty]) is Binding binding)
            names.Add(binding.Path);
        return names.Where(n => !string.IsNullOrEmpty(n)).ToList();
    }

    static List<string> Texts(Element root) => Elements(root).Select(e => e switch
    {
        Label l => Text(l),
        Button b => b.Text,
        InputView i => i.Text,
        _ => null,
    }).Where(t => !string.IsNullOrEmpty(t)).ToList();

    /// <summary>The page's elements in order; lists are walked through their items below.</summary>
    static IEnumerable<Element> Elements(Element root)
    {
        if (root == null) yield break;
        yield return root;
        if (root is ItemsView or ListView) yield break;
        var children = root is Page { } p && p is ContentPage cp ? [cp.Content] : ((IVisualTreeElement)root).GetVisualChildren().OfType<Element>().ToList();
        foreach (var child in children)
            foreach (var e in Elements(child))
                yield return e;
    }

    /// <summary>The items of each list of the page, each made into a view with the list's template.</summary>
    static IEnumerable<(Element List, object Item, Element View)> Items(Element root)
    {
        foreach (var list in Elements(root).Where(e => e is ItemsView or ListView))
        {
            var (source, template) = list switch
            {
                ItemsView iv => (iv.ItemsSource, iv.ItemTemplate),
                ListView lv => (lv.ItemsSource, lv.ItemTemplate),
                _ => default,
            };
            foreach (var item in source?.Cast<object>() ?? [])
            {
                var t = template is DataTemplateSelector s ? s.SelectTemplate(item, list) : template;
                var content = t?.CreateContent();
                var view = content is ViewCell cell ? cell.View : content as Element ?? new Label { Text = item?.ToString() };
                if (view is BindableObject b) b.BindingContext = item;
                view.Parent = list;
                yield return (list, item, view);
            }
        }
    }
}
