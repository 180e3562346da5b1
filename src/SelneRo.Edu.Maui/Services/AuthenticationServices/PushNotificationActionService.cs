namespace SelneRo.Edu.Maui.Services.AuthenticationServices;

/// <summary>
/// The title and text of a push notification whose action the user chose.
/// </summary>
public class PushAction
{
    public string Title { get; set; }
    public string Message { get; set; }
}

public interface IPushNotificationActionService
{
    event EventHandler<PushAction> ActionTriggered;
    void TriggerAction(PushAction action);
}

/// <summary>
/// The platform's notification receiver hands each chosen action here; App shows it.
/// </summary>
public class PushNotificationActionService : IPushNotificationActionService
{
    public event EventHandler<PushAction> ActionTriggered;

    public void TriggerAction(PushAction action)
    {
        App.CurrentPushTitle = action.Title;
        App.CurrentPushMessage = action.Message;
        ActionTriggered?.Invoke(this, action);
    }
}
