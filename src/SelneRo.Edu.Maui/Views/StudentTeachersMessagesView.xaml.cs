using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

/// <summary>
/// The messages that the chosen student's teachers sent, as the student details load them.
/// </summary>
public partial class StudentTeachersMessagesView : ContentPage
{
    StudentDetailsViewModel vm;
    public StudentTeachersMessagesView(StudentDetailsViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
    }
    protected override async void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);
        // Home opens this page only when the account has children; without a chosen child, the first one's.
        if (string.IsNullOrEmpty(App.SelectedStudentId))
            App.SelectedStudentId = App.CurrentStudentsList.First().WebUserId;
        await vm.InitializeThisAsync();
    }
}
