/*
 * Dims a tapped list card and lets a double tap restore it: EditAsync tints the card dark and
 * fades its content to half opacity, and the recognizer it adds brings back the page background
 * and full opacity.
 */
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Views.Lists.Templates;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class ListCardsViewModel: BasePageViewModel
    {
        public bool IsBusy { get; set; }

        /// <summary>
        /// The toolkit generates EditCommand from this method, dropping the Async suffix.
        /// </summary>
        [RelayCommand]
        private async Task EditAsync(ListCardsItemTemplate card)
        {
            // The gesture and fades act on the tapped card itself.
            TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.NumberOfTapsRequired = 2;
            tapGestureRecognizer.Tapped += async (s, e) =>
            {
                card.BackgroundColor = Color.FromArgb(AppTheme.BackgroundColor.ColorToHex());
                await card.Content.FadeTo(1, 250, Easing.Linear);
            };
            card.GestureRecognizers.Add(tapGestureRecognizer);
            card.BackgroundColor = Color.FromArgb(AppTheme.BaseDarkIconColor.ColorToHex());
            await card.Content.FadeTo(0.5, 250, Easing.Linear);
        }

        public ListCardsViewModel()
        {
        }
    }
}
