/*
 * Plain data holder for a user-existence result: id, token, code and existence flag.
 */
namespace SelneRo.Edu.Maui.Models;

public class UserExistsResult
{
    public int Id { get; set; }
    public string Token { get; set; }
    public string Code { get; set; }
    public bool IsExists { get; set; }
}
