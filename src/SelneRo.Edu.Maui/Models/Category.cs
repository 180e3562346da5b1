using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace SelneRo.Edu.Maui.Models
{
    /// <summary>
    /// Represents a category containing an icon, name, and subcategories.
    /// </summary>
    [DataContract]
    public class Category
    {
        private string icon;

        /// <summary>
        /// Gets or sets the icon for the category. When read, it is prefixed with the image server path.
        /// </summary>
        [DataMember(Name = "icon")]
        public string Icon
        {
            // Each read prepends App.ImageServerPath, so a value read and set back gains the
            // prefix twice. A null icon yields the bare server path.
            get { return App.ImageServerPath + icon; }
            set { icon = value; }
        }

        /// <summary>
        /// Under DataContract serialization only DataMember members are included, so IsSelected and
        /// Image are not serialized.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// Gets or sets a value indicating whether the category is selected.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the list of subcategories associated with the category.
        /// </summary>
        [DataMember(Name = "subcategories")]
        public List<string> SubCategories { get; set; }

        /// <summary>
        /// Gets or sets the path to the category image.
        /// </summary>
        public string Image { get; set; }
    }
}
