/*
 * Loads the payment screen. InitializeAsync fetches per-person payment summaries and a payment log
 * from IPaymentServices and gives each log entry a display date. It then swaps the placeholder
 * image for the current user's picture and sets the parent name from App. IsBusy covers the whole
 * load.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System.Collections.ObjectModel;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class StudentPaymentsViewModel : ObservableObject
{
    private readonly IViewDataServices _viewDataServices;
    private readonly IPaymentServices _paymentServices;
    private readonly IDialogService _dialogService;

    [ObservableProperty]
    bool isBusy;

    [ObservableProperty]
    string imgUrl = string.Empty;

    [ObservableProperty]
    string parentName = string.Empty;

    [ObservableProperty]
    ObservableCollection<PaymentDto> students = [];

    [ObservableProperty]
    ObservableCollection<ChildPaymentResult> childPaymentResults = [];

    public StudentPaymentsViewModel(IViewDataServices viewDataServices, IDialogService dialogService, IPaymentServices paymentServices)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
        _paymentServices = paymentServices;
    }

    public async Task InitializeAsync()
    {
        IsBusy = true;

        try
        {
            // The placeholder image is shown while the request is in flight.
            ImgUrl = "person_icon.png";
            var result = await _paymentServices.GetStudentPaymentsV2Async();
            // PersonSummary replaces the Students collection with a new one.
            Students = result.PersonSummary.ToObservableCollection();

            // A log entry is added only after its DateText is set; an entry that throws is skipped
            // and the loop continues.
            foreach(var item in result.PaymentsLog)
            {
                try
                {
                    // The invariant culture keeps the year/month/day form independent of device
                    // locale.
                    item.DateText = item.PaymentDate.ToString("yyyy/MM/dd",System.Globalization.CultureInfo.InvariantCulture);
                    ChildPaymentResults.Add(item);
                }
                catch (Exception)
                {
                 }
            }
            
            // Falls back to the placeholder image when App.CurrentUserImage is null.
            ImgUrl = App.CurrentUserImage ?? "person_icon.png";
            ParentName = App.CurrentUserName;
        }
        catch (Exception)
        {
        }
        finally
        {
            // Reset even if the request or mapping threw.
            IsBusy = false;
        }
    }
}
