/*
 * Backs an assignment detail screen by copying the assignment held in the static
 * App.CurrentAssignment into bindable properties. App.CurrentAssignment must be set before
 * InitializeAsync is called. When it is null, every property keeps its previous value.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Services;


namespace SelneRo.Edu.Maui.ViewModels;

public partial class AssignmentDetailViewModel : ObservableObject
{
    private readonly IViewDataServices _viewDataServices;
    private readonly IDialogService _dialogService;

    /// <summary>
    /// CommunityToolkit's source generator turns each annotated field into a public property, such
    /// as IsBusy or Title, that raises PropertyChanged when its value changes.
    /// </summary>
    [ObservableProperty]
    bool isBusy;
    [ObservableProperty]
    string title;
    [ObservableProperty]
    string text;
    [ObservableProperty]
    string time;
    [ObservableProperty]
    string date;
    [ObservableProperty]
    string description;
    [ObservableProperty]
    string imageUrl;
    [ObservableProperty]
    bool includeParent;
    [ObservableProperty]
    string includeParentMessage;
    [ObservableProperty]
    int formPerson;
    [ObservableProperty]
    string formPersonWebId;
    [ObservableProperty]
    string fromPersonName;
    [ObservableProperty]
    int toPerson;
    [ObservableProperty]
    string messageTypeCode;
    [ObservableProperty]
    int originalMessageId;
    [ObservableProperty]
    int attachmentsCount;
    [ObservableProperty]
    string uploadText;

    [ObservableProperty]
    ObservableCollection<Models.Attachment> attachments = new();

    [ObservableProperty]
    bool canShowAttachments;
    [ObservableProperty]
    bool messagesAllowed;
    [ObservableProperty]
    string teacherName;

    [ObservableProperty]
    bool teacherNameVisibility;

    [ObservableProperty]
    string className;
    [ObservableProperty]
    string attachUrl;

    [ObservableProperty]
    int hwId;
    public AssignmentDetailViewModel(IViewDataServices viewDataServices,IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
       _dialogService= dialogService;
    }

    /// <summary>
    /// Runs synchronously and returns void, so the values are in place as soon as the call returns.
    /// </summary>
    public void InitializeAsync()
    {

        Models.StudentHomework assignment = App.CurrentAssignment;
        if (assignment != null)
        {

      
        Title = assignment.Title;
        Text = assignment.Subject;
        // Uses the ar-IQ culture, so weekday and month names come out in that culture's language:
        // day number, weekday name, month name, then the four-digit year.
        Date = assignment.HwDate.ToString("dd dddd , MMMM, yyyy", new CultureInfo("ar-IQ"));
                Description = assignment.Hw;
                HwId = assignment.HwId;
                // Assigns a new collection rather than filling the existing one, so bindings
                // update through the Attachments property change notification.
                Attachments = assignment.AttachementsList.ToObservableCollection();
        }


    }
}
