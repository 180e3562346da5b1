/*
 * Resource dictionary whose entries come from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui
{
    public partial class Icons : ResourceDictionary
    {
        public Icons()
        {
            // Loads those markup entries; the dictionary holds them only after this call.
            InitializeComponent();
        }
    }
}
