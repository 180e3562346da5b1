/*
 * Service entries with a name, an icon and an optional icon colour, plus a group type that is a
 * list of them carrying a group name.
 */
using Microsoft.Maui.Graphics;


namespace SelneRo.Edu.Maui.Models
{

    public class ServiceCategory
    {
        public string? Name { get; set; }
        public string? Icon { get; set; }
        public Color? IconColor { get; set; }
    }

    public class ServiceCategoryGroup : List<ServiceCategory>
    {
        /// <summary>
        /// base(services) copies the entries, so later changes to the passed list do not reach the
        /// group.
        /// </summary>
        public ServiceCategoryGroup(string groupName, List<ServiceCategory> services) : base(services) =>
            GroupName = groupName;

        public string? GroupName { get; set; }
    }

}
