/*
 * Pairs a latitude and a longitude kept as unparsed strings, latitude first.
 */
namespace GPSPlayer
{
    public class GPoint
    {
	    public string latitude;
	    public string longitude;

        public GPoint(string lat, string log)
        {
            this.latitude = lat;
            this.longitude = log;
        }
    }
}
