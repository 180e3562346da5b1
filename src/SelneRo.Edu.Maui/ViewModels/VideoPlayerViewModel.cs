/*
 * Turns App.CurrentVideo into a playable stream URL with YoutubeExplode. InitializeAsync returns
 * at once and runs a background task that fetches the video and its stream manifest, picks a
 * stream, and dispatches the title and stream URL to the UI thread. IsBusy, cleared in finally,
 * marks when loading ends.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Threading.Tasks;
using YoutubeExplode;
using YoutubeExplode.Common;
using YoutubeExplode.Videos.Streams;

namespace SelneRo.Edu.Maui.ViewModels
{
	public partial class VideoPlayerViewModel : ObservableObject
	{
		[ObservableProperty]
		private string videoUrl;

		[ObservableProperty]
		private string videoTitle;


		[ObservableProperty]
		private bool isBusy;

		public VideoPlayerViewModel()
		{

		}

		public void InitializeAsync()	
		{
			IsBusy = true;
			Task.Run(async () =>
			{
				try
				{
					var url = App.CurrentVideo.VideoUrl;
					var youtube = Constants.ApiServer.Youtube();
					var video = await youtube.Videos.GetAsync(url);
					var title = video.Title;
					var author = video.Author.ChannelTitle;
					var duration = video.Duration;

					var streamManifest = await youtube.Videos.Streams.GetManifestAsync(url);
					// Muxed streams carry audio and video together, so one URL plays both. Among
					// these, the stream with the highest video quality is taken.
					var streamInfo = streamManifest.GetMuxedStreams().GetWithHighestVideoQuality();
					using var stream = await youtube.Videos.Streams.GetAsync(streamInfo);

					Application.Current.Dispatcher.Dispatch(() =>
					{
						this.VideoTitle = App.CurrentVideo.VideoTitle;
						this.VideoUrl = streamInfo.Url;
					});
				}
				catch (Exception)
				{

				}
				finally
				{
					IsBusy = false;
				}
			});
		}
	}
}
