/*
 * Converts between latitude/longitude in degrees and UTM easting/northing in meters on a chosen
 * ellipsoid, using Transverse Mercator series expansions. Both public methods take a mode index
 * into the paired radius and inverse-flattening tables, and both share the UTM scale factor and a
 * false easting of 500000. GeogToUTM can pick the zone from the longitude, but UTMtoGeog needs the
 * zone and hemisphere from the caller, so a round trip must pass back the same zone and a southern
 * flag for southern points. The private helpers build 100 km grid letters and split or join
 * degrees, minutes and seconds.
 */
using System;

namespace NorleRio
{
    public static class UTMConvert
    {
        #region Public-Methods

        //Convert geographic coordinates to UTM.
        public static void GeogToUTM(int mode, double latd, double lngd, ref int utmz, out double x, out double y)
        {
            //z = UTM zone;
            //x = Easting;
            //y = Northing;
            double pEarthMajorAxis;
            double pEarthFlattening;
            double polarRadius;

            // π/180, which turns degrees into radians; dividing by it turns radians back into
            // degrees.
            const double dblArc = 0.017453292519943295;

            double latRad;

            double primeVerticalRadius;

            double pow;
            double meridianArc;

            double arcAtOrigin;

            // Make sure we have some place to convert to and from...
            if (latd != 0 || lngd != 0)
            {

                // Determine the Datum that the caller is requesting (convert from it).
                pEarthMajorAxis = DatumEqRad[mode];
                // The flattening table stores the inverse, so 1 is divided by it. mode must be 0
                // to 13, the length of both tables; any other value throws
                // IndexOutOfRangeException.
                pEarthFlattening = 1 / DatumFlat[mode];

                polarRadius = pEarthMajorAxis * (1 - pEarthFlattening);

                x = 0;
                y = 0;

                var eccentricity = Math.Sqrt(1 - (polarRadius / pEarthMajorAxis) * (polarRadius / pEarthMajorAxis));

                latRad = latd * dblArc;
                // The zone is computed only when the caller passes zero or less, and is then
                // written back; for example, longitude -79.4 gives 1 + floor(100.6 / 6) = 17. A
                // positive utmz forces that zone.
                if (utmz <= 0) utmz = (int)(1 + Math.Floor((lngd + 180) / 6.0));

                var latBand = 0;
                if (latd > -80 && latd < 72)
                {
                    latBand = (int)Math.Floor((latd + 80) / 8) + 2;
                }

                if (latd > 72 && latd < 84)
                {
                    latBand = 21;
                }

                if (latd > 84)
                {
                    latBand = 23;
                }

                // For example, zone 17 gives 3 + 96 - 180 = -81 degrees.
                var centralMeridian = 3 + 6 * (utmz - 1) - 180;

                var eccSquared = 1 - (polarRadius / pEarthMajorAxis) * (polarRadius / pEarthMajorAxis);
                var eccPrimeSquared = (eccentricity * eccentricity) / (1 - eccentricity * eccentricity);
                primeVerticalRadius = pEarthMajorAxis / Math.Sqrt(1 - Math.Pow(eccentricity * Math.Sin(latRad), 2.0));
                var t1 = Math.Pow(Math.Tan(latRad), 2.0);
                pow = eccPrimeSquared * Math.Pow(Math.Cos(latRad), 2.0);
                // The longitude difference from the zone's central meridian, in radians, scaled by
                // cos(latitude). The easting and northing series are powers of this value.
                var lngOffset = (lngd - centralMeridian) * dblArc * Math.Cos(latRad);

                // Meridian arc from the equator to the latitude, as a series in eccentricity
                // squared; the last line scales it to meters by the major axis.
                meridianArc = latRad * (1 - eccSquared * (0.25 + eccSquared * (0.046875 + 5 * eccSquared / 256))); // Start of LatLon2UTM
                meridianArc -= Math.Sin(2 * latRad) * (eccSquared * (0.375 + eccSquared * (0.09375 + 45 * eccSquared / 1024)));
                meridianArc += Math.Sin(4 * latRad) * (eccSquared * eccSquared * (0.05859375 + eccSquared * 45 / 1024));
                meridianArc -= Math.Sin(6 * latRad) * (eccSquared * eccSquared * eccSquared * 0.011393229166666666);
                meridianArc = meridianArc * pEarthMajorAxis;

                arcAtOrigin = 0;
                // 500000 is added as false easting so points west of the central meridian keep a
                // positive easting.
                x = (k0 * primeVerticalRadius * lngOffset * (1 + lngOffset * lngOffset * ((1 - t1 + pow) / 6 + (lngOffset * lngOffset * (5 - 18 * t1 + (t1 * t1) + 72 * pow - 58 * eccPrimeSquared)) / 120))) + 500000;

                y = k0 * ((meridianArc - arcAtOrigin) + primeVerticalRadius * Math.Tan(latRad) * lngOffset * lngOffset * (0.5 + lngOffset * lngOffset * ((5 - t1 + 9 * pow + 4 * (pow * pow)) / 24 + lngOffset * lngOffset * (61 - 58 * t1 + (t1 * t1) + 600 * pow - 330 * eccPrimeSquared) / 720)));

                // Southern points come out negative and get the 10,000,000 false northing. No
                // hemisphere is returned, so the caller must keep track of it.
                if (y < 0)
                {
                    y = 10000000 + y;
                }
            }
            else
            {
                // An input of exactly 0,0 is treated as no position: both outputs are 0 and utmz
                // is left as passed.
                x = 0;
                y = 0;
            }
        }

        //Convert UTM back to geographic coordinates.
        public static void UTMtoGeog(int mode, bool sHem, int utmz, double x, double y, out double latd, out double lngd)
        {
            //z = UTM zone;
            //x = Easting;
            //y = Northing;
            double pEarthMajorAxis;
            double pEarthFlattening;
            double polarRadius;

            const double dblArc = 0.017453292519943295;

            //How to do UTM convert back to geographic.
            if (x != 0 || y != 0)
            {
                // Determine the datum that the caller is requesting (convert from it).
                pEarthMajorAxis = DatumEqRad[mode];
                pEarthFlattening = 1 / DatumFlat[mode];
                polarRadius = pEarthMajorAxis * (1 - pEarthFlattening);
                var eccentricity = Math.Sqrt(1 - (polarRadius / pEarthMajorAxis) * (polarRadius / pEarthMajorAxis));

                var eccSquared = 1 - (polarRadius / pEarthMajorAxis) * (polarRadius / pEarthMajorAxis);
                var eccPrimeSquared = (eccentricity * eccentricity) / (1 - eccentricity * eccentricity);
                var centralMeridian = 3 + 6 * (utmz - 1) - 180;
                var n = (1 - Math.Sqrt(1 - eccentricity * eccentricity)) / (1 + Math.Sqrt(1 - eccentricity * eccentricity));

                const double arcAtOrigin = 0.0;
                var northingArc = arcAtOrigin + (y / k0);

                if (sHem)
                {
                    // For southern points, the false northing is removed first, reversing what
                    // GeogToUTM added.
                    northingArc = arcAtOrigin + (y - 10000000) / k0;
                }

                // Inverts the leading term of the meridian arc to get a first latitude estimate,
                // then corrects it with a series in the eccentricity-derived ratio above. The
                // result is the footpoint latitude used by every later term.
                var dblOmega = northingArc / (pEarthMajorAxis * (1 - eccSquared * (0.25 + eccSquared * (0.046875 + 5 * eccSquared / 256))));
                var footpointLat = dblOmega + n * (1.5 - 27 * n * n / 32) * Math.Sin(2 * dblOmega) + n * n * (1.3125 - 55 * n * n / 32) * Math.Sin(4 * dblOmega);
                footpointLat += n * n * n * (Math.Sin(6 * dblOmega) * 151 / 96 + n * Math.Sin(8 * dblOmega) * 1097 / 512);

                var cTerm = eccPrimeSquared * Math.Pow(Math.Cos(footpointLat), 2.0);
                var Tc = Math.Pow(Math.Tan(footpointLat), 2.0);

                var primeVerticalRadius = pEarthMajorAxis / Math.Sqrt(1 - Math.Pow(eccentricity * Math.Sin(footpointLat), 2.0));
                var meridianRadius = primeVerticalRadius * (1 - eccentricity * eccentricity) / (1 - Math.Pow(eccentricity * Math.Sin(footpointLat), 2.0));

                // The easting with the false easting removed, scaled by the local radius and k0.
                var eastingRatio = (x - 500000) / (primeVerticalRadius * k0);

                var latSeries = eastingRatio * eastingRatio * (0.5 - eastingRatio * eastingRatio * (5 + 3 * Tc + 10 * cTerm - 4 * (cTerm * cTerm) - 9 * eccPrimeSquared) / 24);
                latSeries += Math.Pow(eastingRatio, 6) * (61 + 90 * Tc + 298 * cTerm + 45 * (Tc * Tc) - 252 * eccPrimeSquared - 3 * (cTerm * cTerm)) / 720;

                var latRad = footpointLat - primeVerticalRadius * Math.Tan(footpointLat) / meridianRadius * latSeries;

                latd = latRad / dblArc;

                var lngOffsetRad = eastingRatio * (1 + eastingRatio * eastingRatio * ((-1 - 2 * Tc - cTerm) / 6 + eastingRatio * eastingRatio * (5 - 2 * cTerm + 28 * Tc - 3 * (cTerm * cTerm) + 8 * eccPrimeSquared + 24 * (Tc * Tc)) / 120)) / Math.Cos(footpointLat);
                // The longitude offset in radians is converted back to degrees and added to the
                // central meridian of utmz.
                lngd = centralMeridian + lngOffsetRad / dblArc;
            }
            else
            {
                latd = 0;
                lngd = 0;
            }
        }

        #endregion Public-Methods

        #region Private-Methods

        /// <summary>
        /// Builds the two letters of the 100 km grid square. The column letter cycles every 24
        /// squares across all zones, and the row letter cycles every 20 squares, shifted by 5 in
        /// even zones. For example, zone 17, easting 630000, northing 4800000: floor(128 + 6.3) =
        /// 134 and 134 - 120 - 1 = 13 gives P, while row 48 - 40 = 8 gives J.
        /// </summary>
        static string MakeDigraph(int utmz, double x, double y)
        {
            var e = Math.Floor((utmz - 1) * 8 + (x / 100000));
            e = e - 24 * Math.Floor(e / 24) - 1;
            string digraph = DigraphLetrsE.Substring((int)e, 1);
            e = Math.Floor(y / 100000);
            if (utmz % 2 == 0)
            {
                e += 5;
            }
            e = e - 20 * Math.Floor(e / 20);
            digraph += DigraphLetrsN.Substring((int)e, 1);
            return digraph;
        }

        /// <summary>
        /// Splits decimal degrees using the absolute value, so the sign is dropped and seconds are
        /// truncated; 10.5 gives 10, 30, 0.
        /// </summary>
        static void DDtoDMS(double dd, out int deg, out int min, out int secs)
        {
            deg = (int)Math.Floor(Math.Abs(dd));
            min = (int)Math.Floor(60 * (Math.Abs(dd) - deg));
            secs = (int)(3600 * (Math.Abs(dd) - deg - (min / 60d)));
        }

        /// <summary>
        /// The sign is taken from deg alone; -10, 30, 0 gives -10.5.
        /// </summary>
        static double DMStoDD(int deg, int min, int secs)
        {
            var dd = Math.Abs(deg) + (min / 60d) + (secs / 3600d);
            if (deg < 0)
            {
                dd = -dd;
            }
            return dd;
        }

        #endregion Private-Methods

        #region Variable-Declarations

        /// <summary>
        /// The standard UTM scale factor on the central meridian, used in both directions.
        /// </summary>
        const double k0 = 0.9996;
        const string DigraphLetrsE = "ABCDEFGHJKLMNPQRSTUVWXYZ";
        const string DigraphLetrsN = "ABCDEFGHJKLMNPQRSTUV";

        /// <summary>
        /// Equatorial radii in meters, one per datum; entry i pairs with DatumFlat entry i through
        /// the mode argument.
        /// </summary>
        static double[] DatumEqRad = new double[14] {
			6378137.0,
			6378137.0,
			6378137.0,
			6378135.0,
			6378160.0,
			6378245.0,
			6378206.4,
			6378388.0,
			6378388.0,
			6378249.1,
			6378206.4,
			6377563.4,
			6377397.2,
			6377276.3
        };


        /// <summary>
        /// Inverse flattening for the same datums, in the same order.
        /// </summary>
        static double[] DatumFlat = new double[14] {
			298.2572236,
			298.2572236,
			298.2572215,
		    298.2597208,
			298.2497323,
		    298.2997381,
			294.9786982,
			296.9993621,
			296.9993621,
			293.4660167,
			294.9786982,
			299.3247788,
			299.1527052,
			300.8021499
        };

        #endregion Variable-Declarations
    }
}
