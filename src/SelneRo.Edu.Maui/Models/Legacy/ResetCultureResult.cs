/*
 * Declares an empty result class that carries no data.
 */
namespace SelneRo.Edu.Maui.Models.Legacy
{
    public class ResetCultureResult
    {
    }
}
