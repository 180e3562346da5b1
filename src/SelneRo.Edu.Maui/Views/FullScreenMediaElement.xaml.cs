/*
 * Defines a messenger message type that carries a single boolean value.
 */
using System.Net.Http;

using CommunityToolkit.Mvvm.Messaging.Messages;


using Microsoft.Maui.Controls;


namespace SelneRo.Edu.Maui.Views;

public class NotifyFullScreenClosed(bool value) : ValueChangedMessage<bool>(value)
{
}
