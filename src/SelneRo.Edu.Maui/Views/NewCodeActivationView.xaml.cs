/*
 * Lets the user pick a center and a course from lookup combo boxes, passing each choice to the
 * view model, and blocks screenshots and screen recording while the page is visible. The
 * constructor binds the injected view model and starts its initialization. Protection is switched
 * on in OnAppearing and off again in OnDisappearing, so it covers only the time the page is shown.
 */
using Plugin.Maui.ScreenSecurity;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.ViewModels;
using Syncfusion.Maui.Inputs;
using Microsoft.Maui.Controls.Xaml;

#pragma warning disable XC0022 


namespace SelneRo.Edu.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class NewCodeActivationView : ContentPage
{
    private readonly IScreenSecurity _screenSecurity;
    public NewCodeActivationViewModel vm;


    public NewCodeActivationView(NewCodeActivationViewModel viewModel , IScreenSecurity screenSecurity)
	{
		InitializeComponent();
        _screenSecurity = screenSecurity;

        vm = viewModel;
        BindingContext = vm;
        // The call is not awaited, so the constructor returns before initialization finishes.
        vm.InitializeAsync();
    }



    void ComboBoxCenters_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Only the first selected item is used. An empty selection, or an item that is not a
        // LookupItem, leaves the view model unchanged.
        if(e.CurrentSelection is IReadOnlyList<object> items &&
          items.FirstOrDefault() is LookupItem Selecteditems)
        {
            vm.SetCenterSelection(Selecteditems);
        }
    }
    void ComboBoxCourses_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.CurrentSelection is IReadOnlyList<object> items &&
            items.FirstOrDefault() is LookupItem Selecteditems)
        {
            vm.SetCourseSelection(Selecteditems);
        }
    }


    protected override void OnAppearing()
    {
        base.OnAppearing();
        var options = new ScreenProtectionOptions
        {
            HexColor = "#ffffff", // Default Color Code (ffffff is default for white color. Use any hex value of color for hiding background content when app is screen sharing)
            PreventScreenshot = true,
            PreventScreenRecording = true,
        };
        _screenSecurity.ActivateScreenSecurityProtection(options);
    }
    protected override  void OnDisappearing()
    {
        _screenSecurity.DeactivateScreenSecurityProtection();
        base.OnDisappearing();
    }

}
