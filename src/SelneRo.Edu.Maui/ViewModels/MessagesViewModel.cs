/*
 * Loads the user's incoming messages for a messages page and prepares them for display.
 * InitializeAsync checks for a stored user id, fetches messages through the data service, saves
 * the highest message id to secure storage, fills the display-only text fields on each message and
 * publishes the list in MessagesResults. IsBusy stays raised for the whole load and is cleared in
 * finally. The two fixed collections built in the constructor supply the filter and segment
 * choices for the view.
 */
using System.Collections.ObjectModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Extensions;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Resources.Translations;
using SelneRo.Edu.Maui.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using Syncfusion.Maui.Buttons;
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class MessagesViewModel : ObservableObject
    {
        private readonly IMessagesDataService _messagesDataService;
        private readonly IDialogService _dialogService;

        [ObservableProperty] private bool isIncoming;
        [ObservableProperty] private bool isBusy;

     

        [ObservableProperty]
        private ObservableCollection<LookupItem> messagesType = new ObservableCollection<LookupItem>();

        [ObservableProperty]
        private ObservableCollection<SfSegmentItem> sizeCollection = new ObservableCollection<SfSegmentItem>();

        [ObservableProperty]
        private ObservableCollection<Message> messagesResults = new ObservableCollection<Message>();

        public MessagesViewModel(IMessagesDataService messagesDataService, IDialogService dialogService)
        {
            _messagesDataService = messagesDataService;
            _dialogService = dialogService;

            // Three fixed filter choices with IDs 1 to 3; nothing in this class reads which one is
            // selected.
            MessagesType = new ObservableCollection<LookupItem>
            {
                new LookupItem { ID = 1, Name = "جميع الرسائل" },
                new LookupItem { ID = 2, Name = "الرسائل الفديوية فقط" },
                new LookupItem { ID = 3, Name = "الاختبارات الالكترونية فقط" }
            };

            SizeCollection = new ObservableCollection<SfSegmentItem>
            {
                new SfSegmentItem { Text = AppTranslations.V32 },
                new SfSegmentItem { Text = AppTranslations.V33 }

            };
        }

        public async Task InitializeAsync()
        {
            IsBusy = true;
            try
            {
                // Without a stored user id the login page is opened; the navigation is awaited and
                // the load then carries on.
                if (await Microsoft.Maui.Storage.SecureStorage.Default.GetAsync("UserIdSetting") == null)
                {
                    await Shell.Current.GoToAsync($"LoginView");
                }

                List<Message>? messagesList = await _messagesDataService.GetIncomingMessagesAsync();

               
                if (messagesList.Any())
                {
                    // The largest MessageId is saved as LastMessageIdSetting, e.g. ids 4, 9 and 7
                    // store "9"; an empty list leaves the stored value untouched.
                    string? val = messagesList.Max(it => it.MessageId).ToString();
                    await Microsoft.Maui.Storage.SecureStorage.SetAsync("LastMessageIdSetting", val);
                }

                IsIncoming = true;

                var list = new ObservableCollection<Message>();

                messagesList.ForEach(m =>
                {
                    // The date text is the local long date, a comma, then the local short time;
                    // the seconds are subtracted before formatting.
                    m.MsgDateText = m.MsgDate.DateTime.ToLocalTime().ToString("D") + " , " + m.MsgDate.DateTime.ToLocalTime().AddSeconds(-m.MsgDate.Second).ToShortTimeString();
                    m.ShourtTitle = m.Title;
                    m.ShortBody = m.Body;

                    // Title and body fill in for each other, so a message with only a body shows
                    // that body as its short title, and the reverse.
                    if (string.IsNullOrEmpty(m.ShourtTitle))
                        m.ShourtTitle = m.ShortBody;

                    if (string.IsNullOrEmpty(m.ShortBody))
                        m.ShortBody = m.ShourtTitle;

                    list.Add(m);
                });

                // An empty fetch keeps whatever MessagesResults already held rather than clearing
                // it.
                if (list.Any())
                {
                    MessagesResults = list.ToListObservableCollection();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                IsBusy = false;
            }

            IsBusy = false;

        }

   
    }
}
