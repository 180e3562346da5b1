/*
 * Code-behind view that only loads the layout from its XAML markup.
 */
namespace SelneRo.Edu.Maui.Views.Socials.Templates;

public partial class SenderChatMessageItemTemplate : ContentView
{
    public SenderChatMessageItemTemplate()
    {
        // Controls declared in the markup exist only after this call.
        InitializeComponent();
    }
}
