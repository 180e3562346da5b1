/*
 * Drives the absences screen for the students held in App.CurrentStudentsList. InitializeAsync
 * turns that list into picker options and loads absences for the first student.
 * RefreshAbsencesList loads absences for an option picked later, matched by the option's ID. Both
 * methods toggle IsBusy, clear the absence list before fetching and swallow any failure without
 * reporting it.
 */
namespace SelneRo.Edu.Maui.ViewModels;

using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

public partial class StudentAbsencesViewModel(IViewDataServices viewDataServices, IDialogService dialogService) : ObservableObject
{
    private readonly IViewDataServices _viewDataServices = viewDataServices;
    private readonly IDialogService _dialogService = dialogService;
    [ObservableProperty]
    private bool isBusy;
    [ObservableProperty]
    private bool multipleChildren = false;

    [ObservableProperty]
    public int heightLength;

    [ObservableProperty]
    private string imgUrl = string.Empty;

    [ObservableProperty]
    private string selectedName = string.Empty;

    [ObservableProperty]
    private string selectedClass = string.Empty;

    [ObservableProperty]
    private ObservableCollection<OptionListItem> personCollection = new();
    [ObservableProperty]
    private ObservableCollection<PersonAbsenceItem> studentAbsenceList = new();

    public async Task InitializeAsync()
    {
        IsBusy = true;
        try
        {
            PersonCollection = new();
            App.CurrentStudentsList.ForEach(it =>
            {
                PersonCollection.Add(new()
                {
                    ID = it.Id,
                    Text = it.Name,
                    Image = it.ImgUrl ?? "person_icon.png"
                });

            });
            // The list height is 40 per student, so three students give 120. With one student the
            // picker stays hidden and the height is left unchanged.
            if (App.CurrentStudentsList.Count > 1)
            {
                HeightLength = App.CurrentStudentsList.Count * 40;
                MultipleChildren = true;
            }
            if (App.CurrentStudentsList.Any())
            {
                StudentAbsenceList = new();
                var student = App.CurrentStudentsList.First();
                if (student != null)
                {
                    SelectedClass = student.CurrentClassLevel;
                    SelectedName = student.Name;
                    ImgUrl = student.ImgUrl;
                    // Absences are fetched by WebUserId, not by the Id used for the picker
                    // options.
                    var studentAbsenceListApi = await _viewDataServices.GetStudentAbsences(student.WebUserId);
                    StudentAbsenceList = studentAbsenceListApi
                        .ToObservableCollection();
                }
            }
        }
        catch (Exception ex)
        {
            // Any error ends the load quietly. If the fetch itself failed, the absence list stays
            // as the empty collection set above.
            return;
        }
        finally
        {
            IsBusy = false;
        }

    }

    /// <summary>
    /// selected.ID must match some student's Id. With no match, First throws, the catch swallows
    /// the exception and the absence list is left empty.
    /// </summary>
    internal async Task RefreshAbsencesList(OptionListItem selected)
    {
        IsBusy = true;
        try
        {
            // Cleared first so the previous student's absences don't stay visible while the new
            // ones load.
            StudentAbsenceList = new();
            var student = App.CurrentStudentsList.First(it => it.Id == selected.ID);
            if (student != null)
            {
                SelectedClass = student.CurrentClassLevel;
                SelectedName = student.Name;
                ImgUrl = student.ImgUrl;
                var studentAbsenceListApi = await _viewDataServices.GetStudentAbsences(student.WebUserId);
                StudentAbsenceList = studentAbsenceListApi
                    .ToObservableCollection();
            }
        }
        catch (Exception ex)
        {
            return;
        }
        finally
        {
            IsBusy = false;
        }
    }
}
