namespace SelneRo.Edu.Maui.Controls.Videos;

/// <summary>
/// A video that App's resources name by its address.
/// </summary>
public class UriVideoSource
{
    public string Uri { get; set; }
}
