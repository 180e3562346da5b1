using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

/// <summary>
/// The messages that the student's teachers sent, as the student details load them.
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
        await vm.InitializeThisAsync();
    }
}
