/*
 * Defines a resource dictionary whose entries come from its paired XAML markup.
 */
using Microsoft.Maui.Controls;

namespace SelneRo.Edu.Maui
{
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Fills the dictionary from that markup; without this call the theme would be empty.
            InitializeComponent();
        }
    }
}
