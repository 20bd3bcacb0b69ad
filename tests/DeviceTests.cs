/*
 * Drives the GPS and reflectometer handlers without a serial port. Feed reaches each handler's
 * private line parser by reflection and hands it one line, and each test listens on the handler's
 * event to see what, if anything, that line produced. The GPS tests trace an RMC sentence into a
 * position, show which sentences are dropped, and check that opening an absent port throws. The
 * reflectometer tests do the same for its comma-separated readings.
 */
using System;
using System.Reflection;
using NorleRio;
using NorleRio.Location;
using Xunit;

namespace BelviTor.Tests
{
    /// <summary>
    /// Mono's SerialPort raises no DataReceived, so a line is handed to the reader the port
    /// handler calls.
    /// </summary>
    public class DeviceTests
    {
        private static void Feed(object device, string method, string line)
        {
            // GetMethod looks only at non-public instance methods here. A misspelt or public
            // method name returns null, so the test fails with a NullReferenceException at Invoke
            // rather than at an assertion.
            device.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(device, new object[] { line });
        }

        [Fact]
        public void GpsReadsAnRmcSentence()
        {
            var gps = new Gps();
            GpsPosition fix = null;
            gps.LocationChanged += (s, e) => fix = e.Position;
            Feed(gps, "ParseSentence", "$GPRMC,123519,A,4807.038,N,01131.000,W,022.4,084.4,230394,003.1,W*6A");
            Assert.True(fix.IsValid);
            Assert.Equal(new DateTime(1994, 3, 23, 12, 35, 19), fix.Time);
            // Latitude 4807.038 N is 48 degrees plus 7.038 minutes, 48 + 7.038/60 = 48.1173.
            // Longitude 01131.000 W is 11 + 31/60 = 11.516667, made negative for west.
            Assert.Equal(48.1173, fix.Latitude, 6);
            Assert.Equal(-11.516667, fix.Longitude, 6);
            Assert.Equal(84.4f, fix.Heading);
            // A sentence for a form whose window is not made yet, or is gone, is dropped.
            using (var form = new System.Windows.Forms.Form())
            {
                gps.InvokeForm = form;
                Feed(gps, "ParseSentence", "$GPRMC,123520,A,4807.038,N,01131.000,W,022.4,084.4,230394,003.1,W*6A");
                form.Show();
                form.Close();
                Feed(gps, "ParseSentence", "$GPRMC,123521,A,4807.038,N,01131.000,W,022.4,084.4,230394,003.1,W*6A");
            }
            // The time is still the first fix's 12:35:19, which shows that neither the 12:35:20
            // nor the 12:35:21 sentence raised LocationChanged.
            Assert.Equal(new DateTime(1994, 3, 23, 12, 35, 19), fix.Time);
        }

        [Fact]
        public void GpsDropsShortSentencesAndFlagsAVoidFix()
        {
            var gps = new Gps();
            int events = 0;
            GpsPosition fix = null;
            gps.LocationChanged += (s, e) => { events++; fix = e.Position; };
            Feed(gps, "ParseSentence", "$GPRMC,123519,A,4807.038,N");
            Feed(gps, "ParseSentence", "$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47");
            Assert.Equal(0, events);
            // An RMC sentence with status V and empty position fields still raises the event once,
            // with IsValid false. The cut-off RMC and the GGA sentence above raised none.
            Feed(gps, "ParseSentence", "$GPRMC,123519,V,,,,,,,230394,,,N*53");
            Assert.Equal(1, events);
            Assert.False(fix.IsValid);
        }

        [Fact]
        public void GpsOpenOfAMissingPortThrows()
        {
            var e = Assert.Throws<ArgumentException>(() => new Gps().Open("/dev/no-such-gps"));
            Assert.Contains("/dev/no-such-gps", e.Message);
        }

        [Fact]
        public void ReflectometerLineGivesBarCodeLegendAndBackground()
        {
            var rf = new ReflectHandler();
            ReflectData data = null;
            rf.DataEvent += d => data = d;
            Feed(rf, "ParseLine", "SGN-0042,312.5,47.25");
            Assert.Equal("SGN-0042", data.BarCode);
            Assert.Equal(312.5, data.LegendPt2);
            Assert.Equal(47.25, data.BackgroundPt2);
            Feed(rf, "ParseLine", ",80,12");
            Assert.Equal(String.Empty, data.BarCode);
            Assert.Equal(80, data.LegendPt2);
        }

        [Fact]
        public void ReflectometerSkipsLinesThatAreNoReadingAndOpenFailureThrows()
        {
            var rf = new ReflectHandler();
            int events = 0;
            rf.DataEvent += d => events++;
            Feed(rf, "ParseLine", "READY");
            Feed(rf, "ParseLine", "A1,abc,12");
            Assert.Equal(0, events);
            Assert.Throws<ArgumentException>(() => rf.Open("/dev/no-such-reflectometer"));
        }
    }
}
