/*
 * Banner settings: icon, background image or colour, gradient start and end colours, title and
 * body text.
 */
using Microsoft.Maui.Graphics;

namespace SelneRo.Edu.Maui.Models
{
    public class HomeBanner
    {        
        public string Icon { get; set; }
        public string BackgroundImage { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BackgroundGradientStart { get; set; }
        public Color BackgroundGradientEnd { get; set; }        
        public string Title { get; set; }
        public string Body { get; set; }
    }
}
