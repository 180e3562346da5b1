/*
 * Page that takes its view model through the constructor, makes it the binding context, then
 * starts the model's initialization.
 */
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using SelneRo.Edu.Maui.Controls;


namespace SelneRo.Edu.Maui.Views;

public partial class ClassSharingView : ContentPage
{
    public ClassSharingViewModel vm;
    public ClassSharingView(ClassSharingViewModel viewModel)
	{
		InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
        // Not awaited, so the constructor can return before initialization finishes.
        vm.InitializeAsync();
    }
}
