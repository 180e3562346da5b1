/*
 * Plain data holder pairing an integer id with an image string, without change notification.
 */
namespace SelneRo.Edu.Maui.Models;

public class GalleryItem
{
    public int Id { get; set; }

    public string Image { get; set; }
}
