/*
 * Starts notifications for a user name and accepts a device token.
 */
namespace SelneRo.Edu.Maui.Contracts.Services.Data;

public interface INotificationService
{
    void Start(string userName);
    void SetToken(object deviceToken);
}
