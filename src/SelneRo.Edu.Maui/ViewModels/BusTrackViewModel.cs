/*
 * Backs a bus tracking page: it loads the signed-in user's home data and exposes the user's
 * picture, name, message label, education center details and bus lines as properties that raise
 * change notifications. InitializeAsync starts a background task that checks secure storage for a
 * stored user id. When no id is found, it routes to the login view. Otherwise it fetches the home
 * view data and assigns the results on the UI dispatcher. IsBusy is raised while work runs, and
 * two commands navigate by Shell route to the chat and messages pages.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Maui.Core.Extensions;
using SelneRo.Edu.Maui.Models.Home;
using System.Windows.Input;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Models;
using CommunityToolkit.Mvvm.Input;
using SelneRo.Edu.Maui.Services;

namespace SelneRo.Edu.Maui.ViewModels;

/// <summary>
/// <seealso cref="ObservableObject" />
/// <seealso cref="IViewDataServices" />
/// <seealso cref="IDialogService" />
/// </summary>
public partial class BusTrackViewModel : ObservableObject
{
    private readonly IViewDataServices _viewDataServices;

    private readonly IDialogService _dialogService;

    private UserResult _currentUser;

    private string _imgUrl;

    private string _personName;

    private string _accountTypeLabel;

    private string _educationCenterName;

    private int _accType;

    public string _educationCenterDesc;

    private int _heightLength;

    /// <summary>
    /// The toolkit source generator turns this field into an IsBusy property with change
    /// notification; the loading method and both navigation commands toggle it.
    /// </summary>
    [ObservableProperty]
    private bool isBusy;

    /// <summary>
    /// Initializes a new instance of the <see cref="BusTrackViewModel"/> class.
    /// </summary>
    public BusTrackViewModel(IViewDataServices viewDataServices, IDialogService dialogService)
    {
        _viewDataServices = viewDataServices;
        _dialogService = dialogService;
    }

    /// <summary>
    /// Gets or sets the current <see cref="UserResult"/> data.
    /// </summary>
    public UserResult CurrentUser
    {
        get => _currentUser;
        // The setters in this class raise PropertyChanged on every assignment, even when the new
        // value equals the old one, so bound views refresh each time.
        set
        {
            _currentUser = value;
            OnPropertyChanged(nameof(CurrentUser));
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="User"/> image url.
    /// </summary>
    public string ImgUrl
    {
        get => _imgUrl;

        set
        {
            _imgUrl = value;
            OnPropertyChanged(nameof(ImgUrl));
        }
    }

    /// <summary>
    /// Gets or sets the <see cref="User"/> person name.
    /// </summary>
    public string PersonName
    {
        get => _personName;

        set
        {
            _personName = value;
            OnPropertyChanged(nameof(PersonName));
        }
    }

    /// <summary>
    /// Gets or sets the account type label.
    /// </summary>
    public string AccountTypeLabel
    {
        get => _accountTypeLabel;

        set
        {
            _accountTypeLabel = value;
            OnPropertyChanged(nameof(AccountTypeLabel));
        }
    }

    /// <summary>
    /// Gets or sets the user's education center name.
    /// </summary>
    public string EducationCenterName
    {
        get => _educationCenterName;

        set
        {
            _educationCenterName = value;
            OnPropertyChanged(nameof(EducationCenterName));
        }
    }

    /// <summary>
    /// Gets or sets the messenger label containing the messages count.
    /// </summary>
    public string MessageLabel
    {
        get => _msgLabel;

        set
        {
            _msgLabel = value;
            OnPropertyChanged(nameof(MessageLabel));
        }
    }

    /// <summary>
    /// Initializes the <see cref="BusTrackViewModel"/> messenger.
    /// </summary>
    public void InitializeMessenger()
    {
    }

    public int AccType
    {
        get => _accType;

        set
        {
            _accType = value;
            OnPropertyChanged(nameof(AccType));
        }
    }

    public string EducationCenterDesc
    {
        get => _educationCenterDesc;

        set
        {
            _educationCenterDesc = value;
            OnPropertyChanged(nameof(EducationCenterDesc));
        }
    }

    public ICommand TapBussLineCommand
    {
        get
        {
            // A new Command is built on each read of this property, and it passes the tapped
            // BusLineItem to the handler as its parameter.
            return new Command<BusLineItem>(OnBusLineTappedAsync);
        }
    }

    private async void OnBusLineTappedAsync(BusLineItem item)
    {
    }

    private string _msgLabel;

    /// <summary>
    /// Backing store for BusLineList, declared as a private auto-property rather than a field; it
    /// stays null until a load assigns it.
    /// </summary>
    private ObservableCollection<BusLineItem> _busLineList { get; set; }

    public ObservableCollection<BusLineItem> BusLineList
    {
        get
        {
            return _busLineList;
        }

        set
        {
            _busLineList = value;
            OnPropertyChanged(nameof(BusLineList));
        }
    }

    public int HeightLength
    {
        get
        {
            return _heightLength;
        }

        set
        {
            _heightLength = value;
            OnPropertyChanged(nameof(HeightLength));
        }
    }

    #region Loads

    /// <summary>
    /// Initializes the <see cref="BusTrackViewModel"/>.
    /// </summary>
    public void InitializeAsync()
    {
        // Raised synchronously, before the background work is queued.
        IsBusy = true;

        // The task is discarded rather than awaited, so InitializeAsync returns at once and
        // callers cannot observe when loading completes or whether it failed.
        _ = Task.Run(async () =>
        {
            try
            {
                // A null result means no user id has been stored. Exceptions from secure storage
                // go to the empty catch below, and loading then continues as if an id existed.
                var userId = await SecureStorage.Default.GetAsync("UserIdSetting");
                if (userId == null)
                {
                    // Navigation is dispatched to the UI thread from the background task.
                    // Returning here ends the task before the second try block, so the data fetch
                    // is skipped.
                    await Application.Current.Dispatcher.DispatchAsync(() => Shell.Current.GoToAsync($"LoginView"));
                    return;
                }
            }
            catch (Exception) { }

            try
            {
                UserResult result;
                try
                {
                    // Any exception from the fetch goes to the empty handler below, leaving the
                    // displayed values unchanged.
                    result = await _viewDataServices.GetHomeViewAsync();

                    var users = result;
                    // The assignments are queued onto the UI thread because their change
                    // notifications drive bound views. Dispatch does not wait, so the finally
                    // block below may clear IsBusy before they run.
                    Application.Current.Dispatcher.Dispatch(() =>
                    {

                        ImgUrl = users.ImgUrl;
                        PersonName = users.Name;

                        // The message count is inserted in parentheses after fixed Arabic text;
                        // for a count of 3 the label ends in "(3)".
                        MessageLabel = $"رسائل ({users.MesseageCount})";

                        // Null-conditional access leaves both center properties null when the
                        // result carries no center.
                        EducationCenterName = users.EducationCenterResult?.CenterName;
                        EducationCenterDesc = users.EducationCenterResult?.CenterDesc;

                        // The toolkit extension builds a new ObservableCollection that replaces
                        // the old one, so the setter's notification rebinds the whole list.
                        BusLineList = users.BussesLines.ToObservableCollection();


                    });
                }
                catch (Exception)
                {

                }
            }
            finally
            {
                // Clears the busy flag from the background thread once the fetch attempt ends,
                // whether it succeeded or failed.
                IsBusy = false;
            }
        });

        // Runs right after the task is queued, not after it finishes, so the flag is cleared while
        // the background load may still be running.
        IsBusy = false;
    }

    /// <summary>
    /// Each read builds a new Command. IsBusy stays true only while the Shell navigation to the
    /// ChatView route is awaited.
    /// </summary>
    public ICommand OpenChatPageCommand => new Command(async () =>
    {
        IsBusy = true;
        await Shell.Current.GoToAsync($"ChatView");
        IsBusy = false;
    });

    /// <summary>
    /// Same pattern as the chat command, targeting the MessagesView route.
    /// </summary>
    public ICommand OpenMessagesPageCommand => new Command(async () =>
                                                        {
                                                            IsBusy = true;
                                                            await Shell.Current.GoToAsync($"MessagesView");
                                                            IsBusy = false;
                                                        });

    #endregion Loads
}
