/*
 * Builds the page from its XAML, then fills Products with six Movie items, each holding an Arabic
 * display name and a poster image URL. Products is the page's only state.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Views;
using SelneRo.Edu.Maui.Models;
namespace SelneRo.Edu.Maui.Views;

public partial class AboutAppView : ContentPage
{
    public AboutAppView()
	{
        InitializeComponent();
        // Any exception while adding is swallowed, and items added before it stay in the list.
        try
        {
            Products.Add(new Models.Movie()
            {

                MovieName = "منصة الجامعة",
                PosterImage = "https://www.vendor.example/Content/assets/img/main/aljamea4.png"

            });
            Products.Add(new Models.Movie()
            {

                MovieName = "منصة سكول كروس",
                PosterImage = "https://www.vendor.example/Content/assets/img/main/sc.png"

            });
            Products.Add(new Models.Movie()
            {

                MovieName = "منصة دروس نت",
                PosterImage = "https://www.vendor.example/Content/assets/img/main/ds.png"

            });
            Products.Add(new Models.Movie()
            {

                MovieName = "منصة الاختبارات نت",
                PosterImage = "https://www.vendor.example/Content/assets/img/main/ec1.png"

            });
            Products.Add(new Models.Movie()
            {

                MovieName = "منصة الخرائط سوفت رايد ",
                PosterImage = "https://www.vendor.example/Content/Template/img/Sample/srMap.png"

            });
            Products.Add(new Models.Movie()
            {

                MovieName = "المنصة الاقتصادية العراقية",
                PosterImage = "https://www.vendor.example/Content/assets/img/main/rc.png"

            });
        }
        catch (Exception ex)
        {

        }
        finally
        {
            // IsBusy is cleared whether or not every item was added.
            IsBusy = false;
        }
    }

    /// <summary>
    /// Assigning a new collection raises PropertyChanged for Products, while calling Add on the
    /// existing collection raises only its own change events.
    /// </summary>
    public ObservableCollection<Movie> Products
    {
        get => _products;
        set
        {
            _products = value;
            OnPropertyChanged();
        }
    }

    /// <summary>
    /// Created at declaration so the constructor can call Add without a null check.
    /// </summary>
    private ObservableCollection<Movie> _products = new ObservableCollection<Movie>();
}
