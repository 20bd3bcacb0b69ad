/*
 * Computes distance, initial bearing and compass-point names for latitude/longitude points given
 * in degrees. distance uses the spherical law of cosines and direction the initial-bearing
 * formula, both converting through deg2rad and rad2deg. The two name methods share the directs
 * table, so a bearing can be named and a short name mapped back to the center angle of its sector.
 */
using System;

namespace NorleRio.Library
{
    public class Globe
    {
        /// <summary>
        /// The stuff was taken from here: http://www.codecogs.com/php/maths/geometry/latlon_polygon.php 
        /// </summary>
        public static double distance(double lat1, double lon1, double lat2, double lon2)
        {
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            // Rounding can put the sum for two (nearly) equal points just above 1.
            dist = Math.Acos(Math.Min(dist, 1));
            dist = rad2deg(dist);
            // The central angle in degrees times 60 gives arc minutes, each scaled by 1853.159616
            // to give the returned distance.
            dist = dist * 60 * 1853.159616;
            return (dist);
        }
        public static int direction(double lat1, double lon1, double lat2, double lon2)
        {
            int dir = 0;
            // A coordinate of exactly zero, or two identical points, skips the math and returns 0,
            // the same value as due north.
            if(lat1!=0 && lon1!=0 && lat2!=0 && lon2!=0 && (lat1!=lat2 || lon1!=lon2)) {                
                lat1=deg2rad(lat1);
                lat2=deg2rad(lat2);
                double dlon = deg2rad(lon2-lon1);
                double y = Math.Sin(dlon) * Math.Cos(lat2);
                double x = Math.Cos(lat1)*Math.Sin(lat2)-Math.Sin(lat1)*Math.Cos(lat2)*Math.Cos(dlon);
                // Atan2 gives -180..180; adding 360 and taking the remainder maps this to 0..360,
                // and rounding can give 360 (359.6 becomes 360).
                dir = myConvert.ToInt(Math.Round(((rad2deg(Math.Atan2(y,x)) + 360) %360)));
            }
            return dir;
        }
        private static string[] directs = {
            "N",    "NE",    "E",    "SE",    "S",    "SW",    "W",    "NW" };
        private static string[] longdirects = {
            "North",    "NorthEast",    "East",    "SouthEast",    "South",    "SouthWest",    "West",    "NorthWest" };

        public static double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        public static double rad2deg(double rad)
        {
            return (rad * 180.0 / Math.PI);
        }
        public static string degreesToName(int d)
        {
            return degreesToName(d,false);
        }
        public static string degreesToName(int d,bool longname)
        {
            // Each name covers 45 degrees centered on a multiple of 45: d=100 gives 122.5/45=2.72,
            // so index 2 and E; d=350 gives index 8, which resets to N.
            int i = (int)Math.Truncate((d + 22.5) / 45);
            if(i<0 || i>7) i=0;
            if(longname) return longdirects[i]; else return directs[i];
        }
        public static int nameToDegrees(string n)
        {
            int d = 0;
            for(int i=0; i<directs.Length; i++) {
                if(directs[i]==n) {
                    d=i*45;
                    break;
                }
            }
            return d;
        }
    }
}
