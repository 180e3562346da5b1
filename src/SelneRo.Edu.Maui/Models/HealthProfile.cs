/*
 * Serializable health entry in which each DataMember attribute maps a property to a lower-case
 * camel-case key such as "category".
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SelneRo.Edu.Maui.Models
{
    [DataContract]
    public class HealthProfile : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember(Name = "category")]
        public string Category { get; set; }

        [DataMember(Name = "categoryValue")]
        public string CategoryValue { get; set; }

        [DataMember(Name = "categoryImage")]
        public string CategoryImage { get; set; }

        /// <summary>
        /// Raises PropertyChanged for the given name, and the ?. skips the call when no handler is
        /// attached.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}
