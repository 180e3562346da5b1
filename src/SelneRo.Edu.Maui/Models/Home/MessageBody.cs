/*
 * Declares an empty model class with no properties.
 */
namespace SelneRo.Edu.Maui.Models.Home
{
    public class MessageBody
    {
    }
}
