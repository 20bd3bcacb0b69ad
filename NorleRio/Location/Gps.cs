namespace NorleRio.Location
{
    using System;
    using System.Globalization;
    using System.IO.Ports;
    using System.Windows.Forms;
    /// <summary>
    /// Reads NMEA 0183 sentences(version 3.01) from a particular serial 
    /// port and provides them as easy to use .NET types. Rather than 
    /// implementing atomic structs for each type of sentence, this class 
    /// relies on a few basic structs and exposes some convenient events 
    /// ready-made for the average programmer. 
    /// </summary>
    public class Gps
    {
        #region Variable Declarations
        /// <summary>
        /// An event notifying changes of positions.
        /// </summary>
        public event LocationChangedEventHandler LocationChanged;
        private SerialPort serialPort = null;
        private GpsPosition position = new GpsPosition();
        /// <summary>
        /// if the invokeForm have been set to a form, 
        /// then the locationChange event is not sent to raiser direcly,
        /// but sented to the Invoke method of the invokeForm.
        /// </summary>
        private Form mForm = null;

        #endregion

        #region Public Properties

        /// <summary>
        /// see <see cref="mForm"/>.
        /// </summary>
        public Form InvokeForm
        {
            get { return mForm; }
            set { mForm = value; }
        }

        /// <summary>
        /// The name of the serial communications port used, as a string.
        /// </summary>
        public string comPort
        {
            get
            {
                return serialPort != null ? serialPort.PortName : string.Empty;
            }
        }

        /// <summary>
        /// If the GPS device is open.
        /// </summary>
        public bool Opened
        {
            get
            {
                if (serialPort != null)
                    return serialPort.IsOpen;
                else
                    return false;
            }
        }

        #endregion

        #region Public Methods

        private void serialPort_DataReceived(
            object sender, SerialDataReceivedEventArgs e)
        {
            // If ReadExisting throws, msg stays empty and the held partial line is lost, because
            // partStr is overwritten with it below.
            string msg = string.Empty;
            try
            {
                msg = partStr + serialPort.ReadExisting();
            }
            catch { }

            int index;
            // Splits on CRLF; each complete line is parsed and the tail without a terminator is
            // kept in partStr to be joined with the next chunk.
            while ((index = msg.IndexOf("\r\n")) >= 0)
            {
                ParseSentence(msg.Substring(0, index));
                msg = msg.Substring(index + 2);
            }
            partStr = msg;
        }

        /// <summary>
        /// Converts degrees and decimal minutes to decimal degrees format. 
        /// </summary>
        /// <param name="degrees">Degrees part of position</param>
        /// <param name="minutes">Decimal minutes part of position</param>
        /// <param name="isNegative">Negative location(South/West)</param>
        /// <returns>Location in decimal degrees</returns>
        /// <example>
        /// double lat = ToDecimalDegrees(27, 15.12, false);
        /// double lon = ToDecimalDegrees(118, 7.401, true);
        /// </example>
        public double ToDecimalDegrees(
            int degrees, double minutes, bool isNegative)
        {
            // Rounded to six decimals before the sign is applied. Example: 27 degrees and 15.12
            // minutes gives 27.252; 118 and 7.401 West gives -118.12335.
            double value = Math.Round(degrees + (minutes / 60), 6);
            if (isNegative) value = -value;
            return value;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Holds the unterminated end of the last chunk between DataReceived calls.
        /// </summary>
        private string partStr = "";

        private void ParseSentence(string msg)
        {
            if (msg.StartsWith("$GPRMC"))
            {
                //Format of GPRMC sentence: $GPRMC,tttttt,S,2907.499,N,11206.014,E,000.0,309.6,260104,A*66
                string[] paramArray = msg.Split(',');
                // Twelve fields are needed so indexes 1 to 9 can be read without a range check;
                // shorter sentences are dropped and raise no event.
                if (paramArray.Length >= 12 )
                {
                    try
                    {
                        // A status other than "A" clears the fields, but parsing continues, so an
                        // invalid fix can still carry time and coordinates from this sentence.
                        position.IsValid = paramArray[2] == "A";
                        if (!position.IsValid)
                            position.Clear();
                        DateTime date;
                        // The date sets Time at midnight and the time of day is then added to it,
                        // so the date must be parsed first. If the date fails, the time is added
                        // to the date Time already held.
                        if (DateTime.TryParseExact(paramArray[9], "ddMMyy",
                            null, System.Globalization.DateTimeStyles.AllowLeadingWhite |
                            System.Globalization.DateTimeStyles.AllowTrailingWhite |
                            System.Globalization.DateTimeStyles.NoCurrentDateDefault |
                            System.Globalization.DateTimeStyles.AllowInnerWhite,
                            out date))
                            position.Time = date;
                        else
                            position.Time = position.Time.Date;
                        if (paramArray[1].Length >= 6)
                        {
                            if (DateTime.TryParseExact(paramArray[1].Substring(0, 6),
                            "HHmmss", null, System.Globalization.DateTimeStyles.AllowLeadingWhite |
                            System.Globalization.DateTimeStyles.AllowTrailingWhite |
                            System.Globalization.DateTimeStyles.NoCurrentDateDefault |
                            System.Globalization.DateTimeStyles.AllowInnerWhite,
                            out date))
                                position.Time += date.TimeOfDay;
                        }
                        // Latitude is ddmm.mmm: the first two characters are degrees and the rest
                        // are minutes. A field shorter than two characters leaves the old value in
                        // place.
                        if (paramArray[3].Length >= 2)
                        {
                            string latStr = paramArray[3];
                            int latDeg = 0;
                            if (int.TryParse(latStr.Substring(0, 2), out latDeg))
                            {
                                double latMin = 0;
                                // Invariant culture so that a decimal point parses under cultures
                                // that use a comma.
                                if (double.TryParse(latStr.Substring(2), NumberStyles.Float, CultureInfo.InvariantCulture, out latMin))
                                    position.Latitude = ToDecimalDegrees(latDeg, latMin, paramArray[4] == "S");
                            }
                        }
                        // Longitude is dddmm.mmm, with three degree digits.
                        if (paramArray[5].Length >= 3)
                        {
                            string lonStr = paramArray[5];
                            int lonDeg = 0;
                            if (int.TryParse(lonStr.Substring(0, 3), out lonDeg))
                            {
                                double lonMin = 0;
                                if (double.TryParse(lonStr.Substring(3), NumberStyles.Float, CultureInfo.InvariantCulture, out lonMin))
                                    position.Longitude = ToDecimalDegrees(lonDeg, lonMin, paramArray[6] == "W");
                            }
                        }
                        float result;
                        if (float.TryParse(paramArray[7], NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                            position.Speed = result;
                        if (float.TryParse(paramArray[8], NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                            position.Heading = result;
                    }
                    catch (Exception)
                    {
                        // Any exception marks the fix invalid, but the event below is still raised
                        // with the partly updated values.
                        position.IsValid = false;
                    }
                    if (LocationChanged != null)
                    {
                        // Each handler gets a snapshot, because position is reused for every
                        // sentence on the serial event thread.
                        LocationChangedEventArgs LCE = new LocationChangedEventArgs(position.Copy());
                        if (mForm != null)
                        {
                            // BeginInvoke queues the event on the form's thread without waiting.
                            // If the form is disposing, disposed or has no window yet, this fix
                            // is dropped.
                            if (!mForm.Disposing)
                                try { mForm.BeginInvoke(LocationChanged, new object[] { this, LCE }); }
                                catch (InvalidOperationException) { }
                        }
                        else
                            LocationChanged(this, LCE);
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Constructor.
        /// </summary>
        public Gps()
        { }
        /// <summary>
        /// Destructor.
        /// </summary>
        ~Gps()
        {
            // The finalizer closes the port if Close was not called.
            Close();
        }

        #region GPS functions
        /// <summary>
        /// Open a comm port for a GPS device.
        /// </summary>
        /// <param name="comPort"></param>
        public void Open(string comPort)
        {
            // A port that is already open is closed before the new one is made, but its
            // DataReceived handler is not detached.
            if (serialPort != null)
            {
                try
                {
                    if (serialPort.IsOpen)
                        serialPort.Close();
                }
                catch { }
            }
            try
            {
                // 4800 baud, 8 data bits, no parity; the stop bits are left at the SerialPort
                // default.
                serialPort = new SerialPort(comPort, 4800, Parity.None, 8);
                serialPort.DataReceived += new SerialDataReceivedEventHandler(
                    serialPort_DataReceived);
                serialPort.Open();
            }
            catch (Exception x)
            {
                // Any failure while creating or opening the port is rethrown as ArgumentException,
                // with the cause as the inner exception.
                throw new ArgumentException(
                    string.Format("GPS error: Unable to open serial device {0}", comPort), x);
            }
        }
        /// <summary>
        /// Close current used comm port for the GPS device.
        /// </summary>
        public void Close()
        {
            if (serialPort != null)
            {
                try
                {
                    serialPort.DataReceived -= new SerialDataReceivedEventHandler(
                        serialPort_DataReceived);
                    serialPort.Close();
                    // The reference is cleared only if Close succeeds; if it throws, Opened still
                    // queries the old port.
                    serialPort = null;
                }
                catch { }
            }
        }
        #endregion
    }
}
