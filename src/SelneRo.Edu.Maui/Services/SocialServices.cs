using SelneRo.Edu.Maui.Models;

namespace SelneRo.Edu.Maui.Services;

/// <summary>
/// The social conversations held in memory.
/// </summary>
public class SocialServices
{
    public static SocialServices Instance { get; } = new();

    public List<SocialMessage> Messages { get; } = [];

    public IEnumerable<SocialMessage> GetMessages(SocialUser user) => Messages.Where(m => m.Sender == user);
}
