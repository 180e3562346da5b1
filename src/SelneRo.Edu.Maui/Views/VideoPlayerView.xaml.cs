/*
 * Plays the app's current video in a media element while screenshots and screen recording are
 * blocked for as long as the page is shown. On appearing, the page locks portrait orientation and
 * resolves the video id into a direct stream URL off the UI thread. It then hands that URL to the
 * player on the main thread and turns protection on. Disappearing turns protection off. A
 * messenger subscription restores portrait orientation whenever a full-screen-closed message
 * arrives.
 */
using CommunityToolkit.Mvvm.Messaging;
using Mopups.Services;
using Plugin.Maui.ScreenSecurity;
using System.Threading.Tasks;
using YoutubeExplode;
using YoutubeExplode.Common;
using YoutubeExplode.Videos.Streams;

namespace SelneRo.Edu.Maui.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class VideoPlayerView : ContentPage
{
    private IDeviceOrientationService deviceOrientationService;
    private readonly IScreenSecurity _screenSecurity;
    public Uri MediaSource { get; set; }
    public VideoPlayerView(IScreenSecurity screenSecurity, IDeviceOrientationService orientationService)
    {
        InitializeComponent();
        _screenSecurity = screenSecurity;
        BindingContext = this;
        deviceOrientationService = orientationService;
        btnFullScreen.IsVisible = true;

        // The page is the recipient, so the weak-reference messenger does not by itself keep the
        // page alive.
        WeakReferenceMessenger.Default.Register<NotifyFullScreenClosed>(this, HandleOrientation);

    }
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        deviceOrientationService.SetDeviceOrientation(DisplayOrientation.Portrait);
        try
        {
            // Fetching the stream manifest runs on a background task, so the later assignment to
            // the player is marshalled back to the main thread.
            await Task.Run(async () =>
            {
                MediaSource = await CreateMediaStream(App.CurrentVideo.VideoUrl);
            });
        }
        catch (Exception ex)
        {
            // On failure, the alert shows the exception text, and MediaSource keeps its previous
            // value, which is still given to the player.
            await DisplayAlert(App.CurrentVideo.VideoTitle, ex.Message, "OK");
        }

        await MainThread.InvokeOnMainThreadAsync(() =>
        {
            mediaElement.Source = MediaSource;
        });
        var option = new ScreenProtectionOptions
        {
            HexColor = "#ffffff",
            PreventScreenshot = true,
            PreventScreenRecording = true,
        };

        _screenSecurity.ActivateScreenSecurityProtection(option);

    }
    protected override void OnDisappearing()
    {
        _screenSecurity.DeactivateScreenSecurityProtection();

        base.OnDisappearing();
    }
    private async Task<Uri> CreateMediaStream(string VideoId)
    {
        var youtube = SelneRo.Edu.Maui.Constants.ApiServer.Youtube();
        var streamManifest = await youtube.Videos.Streams.GetManifestAsync(VideoId);
        // Muxed streams carry audio and video together, so one URL plays both. If none exist, the
        // method returns null.
        var streamInfo = streamManifest.GetMuxedStreams().GetWithHighestVideoQuality();

        if (streamInfo != null)
        {
            using var stream = await youtube.Videos.Streams.GetAsync(streamInfo);
            return new Uri(streamInfo.Url);
        }
        return null;
    }
    private void HandleOrientation(object recipient, NotifyFullScreenClosed message)
    {
        deviceOrientationService.SetDeviceOrientation(DisplayOrientation.Portrait);
    }
    private async void btnFullScreen_Clicked(object sender, EventArgs e)
    {
        await Task.CompletedTask;
    }
}
