/*
 * Shows a message's details through the injected view model, reloads it on each navigation to the
 * page, and opens a tapped attachment's link in the system browser.
 */
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.ListView;

namespace SelneRo.Edu.Maui.Views;

public partial class MessageDetailView : ContentPage
{
    MessageDetailViewModel vm;
    public MessageDetailView(MessageDetailViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);

        // Runs on every arrival at the page, not only the first.
        vm.InitializeAsync();
    }

    async void ListViewStudentHwDetails_SelectionChanged(object sender, Syncfusion.Maui.ListView.ItemSelectionChangedEventArgs e)
    {
        try
        {
            if (ListViewStudentHwDetails.SelectedItem != null)
            {
                var item = (Models.Attachment)ListViewStudentHwDetails.SelectedItem;
                // Clearing the selection lets the same attachment be tapped again.
                ListViewStudentHwDetails.SelectedItems.Clear();
                if (!item.ALink.StartsWith("http"))
                {
                    item.ALink = "http://" + item.ALink;
                }
                await Browser.Default.OpenAsync(item.ALink);
            }
        }
        catch
        {

        }
    }
}
