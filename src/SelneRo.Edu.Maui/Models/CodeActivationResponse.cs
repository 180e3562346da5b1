/*
 * Result of a code activation: a success flag and a message text.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class CodeActivationResponse
    {
        public bool IsSuccess { get; set; }
        public string CodeActivationMessage { get; set; }
    }

}
