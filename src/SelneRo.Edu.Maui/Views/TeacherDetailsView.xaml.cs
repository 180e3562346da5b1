/*
 * Binds the teacher details page to the view model that injection supplies.
 */
using SelneRo.Edu.Maui.ViewModels;

namespace SelneRo.Edu.Maui.Views;

public partial class TeacherDetailsView : ContentPage
{
    public TeacherDetailsView(TeacherDetailsViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}
