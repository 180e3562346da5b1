/*
 * Opens the attachment a user taps in the student homework list in the system browser, while the
 * page takes its view model through the constructor, binds to it and starts its initialization.
 */
using Microsoft.Maui.ApplicationModel;
using Syncfusion.Maui.ListView;

namespace SelneRo.Edu.Maui.Views;

public partial class AssignmentDetailView : ContentPage
{
        private SelneRo.Edu.Maui.ViewModels.AssignmentDetailViewModel vm;

        public AssignmentDetailView(SelneRo.Edu.Maui.ViewModels.AssignmentDetailViewModel viewModel)
        {
                InitializeComponent();
                vm = viewModel;
                BindingContext = vm;
                vm.InitializeAsync();
        }

        private void SfButtonHomework_Clicked(object sender, EventArgs e)
        {
        }

        private async void ListViewStudentHwDetails_SelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            try
            {
                // A selection change that leaves nothing selected does nothing.
                if (ListViewStudentHwDetails.SelectedItem != null)
                {
                    // Cast selected attachment and only open its ALink
                    var selectedAttachment = (SelneRo.Edu.Maui.Models.Attachment)ListViewStudentHwDetails.SelectedItem;
                    if (!selectedAttachment.ALink.StartsWith("http"))
                    {
                        // The prefix is written back to the model item, so later selections of it
                        // see the completed link.
                        selectedAttachment.ALink = "http://" + selectedAttachment.ALink;
                    }
                    await Browser.Default.OpenAsync(selectedAttachment.ALink);
                }
            }
            catch
            {
            }
        }
}
