/*
 * Shows the card list with a new ListCardsViewModel as its binding context and sends each item tap
 * to that view model's edit command, passing the tapped card view.
 */
using SelneRo.Edu.Maui.ViewModels;
using SelneRo.Edu.Maui.Views.Lists;
using SelneRo.Edu.Maui.Views.Lists.Templates;
using System;

namespace SelneRo.Edu.Maui.Views
{
    public partial class ListCardsPage : BasePage
    {
        public ListCardsPage()
        {
            InitializeComponent();
            BindingContext = new ListCardsViewModel();
            listCardsListView.ItemTapped += DeviceListView_Tapped;
        }

        private void DeviceListView_Tapped(object? sender, Syncfusion.Maui.ListView.ItemTappedEventArgs e)
        {
            // Only item rows act; taps on other row types such as headers are ignored.
            if (e.Type == Syncfusion.Maui.ListView.ItemType.Item)
            {
                ListCardsViewModel vm = BindingContext as ListCardsViewModel;
                vm.IsBusy = true;
                AppTheme.HapticFeedbackSelectionChanged();
                // The cast yields null if the tapped row's view is not a ListCardsItemTemplate.
                var card = e.View as ListCardsItemTemplate;
                // The tapped card itself becomes the command parameter.
                vm.EditCommand.Execute(card);
            }
        }
    }
}
