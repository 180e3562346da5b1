/*
 * Carries the outcome of a sign-in: authentication and success flags, the user and center info, a
 * message, and password-change and premium flags.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class AuthenticationResponse
    {
        /// <summary>
        /// Starts with empty User and CenterInfo objects rather than null.
        /// </summary>
        public AuthenticationResponse()
        {
            EcInfo = new CenterInfo();
            User = new User();
        }

        public bool IsAuthenticated { get; set; }
        public User User { get; set; }
        public CenterInfo EcInfo { get; set; }
        public bool IsSuccess { get; set; }

        public bool EnforcePasswordChange { get; set; }

        public string AuthMessage { get; set; }

        public bool IsPremium { get; set; }
    }
}
