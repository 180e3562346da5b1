/*
 * Loads school activities from the data service into EcActivList for binding and formats each
 * activity's date as text. IsBusy covers the load and is cleared in finally, even when the fetch
 * throws.
 */
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class ActivitiesViewModel : ObservableObject
{
    private readonly SelneRo.Edu.Maui.Contracts.Services.Data.IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;

    [ObservableProperty] private bool isBusy;
    [ObservableProperty] private ObservableCollection<Activity> ecActivList = new ObservableCollection<Activity>();


    public ActivitiesViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        this._dialogService = dialogService;
    }

    public async Task InitializeAsync()
    {
        IsBusy = true;

        try
        {
            List<Activity> activities = await this._viewDataServices.GetSchoolActivities();

            // A new collection replaces the old one, so repeated calls do not pile up duplicate
            // activities.
            EcActivList = new ObservableCollection<Activity>();
            foreach (var activity in activities)
            {
                // The pattern yields day number, day name, month name and year, with names taken
                // from the ar-IQ culture.
                activity.DateText = activity.Date.ToString("dd dddd , MMMM, yyyy", new CultureInfo("ar-IQ"));
                EcActivList.Add(activity);
            }
        }
        catch (Exception)
        {
        }
        finally
        {
            IsBusy = false;
        }
    }


}
