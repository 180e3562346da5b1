using System.Globalization;
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace SelneRo.Edu.Maui.Messages;

/// <summary>
/// Sent when the user picks another language; its value is the new culture.
/// </summary>
public class CultureChangeMessage(CultureInfo value) : ValueChangedMessage<CultureInfo>(value)
{
}

/// <summary>
/// Asks a profile page to show its further options; its value is the member's id.
/// </summary>
public class MessageShowMoreEvent<T>(T value) : ValueChangedMessage<T>(value)
{
}
