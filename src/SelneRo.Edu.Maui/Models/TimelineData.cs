/*
 * One timeline entry: a title, author, icon, colour, a when-text and an IsInbound flag.
 */
using Microsoft.Maui.Graphics;


namespace SelneRo.Edu.Maui.Models
{

    public class TimelineData
    {
        public string? Title { get; set; }
        public string? Author { get; set; }
        public string? Icon { get; set; }
        public Color Color { get; set; }
        public string? When { get; set; }
        public bool IsInbound { get; set; }
    }

}
