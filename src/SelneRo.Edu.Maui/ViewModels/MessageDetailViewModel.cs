/*
 * Copies the message in App.CurrentMessage into bindable properties for a detail view.
 * InitializeAsync holds IsBusy true while copying and resets it in finally, so it clears even when
 * copying throws; the exception itself is swallowed.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.ComponentModel;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class MessageDetailViewModel(IViewDataServices viewDataServices, IDialogService dialogService) : ObservableObject
{
    private readonly IViewDataServices _viewDataServices = viewDataServices;
    private readonly IDialogService _dialogService = dialogService;

    /// <summary>
    /// Runs synchronously: nothing in it is awaited.
    /// </summary>
    public void InitializeAsync()
    {
        IsBusy = true;

        try
        {
            // When CurrentMessage is null or not a Message, every property keeps its earlier
            // value.
            if(App.CurrentMessage is Message msg)
            {
                OriginalMessageId = msg.MessageId;
                FormPerson = msg.SenderId;
                Text = msg.Title;
                FromPersonName = msg.SenderName;
                Date = msg.MsgDateText;
                Description = msg.Body;
                Attachments = msg.AttachementsList.ToObservableCollection();
                // Zero attachments leaves CanShowAttachments false.
                CanShowAttachments = msg.AttachementsList.Any();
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

    [ObservableProperty]
    bool isBusy;

    [ObservableProperty]
    bool canShowAttachments;

    [ObservableProperty]
    int originalMessageId;

    [ObservableProperty]
    int formPerson;

    [ObservableProperty]
    string text;

    [ObservableProperty]
    string fromPersonName;

    [ObservableProperty]
    string date;

    [ObservableProperty]
    string description;

    [ObservableProperty]
    ObservableCollection<Attachment> attachments = new();
}
