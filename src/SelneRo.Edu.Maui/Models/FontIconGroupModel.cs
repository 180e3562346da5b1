/*
 * A named list of font icons. ToString returns the group name.
 */
namespace SelneRo.Edu.Maui.Models
{

    public class FontIconGroupModel : List<FontIconModel>
    {
        /// <summary>
        /// base(iconList) copies the icons into the group itself, while IconList keeps a reference
        /// to the passed list, so later changes to one are not seen in the other.
        /// </summary>
        public FontIconGroupModel(string groupName, List<FontIconModel> iconList) : base(iconList)
        {
            GroupName = groupName;
            IconList = iconList;
        }

        public string? GroupName { get; set; }

        public List<FontIconModel>? IconList { get; set; }

        public override string? ToString()
        {
            return GroupName;
        }
    }

}
