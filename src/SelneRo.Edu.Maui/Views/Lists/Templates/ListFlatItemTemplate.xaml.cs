/*
 * Code-behind for a ContentView whose layout comes from paired XAML.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui.Views.Lists.Templates
{
    public partial class ListFlatItemTemplate : ContentView
    {
        public ListFlatItemTemplate()
        {
            // Builds the XAML content; named elements are usable only afterward.
            InitializeComponent();
        }
    }
}
