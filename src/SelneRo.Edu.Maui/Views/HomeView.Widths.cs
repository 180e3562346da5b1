/*
 * Keeps three width values for the home page, each derived from the page's width in the
 * constructor, with the third-width value current.
 */
using SelneRo.Edu.Maui.Controls;
using SelneRo.Edu.Maui.Models;
using SelneRo.Edu.Maui.Services.Data;
using Mopups.Services;
using Syncfusion.Maui.ListView;

namespace SelneRo.Edu.Maui.Views;

public partial class HomeView : ContentPage
{
    decimal _CurrentWidth;
    decimal _OneWidth;
    decimal _TwoWidth;
    decimal _ThreeWidth;

    public HomeView()
    {
        InitializeComponent();

        // _TwoWidth takes a third and _ThreeWidth a half of the page width.
        _TwoWidth = (decimal)(this.Width / 3);
        _ThreeWidth = (decimal)(this.Width / 2);
        _OneWidth = (decimal)this.Width;

        _CurrentWidth = _TwoWidth;
    }
}
