/*
 * Camera page that reads one barcode at a time and saves its value as the user id setting. On each
 * detection it marks the view model busy and pauses scanning. It then strips '>' and '#' from the
 * first result and saves it to secure storage. When the connection service reports a connection it
 * navigates to the home route; otherwise it shows a no-connection alert. Errors are shown in an
 * alert, and the finally block resumes scanning in every case.
 */
using CommunityToolkit.Maui.Alerts;
using SelneRo.Edu.Maui.ViewModels;
using Microsoft.Maui.Media;

namespace SelneRo.Edu.Maui.Views;

public partial class QrScanView : ContentPage
{
    private readonly Contracts.Services.Data.IViewDataServices _viewDataServices;
    protected readonly Contracts.Services.General.IConnectionService _connectionService;
    QrScanViewModel vm;

    public QrScanView(Contracts.Services.Data.IViewDataServices viewDataServices, Contracts.Services.General.IConnectionService connectionService, QrScanViewModel viewModel)
    {
        InitializeComponent();
        vm = viewModel;
        BindingContext = vm;
        vm.IsScanDetecting = true;
        _viewDataServices = viewDataServices;
        _connectionService = connectionService;
        // Multiple = false limits each detection to a single barcode, and AutoRotate lets codes be
        // read at any orientation.
        BarcodeReaderView.Options = new ZXing.Net.Maui.BarcodeReaderOptions()
        {
            AutoRotate = true,
            Multiple = false 
        };
    }

    private async void cameraBarcodeReaderView_BarcodesDetected(object sender, ZXing.Net.Maui.BarcodeDetectionEventArgs e)
    {

        MainThread.BeginInvokeOnMainThread(() =>
        {
            vm.IsBusy = true;
            BarcodeReaderView.IsDetecting = false; // Stop scanning          
        });

        try
        {
            // A null or empty result list returns here, but the finally block still turns
            // detection back on.
            var result = e.Results?.FirstOrDefault();

            if (result is null)
                return;

            if (_connectionService.IsConnected)
            {
                string st = result.Value.Replace(">", null).Replace("#", null);
                await SecureStorage.Default.SetAsync("UserIdSetting", st);
                await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.GoToAsync($"//HomeView"));
            }
            else
            {
                await MainThread.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayAlert("لا يوجد اتصال", "الرجاء التاكد من اتصالكم بالشبكة ", "OK"));
            }

        }
        catch (Exception ex)
        {
            await MainThread.InvokeOnMainThreadAsync(() => DisplayAlert(Title, ex.Message, "OK"));
        }
        finally
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                vm.IsBusy = false;
                BarcodeReaderView.IsDetecting = true; // Scan again
            });
        }
    }

}
