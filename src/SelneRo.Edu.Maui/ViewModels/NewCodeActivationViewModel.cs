/*
 * Lets the user redeem a subscription code for a course chosen through a center filter.
 * InitializeAsync fetches centers and courses in the background and publishes them on the UI
 * dispatcher, with every course shown at first. SetCenterSelection narrows the shown courses to
 * the chosen center and the centers under it. SetCourseSelection records the course that
 * CodeActivate sends with the typed code and the stored user id. A placeholder course with ID 0
 * marks an empty filter, and CodeActivate refuses it.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Models;
using Syncfusion.Maui.DataSource.Extensions;
namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class NewCodeActivationViewModel : ObservableObject
    {
        private readonly IPaymentServices _paymentServices;

        [ObservableProperty]
        private ObservableCollection<LookupItem> centersList;

        [ObservableProperty]
        private ObservableCollection<LookupItem> coursesList;
        [ObservableProperty]
        private ObservableCollection<LookupItem> filteredCoursesList;

        [ObservableProperty]
        private LookupItem selectedCenter;
        [ObservableProperty]
        private LookupItem selectedCourse;

        [ObservableProperty]
        private bool isBusy;

        /// <summary>The subscription code the user types.</summary>
        [ObservableProperty]
        private string password;
        public NewCodeActivationViewModel(IPaymentServices paymentServices)
        {
            _paymentServices = paymentServices;

        }
        public void SetCenterSelection(LookupItem center)
        {
            try
            {

                // Replacing the instance keeps later adds off CoursesList, because after
                // InitializeAsync FilteredCoursesList is the same collection as CoursesList.
                FilteredCoursesList = [];
                SelectedCenter = center;

                // Collects the chosen center's ID plus the IDs of centers whose MasterCenterID
                // equals it, one level deep; e.g. choosing center 5 when centers 7 and 9 name 5 as
                // master keeps the courses of centers 5, 7 and 9.
                List<int> centers = new List<int>();
                centers.Add(center.ID);

                foreach (var item in centersList)
                {
                    if (item.MasterCenterID.HasValue && item.MasterCenterID == center.ID)
                        centers.Add(item.ID);
                }
                FilteredCoursesList = new ObservableCollection<LookupItem>();
                // Courses with no CenterID never match any center.
                CoursesList.Where(it => it.CenterID.HasValue && centers.Contains(it.CenterID.Value)).ForEach(c =>
                FilteredCoursesList.Add(c));

                if (!FilteredCoursesList.Any())
                {
                    // The placeholder has ID 0, so picking it makes CodeActivate show the
                    // missing-selection alert instead of sending a request.
                    FilteredCoursesList.Add(new LookupItem
                    {
                        ID = 0,
                        Text = "لا توجد دورات منشورة للمحاضر او للمركز المختار"
                    });
                }

            }
            catch (Exception ex)
            {

            }
        }
        public void SetCourseSelection(LookupItem course)
        {
            SelectedCourse = course;
        }

        /// <summary>
        /// Activates the typed code for the chosen course on the user's account and shows the server's answer.
        /// </summary>
        [RelayCommand]
        async Task CodeActivate()
        {
            // Rejects an empty code, no selected course, or the ID 0 placeholder before any
            // request is made.
            if (string.IsNullOrEmpty(Password) || SelectedCourse == null || SelectedCourse.ID == 0)
            {
                await Application.Current.MainPage.DisplayAlert("رمز الاشتراك", "الرجاء اختيار الدورة وادخال رمز الاشتراك", "OK");
                return;
            }
            IsBusy = true;
            try
            {
                // The course is sent by its GuidID, not its numeric ID, and the student id is read
                // from secure storage at send time.
                var response = await _paymentServices.TryActivateCode(new CodeActivationRequest
                {
                    Code = Password,
                    CourseId = SelectedCourse.GuidID,
                    StudentId = await SecureStorage.Default.GetAsync("UserIdSetting")
                });
                await Application.Current.MainPage.DisplayAlert("رمز الاشتراك", response.CodeActivationMessage, "OK");
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Returns at once because the fetch runs on a pool thread, so callers cannot await its
        /// completion.
        /// </summary>
        public void InitializeAsync()
        {
            IsBusy = true;
            Task.Run(async () =>
            {
                try
                {
                    var act = await _paymentServices.GetActivationModelResult();
                    // The collections are assigned through the dispatcher so bound views update on
                    // the UI thread.
                    Microsoft.Maui.Controls.Application.Current.Dispatcher.Dispatch(() =>
                    {
                        CentersList = act.Centers.ToObservableCollection();
                        CoursesList = act.Courses.ToObservableCollection();
                        FilteredCoursesList = CoursesList;
                    });
                }
                catch (Exception ex)
                {

                }
                finally
                {
                    IsBusy = false;
                }
            });


        }

    }
}
