// Stand-in for the Bing Maps Silverlight control's Microsoft.Maps.MapControl.Location: a map
// position with its latitude and longitude.
namespace Microsoft.Maps.MapControl
{
    public class Location
    {
        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
