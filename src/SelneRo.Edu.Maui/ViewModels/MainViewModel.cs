/*
 * Supplies the home screen's banner carousel: it builds five translated HomeBanner entries and
 * advances Position every seven seconds so a bound view can cycle through them. The constructor
 * loads the banners, subscribes to CultureChangeMessage through the weak messenger and starts
 * rotation. Each culture message rebuilds the list on the main thread so titles and bodies follow
 * the new language. The _isRotating flag keeps a single rotation loop per instance, however often
 * loading repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using SelneRo.Edu.Maui.Contracts.Services;
using SelneRo.Edu.Maui.Contracts.Services.Data;
using SelneRo.Edu.Maui.Contracts.Services.General;
using SelneRo.Edu.Maui.Messages;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Resources.Translations;
using Microsoft.Maui.ApplicationModel;
using static System.Net.Mime.MediaTypeNames;

namespace SelneRo.Edu.Maui.ViewModels;

public class MainViewModel : BaseViewModel, IRecipient<CultureChangeMessage>
{

    List<HomeBanner> _bannerItems;
    int _position;
    /// <summary>
    /// Set once the first rotation loop starts and never cleared, so later calls to
    /// CarouselRotateService return at once.
    /// </summary>
    bool _isRotating;


    public MainViewModel()
    {

        // Loading fills BannerItems and already starts rotation, so the call at the end of the
        // constructor returns at once.
        LoadBannerCollection();

        WeakReferenceMessenger.Default.Register<CultureChangeMessage>(this);

        CarouselRotateService();
    }

    public void Receive(CultureChangeMessage message)
    {
        // The message may arrive on another thread; the rebuild is queued onto the main thread so
        // the bound property changes there.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            LoadBannerCollection();
        });
    }

    public void LoadBannerCollection()
    {

        // A new list is assigned each time, so SetProperty always sees a different reference and
        // raises the change.
        BannerItems = new List<HomeBanner>()
        {
            new HomeBanner()
            {
                // Texts come from the resource manager's current culture; SetLanguage sets it
                // before sending the message, so a rebuild picks up the new language.
                Title = LocalizationResourceManager.Translate("StringBannerEcommerce"),
                Icon = "\uf110",
                BackgroundColor = Color.FromArgb("#CD195E"),
                BackgroundGradientStart = Color.FromArgb("#38b8f2"),
                BackgroundGradientEnd = Color.FromArgb("#843cf7"),
                Body = LocalizationResourceManager.Translate("StringBannerEcommerceDescription"),
                BackgroundImage = "https://media.example/raw-material/maui-kit/ecommerce.jpg"
            },
            new HomeBanner()
            {
                Title = LocalizationResourceManager.Translate("StringBannerNews"),
                Icon = "\uf341",
                BackgroundColor = Color.FromArgb("#833ab4"),
                BackgroundGradientStart = Color.FromArgb("#ee0979"),
                BackgroundGradientEnd = Color.FromArgb("#ff6a00"),
                Body = LocalizationResourceManager.Translate("StringBannerNewsDescription"),
                BackgroundImage = "https://media.example/raw-material/maui-kit/news-magazine.jpg"
            },
            new HomeBanner()
            {
                Title = LocalizationResourceManager.Translate("StringBannerPropertyListing"),
                Icon = "\uf144",
                BackgroundColor = Color.FromArgb("#1DA1F2"),
                BackgroundGradientStart = Color.FromArgb("#004b91"),
                BackgroundGradientEnd = Color.FromArgb("#78cc37"),
                Body = LocalizationResourceManager.Translate("StringBannerPropertyListingDescription"),
                BackgroundImage = "https://media.example/raw-material/maui-kit/property-listing.jpg"
            },
            new HomeBanner()
            {
                Title = LocalizationResourceManager.Translate("StringBannerSocials"),
                Icon = "\uf11c",
                BackgroundColor = Color.FromArgb("#BD3434"),
                BackgroundGradientStart = Color.FromArgb("#9B3cb7"),
                BackgroundGradientEnd = Color.FromArgb("#FF396f"),

                Body = LocalizationResourceManager.Translate("StringBannerSocialsDescription"),
                BackgroundImage = "https://media.example/raw-material/maui-kit/socials.jpg"
            },
            new HomeBanner()
            {
                Title = LocalizationResourceManager.Translate("StringBannerArticles"),
                Icon = "\uf134",
                BackgroundColor = Color.FromArgb("#319E3A"),
                BackgroundGradientStart = Color.FromArgb("#ff9632"),
                BackgroundGradientEnd = Color.FromArgb("#e55313"),

                Body = LocalizationResourceManager.Translate("StringBannerArticlesDescription"),
                BackgroundImage = "https://media.example/raw-material/maui-kit/articles.jpg"
            }
        };

        if (BannerItems != null && BannerItems.Any())
        {
            // This starts rotation only on the first load; on a culture change the flag stops a
            // second loop.
            CarouselRotateService();

        }


    }

    private async void CarouselRotateService()
    {
        if (_isRotating)
            return;
        _isRotating = true;

        // Each tick, about every seven seconds, moves the carousel one step.
        using var timer = new PeriodicTimer(TimeSpan.FromSeconds(7));

        while (await timer.WaitForNextTickAsync())
        {
            // Count is read on every tick, so a rebuilt list is used; with five items, position 4
            // wraps to (4 + 1) % 5 = 0.
            Position = (Position + 1) % BannerItems.Count;
        }
    }

    public int Position
    {
        get => _position;
        set
        {
            _position = value;
            // Unlike BannerItems, this setter raises the change on every assignment, even when the
            // value is unchanged.
            OnPropertyChanged("Position");
        }
    }

    public List<HomeBanner> BannerItems
    {
        get => _bannerItems;
        set => SetProperty(ref _bannerItems, value);
    }


}
