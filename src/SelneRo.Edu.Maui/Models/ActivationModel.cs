/*
 * Holds the center and course choices offered for activation, both starting as empty lists.
 */
using System.Collections.Generic;

namespace SelneRo.Edu.Maui.Models
{
    public class ActivationModel
    {
        public List<LookupItem> Centers { get; set; } = new List<LookupItem>();
        public List<LookupItem> Courses { get; set; } = new List<LookupItem>();
    }
}
