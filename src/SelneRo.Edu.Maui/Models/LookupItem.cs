/*
 * General lookup entry with a number, a GUID string, display text and name, and optional center
 * IDs.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class LookupItem
	{
        public int ID { get; set; }
        public string GuidID { get; set; }
        public string Text { get; set; }
        public int? CenterID { get; set; }
        public int? MasterCenterID { get; set; }
        public string Name { get; set; }
    }
}
