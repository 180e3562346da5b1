/*
 * Describes one bus stop: an id, a description, and its position as float longitude and latitude.
 */
namespace SelneRo.Edu.Maui.Models
{
    public class BusStop
    {
        public int StopId { get; set; }

        public string Desc { get; set; }

        public float Longitude { get; set; }

        public float Latitude { get; set; }

    }
}
