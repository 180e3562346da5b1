/*
 * A country name with its read-only collection of states. States may be null, which is not the
 * same as an empty collection.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class CountryModel
    {
        public string Country { get; set; }

        public IReadOnlyCollection<string>? States { get; set; }
    }

}
