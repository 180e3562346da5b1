/*
 * Holds a user's id, first name and account type as the enum.
 */
using SelneRo.Edu.Maui.Enumerations;

namespace SelneRo.Edu.Maui.Models
{
    public class User
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public AccountType AccType { get; set; }
    }
}
