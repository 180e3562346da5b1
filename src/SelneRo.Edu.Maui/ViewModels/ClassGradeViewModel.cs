/*
 * Shows grades for the students held in App.CurrentStudentsList. InitializeAsync builds a
 * selectable person list, sizes it when there is more than one student, and loads the first
 * student's grades. RefreshGradesList loads grades for the person picked from that list. Both
 * methods map each grade from the view data service to a list item whose Date is the month name in
 * the current culture and whose Time holds the grade value. Exceptions in both methods are
 * swallowed, and IsBusy is cleared in a finally block.
 */
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Extensions;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Models.Home;
using SelneRo.Edu.Maui.Services;
using SelneRo.Edu.Maui.Views;
using System.Collections.ObjectModel;
using Trace = System.Diagnostics.Trace;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class ClassGradeViewModel : ObservableObject
{
    #region Fields

    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private bool multipleChildren;

    /// <summary>
    /// The generated HeightLength property sizes the person picker. It is set only when more than
    /// one student exists.
    /// </summary>
    [ObservableProperty]
    public int heightLength;

    [ObservableProperty]
    private string imgUrl = string.Empty;
    
    [ObservableProperty]
    private string selectedName = string.Empty;
    
    [ObservableProperty]
    private string selectedClass = string.Empty;
    
    /// <summary>
    /// Holds one entry per student, keyed by the student's Id so RefreshGradesList can find that
    /// student again.
    /// </summary>
    [ObservableProperty]
    private ObservableCollection<OptionListItem> personCollection = new();
    
    [ObservableProperty]
    private ObservableCollection<GeneralListItem> childCurriculum = new();
    
    private readonly IViewDataServices _viewDataServices;

    private readonly IDialogService _dialogService;

    #endregion

    #region Methods

    public async Task InitializeAsync()
    {
        IsBusy = true;
        try
        {
            // A fresh collection is assigned before items are added, so repeated initialization
            // does not duplicate entries.
            PersonCollection = new();
            App.CurrentStudentsList.ForEach(it =>
            {
                // Students without an image get a fallback icon.
                PersonCollection.Add(new OptionListItem
                {
                    ID = it.Id,
                    Text = it.Name,
                    Image = it.ImgUrl ?? "person_icon.png",
                });
            });

            if (App.CurrentStudentsList.Count > 1)
            {
                // Allows forty units per student, so three students give 120. With a single
                // student, HeightLength and MultipleChildren keep their previous values.
                HeightLength = App.CurrentStudentsList.Count * 40;
                MultipleChildren = true;
            }

            if (App.CurrentStudentsList.Any())
            {
                var firstStudent = App.CurrentStudentsList.First();
                if (firstStudent is not null)
                {
                    //temporary setting
                    SelectedClass = firstStudent.CurrentClassLevel;
                    SelectedName = firstStudent.Name;
                    ImgUrl = firstStudent.ImgUrl;

                    // Grades are fetched by the student's WebUserId, not by the Id used in the
                    // picker.
                    var grades = await _viewDataServices.GetStudentGrades(firstStudent.WebUserId);

                    //parse results to list view source
                    var collection = new List<GeneralListItem>();
                    foreach (var grade in grades)
                    {
                        // GetMonthName accepts month numbers 1 to 13 and throws for any other
                        // value. That exception lands in the empty catch, and no grades are shown.
                        var item = new GeneralListItem
                        {
                            Id = grade.GradeId.ToString() ?? string.Empty,
                            Date = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetMonthName(grade.MonthId),
                            Text = grade.ItemName,
                            Time = grade.Grade.ToString(),
                        };

                        collection.Add(item);
                    }
                    // An empty result leaves the existing ChildCurriculum untouched here, unlike
                    // RefreshGradesList, which always replaces it.
                    if (collection.Any())
                    {
                        ChildCurriculum = collection.ToListObservableCollection();
                    }
                }
            }
        }
        catch (Exception cex)
        {
        }
        finally
        {
            IsBusy = false;
        }
    }

    public async Task RefreshGradesList(OptionListItem selected)
    {
        IsBusy = true;

        try
        {
            // First throws when no student has the selected ID. The catch swallows it, and the
            // displayed student stays as before.
            var currentIdentity = App.CurrentStudentsList.First(it => it.Id == selected.ID);
            if (currentIdentity is not null)
            {
                //temporary setting
                SelectedClass = currentIdentity.CurrentClassLevel;
                SelectedName = currentIdentity.Name;
                ImgUrl = currentIdentity.ImgUrl;

                var grades = await _viewDataServices.GetStudentGrades(currentIdentity.WebUserId);

                //parse results to list view source
                var collection = new List<GeneralListItem>();
                foreach (var grade in grades)
                {
                    var item = new GeneralListItem
                    {
                        Id = grade.GradeId.ToString() ?? string.Empty,
                        Date = System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetMonthName(grade.MonthId),
                        Text = grade.ItemName,
                        Time = grade.Grade.ToString(),
                    };

                    collection.Add(item);
                }
                // Always replaces the list, so a student with no grades shows an empty list.
                ChildCurriculum = collection.ToListObservableCollection();
            }
        }
        catch (Exception cex)
        {
        }
        finally
        {
            IsBusy = false;
        }
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="ClassGradeViewModel"/> class.
    /// </summary>
    public ClassGradeViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
    }
}
