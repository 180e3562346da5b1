using CommunityToolkit.Mvvm.ComponentModel;

namespace SelneRo.Edu.Maui.ViewModels;

public partial class CenterInfoViewModel : ObservableObject
{
    #region [- Observables -]
    [ObservableProperty]
    private string centerName;
    
    [ObservableProperty]
    private string centerImgUrl;
    #endregion

    
    /// <summary>
    /// Initializes a new instance of the <see cref="CenterInfoViewModel"/> class.
    /// </summary>
    public CenterInfoViewModel()
    {
    }

    /// <summary>
    /// Gets the current app version.
    /// </summary>
    public string Version
    {
        get
        {
            return $"Version {VersionTracking.CurrentVersion}";
        }
    }

    #region [- Methods -]

    /// <summary>
    /// Initializes the view model.
    /// </summary>
    public void InitializeAsync()
    {
        _ = Task.Run(async () =>
        {
            try
            {
                var EcName = await SecureStorage.GetAsync("EcNameSetting");
                var EcPic = await SecureStorage.GetAsync("EcPicSetting");
                Application.Current.Dispatcher.Dispatch(() =>
                {
                    CenterName = EcName;
                    CenterImgUrl = EcPic;
                });
            }
            catch (Exception) { }
        });
    }

    #endregion
}
