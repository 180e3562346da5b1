/*
 * Event arguments that carry a title and a message text.
 */
using System;

namespace SelneRo.Edu.Maui.Models
{
    public class NotificationEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string Message { get; set; }
        
    }
}
