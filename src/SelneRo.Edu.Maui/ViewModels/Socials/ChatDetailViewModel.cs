/*
 * Loads the partner and message history of one selected conversation for a chat screen. The
 * constructor stores the navigation object and the conversation, then calls LoadData. LoadData
 * waits one second on a background task and then hands back to the MAUI dispatcher, so User and
 * Messages are set on the UI thread where bindings observe them. IsBusy stays true from
 * construction until that dispatched block ends.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SelneRo.Edu.Maui.ViewModels.Socials
{
	public partial class ChatDetailViewModel : ObservableObject
	{
        private INavigation _navigationService;
        private SocialMessage _selectedConversation;

        #region [Observable Properties]

        [ObservableProperty]
		private bool _isBusy;

		[ObservableProperty]
		private SocialUser _user;

		[ObservableProperty]
		private ObservableCollection<SocialMessage> _messages;


		#endregion


		

		#region [Constructor]

		public ChatDetailViewModel(INavigation navigationService, SocialMessage selectedConversation)
        {
            this._navigationService = navigationService;
            this._selectedConversation = selectedConversation;
            LoadData(_selectedConversation);
        }

        #endregion

        #region [Methods]

        private void LoadData(SocialMessage _selectedConversation)
        {
			this.IsBusy = true;
			Task.Run(async () =>
			{
				await Task.Delay(1000);
				Application.Current.Dispatcher.Dispatch(() =>
				{
					// A null conversation skips loading but still clears IsBusy, leaving User and
					// Messages unset.
					if (_selectedConversation is not null)
					{
						this.User = _selectedConversation.Sender;
						this.Messages = new ObservableCollection<SocialMessage>(SocialServices.Instance.GetMessages(this.User));
					}	
					this.IsBusy = false;
				});
			});
		}

		private void OnBack()
		{
			
		}


		#endregion
	}
}
