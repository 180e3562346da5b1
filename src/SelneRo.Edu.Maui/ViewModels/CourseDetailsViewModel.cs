/*
 * Loads the selected course into a details page. InitializeAsync fetches the course's videos by
 * the guid of App.CurrentCourse, while name, description and presenter are copied from
 * App.CurrentCourse itself. It then picks each video's lock icon from its active flag and
 * publishes the videos as a new bindable list. IsBusy stays true for the whole load and is reset
 * in finally, even when the fetch throws. PlayVideo navigates relative to the current Shell route.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.ViewModels
{
    public partial class CourseDetailsViewModel : ObservableObject
    {
        private readonly IViewDataServices _viewDataServices;

        [ObservableProperty] 
        private string? courseDesc;

        [ObservableProperty] 
        private string? courseName;

        [ObservableProperty] 
        private string? instructorName;

        [ObservableProperty] 
        private bool isBusy;

        [ObservableProperty]
        private ObservableCollection<VideoItem>? courseVideosList;

        public CourseDetailsViewModel(IViewDataServices viewDataServices)
        {
            _viewDataServices = viewDataServices;
        }

        public async Task InitializeAsync()
        {
            IsBusy = true;
            try
            {
                // App.CurrentCourse must already be set, since its Guid is passed with the
                // null-forgiving operator.
                CoursesDetails courseData = await _viewDataServices.GetCourseDetails(App.CurrentCourse.Guid!);

                CourseName = App.CurrentCourse.ClassName;
                CourseDesc = App.CurrentCourse.ClassDesc;
                InstructorName = App.CurrentCourse.PresenterName;

                courseData.Videos.ForEach(v =>
                {
                    // Active videos get the "glock.png" icon and inactive ones get "rlock.png".
                    v.UiIcon = v.IsActive ? "glock.png" : "rlock.png";
                });

                // A fresh collection is assigned so the bound view receives one property change,
                // then filled item by item.
                CourseVideosList = [];
                courseData.Videos.ForEach(it => CourseVideosList.Add(it));
            }
            catch (Exception)
            {
                
            }
            finally
            {
                IsBusy = false;
            }
        }

        public async Task PlayVideo()
        {
            // The ".." prefix makes the route relative, going up from this page to
            // VideoPlayerView.
            await Shell.Current.GoToAsync("../VideoPlayerView");
        }
    }
}
