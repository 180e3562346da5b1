/*
 * Describes one onboarding screen: an image, a title, a subtitle and two background colors.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class Boarding
    {
        public string ImagePath { get; set; }

        public string Title { get; set; }

        public string Subtitle { get; set; }

        public Color BackgroundColor1 { get; set; }

        public Color BackgroundColor2 { get; set; }
    }
}
