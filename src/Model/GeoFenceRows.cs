/*
 * One fence entry: a name, a latitude and longitude, a radius, an int unit code and a fence
 * string.
 */
namespace Utility.Model
{
    public class GeoFenceRows
    {
        #region Public Properties

        public string Name { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Radius { get; set; }

        public int GeoFenceUnit { get; set; }

        public string Fence { get; set; }

        #endregion Public Properties
    }
}
