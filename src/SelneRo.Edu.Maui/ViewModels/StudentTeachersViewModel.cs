/*
 * Shows the teachers of one student picked from the shared App.CurrentStudentsList.
 * InitializeAsync rebuilds the picker items from that list, sizes the picker when there is more
 * than one student, then loads the first student's class, name, image and teachers through
 * IViewDataServices. RefreshTeachersList repeats that load for the student whose Id matches a
 * picked item. Both raise IsBusy and clear it in finally, so it drops even when a call throws.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Views;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace SelneRo.Edu.Maui.ViewModels
{
	public partial class StudentTeachersViewModel : ObservableObject
	{
        private readonly IViewDataServices _viewDataServices;
        private readonly IDialogService _dialogService;

		#region [Observable Property]

		[ObservableProperty]
		private bool isBusy;

		[ObservableProperty]
		private bool multipleChildren;

		[ObservableProperty]
		public int heightLength;

		[ObservableProperty]
		private string imgUrl = string.Empty;

		[ObservableProperty]
		private string selectedName = string.Empty;

		[ObservableProperty]
		private string selectedClass = string.Empty;


		[ObservableProperty]
		private ObservableCollection<OptionListItem> personCollection = new ();

		[ObservableProperty]
		private ObservableCollection<TeacherItem> studentTeachers = new ();

		#endregion

		#region [Constructor]

		public StudentTeachersViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
		{
			this._viewDataServices = viewDataServices;
			this._dialogService = dialogService;
		}

		#endregion

		#region [Method]

		/// <summary>
		/// Initializes the async.
		/// </summary>
		public async Task InitializeAsync()
		{
			IsBusy = true;
			try
			{
				PersonCollection = new ();
				App.CurrentStudentsList.ForEach(it =>
				{
					// Students with no image URL get person_icon.png as their picker image.
					PersonCollection.Add(new OptionListItem { ID = it.Id, Text = it.Name, Image = it.ImgUrl ?? "person_icon.png" });
				});

				// Only two or more students change these values; three students give 3 * 40 = 120.
				// With one or none, HeightLength and MultipleChildren keep their earlier values.
				if (App.CurrentStudentsList.Count > 1)
				{
					this.HeightLength = App.CurrentStudentsList.Count * 40;
					this.MultipleChildren = true;
				}

				if(App.CurrentStudentsList.Any())
				{
					var current = App.CurrentStudentsList.First();
					if(current is not null)
					{
						this.SelectedClass = current.CurrentClassLevel;
						this.SelectedName = current.Name;
						this.ImgUrl = current.ImgUrl;

						var items = await _viewDataServices.GetStudentTeachers(current.WebUserId);
						// An empty result leaves StudentTeachers as it was, while
						// RefreshTeachersList replaces it even with an empty list.
						if (items.Any())
						{
							this.StudentTeachers = items.ToObservableCollection();
						}
					}
				}
			}
			catch(Exception)
			{
				
			}
			finally
			{
				this.IsBusy = false;
			}
		}

		public async Task RefreshTeachersList(OptionListItem selected)
		{
            IsBusy = true;

            try
			{
                // First throws when no student has the selected ID, and the catch absorbs it, so
                // the previous details stay on screen.
                var current = App.CurrentStudentsList.First(it=> it.Id== selected.ID);
                if (current is not null)
				{
					this.SelectedClass = current.CurrentClassLevel;
					this.SelectedName = current.Name;
					this.ImgUrl = current.ImgUrl;

					var items = await _viewDataServices.GetStudentTeachers(current.WebUserId);
					this.StudentTeachers = items.ToObservableCollection();
				}
			}
			catch(Exception)
			{

			}
			finally
			{
				this.IsBusy = false;
			}
		}

		#endregion
	}
}
