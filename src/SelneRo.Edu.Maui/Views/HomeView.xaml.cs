/*
 * Home page that binds to an injected HomeViewModel and forwards taps and selections from its
 * lists and buttons to the view model or to Shell navigation. Each navigation to the page reruns
 * the view model's initialization. Tapped teachers and courses are stored in static App properties
 * before the next step runs.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.ListView;

namespace SelneRo.Edu.Maui.Views;

public partial class HomeView : ContentPage
{
    public HomeViewModel vm;

    public HomeView(HomeViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }
    /// <summary>
    /// Runs on every navigation to this page, so InitializeAsync is awaited again each time, not
    /// just on first load.
    /// </summary>
    protected async override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        await vm.InitializeAsync();

    }
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        await Permissions.RequestAsync<Permissions.PostNotifications>();
    }
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

    }

    async void ListViewTeachers_ItemTapped(object sender, Syncfusion.Maui.ListView.ItemTappedEventArgs e)
    {

        // Taps on rows whose data item is not a PersonItem do nothing.
        if (e.DataItem is not PersonItem item)
            return;
        App.CurrentTeacher = item;
        await vm.TeacherDetails(); 
       

    }

    async void ListViewCourses_ItemTapped(object sender, Syncfusion.Maui.ListView.ItemTappedEventArgs e)
    {

        if (e.DataItem is not CourseItem item)
            return;
        App.CurrentCourse = item;
        // The // prefix makes this an absolute Shell route starting at HomeView.
        await Shell.Current.GoToAsync("//HomeView/CourseDetailsView");


    }
    async void OnEdit(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync(nameof(ProfileView));

    }

    async void OnCloseButtonTapped(object sender, TappedEventArgs e)
    {


        // Closes the topmost modal page on this page's navigation stack.
        await Navigation.PopModalAsync();
    }
    private void ClassesListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            // SelectedItem is null when the selection is cleared, and then nothing opens.
            if (ClassesListView.SelectedItem != null)
            {
                var item = (ClassItem)ClassesListView.SelectedItem;
                vm.OpenClassSharingCommand(item);


            }
        }
        catch (Exception)
        {
        }

    }
    async void Button_Clicked(object sender, EventArgs e)
    {
        await Shell.Current.GoToAsync(nameof(ProfileView));
    }
}
