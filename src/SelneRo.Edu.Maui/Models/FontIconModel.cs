namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// A glyph of one of the icon fonts.
    /// </summary>
    public class FontIconModel
    {
        public string Name { get; set; }
        public string Glyph { get; set; }
        public string FontFamily { get; set; }
    }
}
