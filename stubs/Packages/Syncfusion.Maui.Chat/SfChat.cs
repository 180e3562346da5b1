// Stand-in for the Syncfusion.Maui.Chat package (not served here): SfChat, Author, TextMessage,
// HyperlinkMessage and SendMessageEventArgs as the app uses them. Built on MAUI's own layouts: the
// Messages are shown one row each (author name, text or link), and an Entry with a send Button
// adds a TextMessage from CurrentUser and raises SendMessage. Own code written from the callers.
using System.Collections;
using System.Collections.Specialized;

namespace Syncfusion.Maui.Chat;

/// <summary>
/// Shows the bound Messages as one label per TextMessage, with the author's name and then the text,
/// or the Url for a HyperlinkMessage. All labels are rebuilt whenever Messages is replaced or
/// raises CollectionChanged. The Send button wraps the typed text in a TextMessage from CurrentUser
/// and raises SendMessage. It adds the message to Messages itself only when no handler set Handled.
/// The + button only raises AttachmentButtonClicked.
/// </summary>
public class Author
{
    public string Name { get; set; }
    public ImageSource Avatar { get; set; }
}

public class TextMessage
{
    public Author Author { get; set; }
    public string Text { get; set; }
    public DateTime DateTime { get; set; } = DateTime.Now;
}

public class HyperlinkMessage : TextMessage
{
    public string Url { get; set; }
}

public class SendMessageEventArgs : EventArgs
{
    public TextMessage Message { get; init; }
    public bool Handled { get; set; }
}

public class SfChat : ContentView
{
    public static readonly BindableProperty MessagesProperty = BindableProperty.Create(nameof(Messages), typeof(IList), typeof(SfChat), null, propertyChanged: OnMessagesChanged);
    public static readonly BindableProperty CurrentUserProperty = BindableProperty.Create(nameof(CurrentUser), typeof(Author), typeof(SfChat), null);
    public static readonly BindableProperty ShowMessageInputViewProperty = BindableProperty.Create(nameof(ShowMessageInputView), typeof(bool), typeof(SfChat), true, propertyChanged: (b, o, n) => ((SfChat)b)._input.IsVisible = (bool)n);

    readonly VerticalStackLayout _list = new();
    readonly Entry _entry = new() { Placeholder = "Type a message..." };
    readonly HorizontalStackLayout _input;
    INotifyCollectionChanged _observed;

    public SfChat()
    {
        _input = new HorizontalStackLayout { Children = { _entry, new Button { Text = "Send", Command = new Command(Send) }, new Button { Text = "+", Command = new Command(() => AttachmentButtonClicked?.Invoke(this, EventArgs.Empty)) } } };
        Content = new Grid { RowDefinitions = { new RowDefinition(GridLength.Star), new RowDefinition(GridLength.Auto) }, Children = { new ScrollView { Content = _list } } };
        ((Grid)Content).Add(_input, 0, 1);
    }

    public IList Messages { get => (IList)GetValue(MessagesProperty); set => SetValue(MessagesProperty, value); }
    public Author CurrentUser { get => (Author)GetValue(CurrentUserProperty); set => SetValue(CurrentUserProperty, value); }
    public bool ShowMessageInputView { get => (bool)GetValue(ShowMessageInputViewProperty); set => SetValue(ShowMessageInputViewProperty, value); }

    public event EventHandler<SendMessageEventArgs> SendMessage;
    public event EventHandler AttachmentButtonClicked;

    static void OnMessagesChanged(BindableObject b, object o, object n)
    {
        var chat = (SfChat)b;
        if (chat._observed != null) chat._observed.CollectionChanged -= chat.OnCollectionChanged;
        chat._observed = n as INotifyCollectionChanged;
        if (chat._observed != null) chat._observed.CollectionChanged += chat.OnCollectionChanged;
        chat.Rebuild();
    }

    void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild();

    void Rebuild()
    {
        _list.Children.Clear();
        foreach (var m in Messages ?? Array.Empty<object>())
        {
            if (m is not TextMessage t) continue;
            var text = t is HyperlinkMessage h ? h.Url : t.Text;
            _list.Children.Add(new Label { Text = $"{t.Author?.Name}: {text}", BindingContext = m });
        }
    }

    /// <summary>The send button: the typed text becomes a TextMessage of CurrentUser.</summary>
    void Send()
    {
        var text = _entry.Text;
        if (string.IsNullOrWhiteSpace(text)) return;
        var message = new TextMessage { Author = CurrentUser, Text = text, DateTime = DateTime.Now };
        var args = new SendMessageEventArgs { Message = message };
        SendMessage?.Invoke(this, args);
        if (!args.Handled) Messages?.Add(message);
        _entry.Text = string.Empty;
    }
}
