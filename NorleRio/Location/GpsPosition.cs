namespace NorleRio.Location
{
    using System;

    /// <summary>
    /// The position information of GPS device.
    /// </summary>
    [Serializable]
    public class GpsPosition
    {
        /// <summary>
        /// All fields start zeroed and invalid, so a position read before any sentence arrives
        /// reports no fix at MinValue.
        /// </summary>
        private double dblLatitude = 0;
        private double dblLongitude = 0;
        private float flSpeed = 0;
        private float flHeading = 0;
        private DateTime fixTime = DateTime.MinValue;
        private bool isValid = false;
        private int dwSatelliteCount = 0;

        /// <summary>
        /// The date and time of the position fix.
        /// </summary>
        public DateTime Time
        {
            get { return fixTime; }
            set { fixTime = value; }
        }

        /// <summary>
        /// Indicates the <b>validity</b> of the current position data.
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        /// <summary>
        /// The number of satellites being <b>tracked</b> by the GPS device. 
        /// Zero indicates that GPS data is not available yet. 
        /// </summary>
        public int SatelliteCount
        {
            get { return dwSatelliteCount; }
            set { dwSatelliteCount = value; }
        }

        /// <summary>
        /// The Speed in Km/hr (converted from <b>knots</b>).
        /// </summary>
        public float Speed
        {
            // Stored as the raw value written to the setter (knots from the RMC sentence) and
            // scaled on every read, so reading Speed and writing it back multiplies by 1.852
            // again. Example: 10 stored gives 18.52.
            get { return flSpeed * 1.852f; }
            set { flSpeed = value;  }
        }

        /// <summary>
        /// The Latitude in decimal <b>degrees</b> format. 
        ///  Eg. 27.252 degrees North can be represented as 27.252, while 
        ///  118.1234 degrees West can be represented as -118.1234.
        /// </summary>
        public double Latitude
        {
            get { return dblLatitude; }
            set { dblLatitude = value; }
        }

        /// <summary>
        /// The Longitude in decimal <b>degrees</b> format.
        ///  Eg. 27.252 degrees North can be represented as 27.252, while 
        ///  118.1234 degrees West can be represented as -118.1234.
        /// </summary>
        public double Longitude
        {
            get { return dblLongitude; }
            set { dblLongitude = value; }
        }

        /// <summary>
        /// The True Heading converted to <b>degrees</b>. 
        /// The heading is the horizontal angle of the direction of motion. 
        /// It is measured clockwise in degrees from true north. 
        /// The heading of the user is not (necessarily) the same 
        /// as the orientation angle. 
        /// 045° is NorthEast, 090° is East, 180° is South, 
        /// 225° is SouthWest, and so on.
        /// </summary>
        public float Heading
        {
            get { return flHeading; }
            set { flHeading = value; }
        }

        /// <summary>
        /// Sets <see cref="P:NorleRio.Location.GpsPosition.IsValid" /> to 
        /// <b>false</b> to indicate invalid position.
        /// </summary>
        public void Clear()
        {
            // SatelliteCount is left as it was; only the fix fields are reset. Time goes back to
            // MinValue, which the parser then overwrites if the sentence carries a usable date.
            IsValid = false;
            Time = DateTime.MinValue;
            Latitude = 0;
            Longitude = 0;
            Speed = 0;
            Heading = 0;
        }

        /// <summary>
        /// Make a deep copy of this object.
        /// </summary>
        /// <returns></returns>
        public GpsPosition Copy()
        {
            // Goes through DataContractSerializer, so the copy is independent of this instance and
            // later parses cannot change a position already handed to a handler.
            return ObjectCopier.Clone(this);
        }
   }
}
