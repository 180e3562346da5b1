/*
 * Plain data holder for a category's id, name and icon string, without change notification.
 */
namespace SelneRo.Edu.Maui.Models;

public class PlaceCategory
{
    public int Id { get; set; }
    public string CategoryName { get; set; }
    public string Icon { get; set; }
}
