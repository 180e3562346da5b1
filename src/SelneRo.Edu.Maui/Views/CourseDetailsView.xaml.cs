/*
 * Course page that loads its view model when shown and blocks screenshots and screen recording
 * while it is visible. Tapping an active video item stores it in App.CurrentVideo and navigates to
 * the player, while an inactive one shows an alert. A helper turns a YouTube video id into the URL
 * of its highest-quality muxed stream.
 */
using SelneRo.Edu.Maui.ViewModels;
using SelneRo.Edu.Maui.Models;
using Plugin.Maui.ScreenSecurity;
using YoutubeExplode;
using YoutubeExplode.Videos.Streams;
using Syncfusion.Maui.ListView;
using Mopups.Services;

namespace SelneRo.Edu.Maui.Views;

public partial class CourseDetailsView : ContentPage
{
    CourseDetailsViewModel vm;

    private readonly IScreenSecurity _screenSecurity;

    public CourseDetailsView(CourseDetailsViewModel viewModel, IScreenSecurity screenSecurity)
    {
        InitializeComponent();
        this._screenSecurity = screenSecurity;
        vm = viewModel;
        BindingContext = vm;
        listViewCourses.ItemTapped += ListViewCourses_ItemTapped;
    }



    protected override async void OnAppearing()
    {

        base.OnAppearing();

        await vm.InitializeAsync();


        var options = new ScreenProtectionOptions
        {
            HexColor = "#ffffff",
            PreventScreenshot = true,
            PreventScreenRecording = true
        };
        // Protection is switched on only after the awaited initialization completes, so it is not
        // yet active while data loads.
        this._screenSecurity.ActivateScreenSecurityProtection(options);
    }


    protected override void OnDisappearing()
    {
        this._screenSecurity.DeactivateScreenSecurityProtection();
        base.OnDisappearing();

    }

    private async void ListViewCourses_ItemTapped(object sender, Syncfusion.Maui.ListView.ItemTappedEventArgs e)
    {
        if (e.DataItem is not VideoItem cVideoItem)
            return;
        if (!cVideoItem.IsActive)
        {
            Application.Current.MainPage.DisplayAlert("اجراء غير مسموح به", "عذرا لا تملكون الرصيد الكافي لمشاهدة هذه المادة", "ok");
            return;
        }
        // The static property must be set before navigating, because the player page gets the
        // chosen video only through it.
        App.CurrentVideo = cVideoItem;
        await Shell.Current.GoToAsync($"//HomeView/CourseDetailsView/VideoPlayerView");
    }

    async Task<Uri?> CreateMediaStream(string VideoId)
    {
        var youtube = SelneRo.Edu.Maui.Constants.ApiServer.Youtube();
        // Get media stream infos
        var streamManifest = await youtube.Videos.Streams.GetManifestAsync(VideoId);

        // Null when the manifest has no muxed streams, in which case the method returns null.
        var streamInfo = streamManifest.GetMuxedStreams().GetWithHighestVideoQuality();
        if (streamInfo is not null)
        {
            // Get the actual stream
            var stream = await youtube.Videos.Streams.GetAsync(streamInfo);
            return new Uri(streamInfo.Url);
        }
        else
        {
            return default;
        }
    }
}
