/*
 * Result of inserting a message, holding only whether the insert succeeded.
 */
namespace SelneRo.Edu.Maui.Models
{
	public class MessageInsertResult
	{
		public bool Success { get; set; }	
	}
}
