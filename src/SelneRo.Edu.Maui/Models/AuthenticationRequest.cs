/*
 * Holds the string fields that a sign-in request carries, all settable and unchecked.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class AuthenticationRequest
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string QrText { get; set; }
        public string Domain { get; set; }
    }
}
