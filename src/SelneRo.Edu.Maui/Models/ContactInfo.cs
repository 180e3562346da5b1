/*
 * Declares an empty model class that carries no data.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class ContactInfo
    {
    }
}
