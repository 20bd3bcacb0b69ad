using System;
using System.Linq;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;
using SignReflectivity;
using Telerik.WinControls.UI;
using Xunit;
using static BelviTor.Tests.Kit;

namespace BelviTor.Tests
{
    /// <summary>
    /// The sign inspection tab: signControl created, given its client and shown as frmMain does.
    /// </summary>
    public class SignControlTests : IClassFixture<SignServer>, IDisposable
    {
        private readonly signControl sc = new signControl { cClient = SignServer.Client };
        private readonly Form host;

        public SignControlTests()
        {
            host = Host(sc);
        }

        public void Dispose()
        {
            host.Dispose();
        }

        private void Select(string combo, string text)
        {
            var cbx = F<RadDropDownList>(sc, combo);
            cbx.SelectedItem = cbx.Items.First(i => i.Text == text);
        }

        private string T(string box)
        {
            return F<Control>(sc, box).Text;
        }

        private void Set(string box, string text)
        {
            F<Control>(sc, box).Text = text;
        }

        /// <summary>A GPS fix, handed on as frmMain hands on the receiver's.</summary>
        private void Fix(double lat, double lon, int heading)
        {
            var p = new NorleRio.Location.GpsPosition { Latitude = lat, Longitude = lon, Heading = heading, IsValid = true, Speed = 10 };
            sc.GPSLocation_LocationChanged(this, new NorleRio.Location.LocationChangedEventArgs(p));
        }

        [Fact]
        public void ANewSignIsSavedAndReopenedWithItsTypeAndPosition()
        {
            Set("ebxSignID", "S-100");
            Select("cbxNames", "Stop");
            Assert.Equal("Ra-1", T("cbxOTM"));
            Assert.Equal("60 x 60", T("cbxSize"));
            Assert.Equal("35", T("ebxTargetText"));
            Assert.Equal("7", T("ebxTargetFace"));
            Select("cbxOTM", "Ra-1-90");
            Assert.Equal("90 x 90", T("cbxSize"));
            Set("ebxStreet", "Main St");
            Set("ebxDirection", "NE");
            Fix(43.5, -80.25, 90);
            Click(sc, "btnGetGPS");
            int zone = 17;
            double east, north;
            UTMConvert.GeogToUTM(1, 43.5, -80.25, ref zone, out east, out north);
            string northing = string.Format("{0:0.###}", north);
            Assert.Equal(northing, T("ebxLatitude"));
            Assert.Equal(string.Format("{0:0.###}", east), T("ebxLongitude"));
            Click(sc, "btnSignSave");

            Click(sc, "btnClear");
            Assert.Equal("", T("ebxStreet"));
            Set("ebxSignID", "S-100");
            Assert.Equal("Ra-1-90", T("cbxOTM"));
            Assert.Equal("Main St", T("ebxStreet"));
            Assert.Equal("NE", T("ebxDirection"));
            Assert.Equal(northing, T("ebxLatitude"));
        }
    }
}
