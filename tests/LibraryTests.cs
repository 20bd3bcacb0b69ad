/*
 * Pins down the library helpers by their results: myConvert's fallbacks, rounding and minute- and
 * millisecond-based dates, and myDataRow's reading of absent, null and padded columns. It also
 * covers UTM and great-circle arithmetic, the Set bit flags, the literal SQL that SqlHelper writes
 * for SQL Server and for Access, and a CryptoEngine round trip. Each test calls the helpers
 * directly, without a database or form.
 */
using System;
using System.Data;
using NorleRio;
using NorleRio.Library;
using Xunit;

namespace BelviTor.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void MyConvertFallsBackToTheDefaultForNullDbNullAndBadText()
        {
            Assert.Equal(7, myConvert.ToInt(DBNull.Value, 7));
            Assert.Equal(0, myConvert.ToInt("x"));
            Assert.Equal(42, myConvert.StrToIntDef("42", 0));
            Assert.Equal(1.5, myConvert.StrToFloatDef("1.5x", 1.5));
            Assert.Equal("", myConvert.ToString(null));
            Assert.Equal(DateTime.MinValue, myConvert.StrToDate("no date"));
        }

        [Fact]
        public void MyConvertRoundsClampsAndReadsOnlyTrueFalseText()
        {
            // 2.5 becomes 2, so a half is rounded to the even neighbour rather than up. 1e20,
            // beyond the int range, is clamped to int.MaxValue instead of overflowing.
            Assert.Equal(2, myConvert.ToInt32(2.5));
            Assert.Equal(int.MaxValue, myConvert.ToInt32(1e20));
            Assert.Equal(1, myConvert.ToInt32(true));
            // Only the words true and false are read from text, in any case. The text 1 gives
            // false, while the number 1 gives true.
            Assert.False(myConvert.ToBoolean("1"));
            Assert.True(myConvert.ToBoolean("TRUE"));
            Assert.True(myConvert.ToBoolean(1));
        }

        [Fact]
        public void IntsAndDoublesAreMinutesAndMillisecondsSinceMinValue()
        {
            var d = DateTime.MinValue.AddMinutes(90);
            Assert.Equal(d, myConvert.ToDateTime(90));
            Assert.Equal(90, myConvert.ToInt32(d));
            Assert.Equal(d, myConvert.ToDateTime(myConvert.ToDouble(d)));
        }

        [Fact]
        public void ToTimePutsCompactAndColonTimesOnTheDate()
        {
            var day = new DateTime(2026, 5, 1, 17, 0, 0);
            // The compact form 930 is read as hour 9 and minute 30 and put on the given day's
            // date, dropping the day's own 17:00.
            Assert.Equal(day.Date.AddHours(9).AddMinutes(30), myConvert.ToTime("930", day));
            Assert.Equal(day.Date.Add(new TimeSpan(13, 5, 7)), myConvert.ToTime("13:05:07", day));
            // Text that is not a valid time, such as 99:99, yields the day's midnight.
            Assert.Equal(day.Date, myConvert.ToTime("99:99", day));
        }

        [Fact]
        public void MyDataRowReadsAbsentColumnsAndNullsAsDefaults()
        {
            var dt = new DataTable();
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("amount", typeof(object));
            dt.Rows.Add("Stop  ", DBNull.Value);
            var row = new myDataRow(dt.Rows[0]);
            // Column names match whatever their case, and fetch trims the trailing spaces. ifetch
            // turns DBNull into 0. ofetch returns DBNull as it is, but null for a column the row
            // lacks. A row made with no DataRow fetches the empty string.
            Assert.Equal("Stop", row.fetch("NAME"));
            Assert.Equal(0, row.ifetch("amount"));
            Assert.IsType<DBNull>(row.ofetch("amount"));
            Assert.Null(row.ofetch("missing"));
            Assert.Equal("", new myDataRow().fetch("name"));
        }

        [Fact]
        public void MyDataRowReadsADateInTheFormatWhetherOrNotTheTextHasAnAmPmMarker()
        {
            var dt = new DataTable();
            dt.Columns.Add("h24", typeof(string));
            dt.Columns.Add("h12", typeof(string));
            dt.Rows.Add("2026-05-01 13:05", "2026-05-01 01:05 PM");
            var row = new myDataRow(dt.Rows[0]);
            DateTime when;
            // Both reads give 13:05. The hh and tt format still reads the 24-hour text, and the HH
            // format still reads text ending in PM, so a mismatch over the AM/PM marker does not
            // fail the read.
            Assert.True(row.dtfetch("h24", "yyyy-MM-dd hh:mm tt", out when));
            Assert.Equal(new DateTime(2026, 5, 1, 13, 5, 0), when);
            Assert.True(row.dtfetch("h12", "yyyy-MM-dd HH:mm", out when));
            Assert.Equal(new DateTime(2026, 5, 1, 13, 5, 0), when);
        }

        [Fact]
        public void UtmConversionRoundTripsAndKeepsTheZone()
        {
            int zone = 17;
            double x, y, lat, lon;
            // Longitude -79.3832 falls in zone 17, floor((-79.3832 + 180) / 6) + 1 = 17, and the
            // zone passed by ref comes back unchanged. The easting is about 630 km because the
            // point lies some 1.6 degrees east of the zone's central meridian at -81.
            UTMConvert.GeogToUTM(1, 43.6532, -79.3832, ref zone, out x, out y);
            Assert.Equal(17, zone);
            Assert.InRange(x, 630000, 631000);
            Assert.InRange(y, 4833000, 4835000);
            UTMConvert.UTMtoGeog(1, false, zone, x, y, out lat, out lon);
            Assert.Equal(43.6532, lat, 4);
            Assert.Equal(-79.3832, lon, 4);
            // A point on the equator has northing 0 and is converted both ways.
            UTMConvert.GeogToUTM(1, 0, -80, ref zone, out x, out y);
            Assert.InRange(x, 611000, 612000);
            Assert.Equal(0, y, 3);
            UTMConvert.UTMtoGeog(1, false, zone, x, y, out lat, out lon);
            Assert.Equal(-80, lon, 4);
        }
    }

    public class GlobeTests
    {
        [Fact]
        public void DistanceAndDirectionBetweenTwoPoints()
        {
            // One degree of latitude is sixty nautical miles.
            Assert.InRange(Globe.distance(45, -75, 46, -75), 111189, 111190.2);
            Assert.Equal(0, Globe.direction(45, -75, 46, -75));
            Assert.Equal(90, Globe.direction(0.001, -75, 0.001, -74));
            Assert.Equal(0, Globe.direction(45, -75, 45, -75));
            // Rounding puts the cosine sum of this point with itself just above 1.
            Assert.Equal(0, Globe.distance(43.9, -79.5, 43.9, -79.5));
        }

        [Fact]
        public void CompassNamesCoverFortyFiveDegreesEach()
        {
            // Each name covers 45 degrees around its point, so 30 is NE and 340 is N.
            // nameToDegrees reads only the short names and gives 0 for West.
            Assert.Equal("NE", Globe.degreesToName(30));
            Assert.Equal("N", Globe.degreesToName(340));
            Assert.Equal("SouthWest", Globe.degreesToName(225, true));
            Assert.Equal(270, Globe.nameToDegrees("W"));
            Assert.Equal(0, Globe.nameToDegrees("West"));
        }
    }

    public class SetTests
    {
        [Fact]
        public void FlagsPackIntoTheIntByPosition()
        {
            var s = new Set(8, 5);
            Assert.True(s[0]);
            Assert.False(s[1]);
            Assert.True(s[2]);
            s[7] = true;
            s[0] = false;
            // The initial value 5 is binary 101, setting flags 0 and 2. After setting 7 and
            // clearing 0, the set holds flags 2 and 7, 4 + 128 = 132.
            Assert.Equal(132, s.Data);
            s.Reset(4);
            Assert.Equal(0, s.Data);
        }

        [Fact]
        public void MoreThanThirtyTwoFlagsCannotBeMade()
        {
            // The flags live in one 32-bit int, so asking for 33 of them throws.
            Assert.ThrowsAny<Exception>(() => new Set(33));
        }
    }

    public class SqlHelperTests
    {
        [Fact]
        public void SqlServerInsertAndUpdateWriteLiterals()
        {
            var h = new SqlHelper();
            h.Add("name", "O'Hara");
            h.Add("visual", true);
            h.Add("ratio", 1.25);
            h.Add("insp_date", new DateTime(2026, 3, 4, 5, 6, 7, 89));
            h.Add("done", DateTime.MinValue);
            h.Add("picture", new byte[] { 1, 171 });
            // The apostrophe is doubled, true is written 1, the date keeps its milliseconds as
            // .089, DateTime.MinValue becomes NULL, and the bytes 1 and 171 become the hex literal
            // 0x01AB. Every column name is bracketed.
            Assert.Equal("INSERT INTO signs ([name], [visual], [ratio], [insp_date], [done], [picture]) VALUES ('O''Hara', 1, 1.25, '2026-03-04 05:06:07.089', NULL, 0x01AB)",
                h.BuildCmd("signs", true));
            h.Clear();
            h.Add("status", 3);
            h.Add("comments", "null", false);
            h.Add("status", 4);
            // Adding status a second time replaces its first value and moves it behind comments.
            // The third argument false writes the text null unquoted.
            Assert.Equal("UPDATE incidents SET [comments] = null, [status] = 4 WHERE issue_id = @issue",
                h.BuildCmd("incidents", false, "WHERE issue_id = @issue"));
            Assert.Equal("UPDATE clients SET [comments] = null, [status] = 4 WHERE code = 'A'", h.BuildUpdate("UPDATE clients", "WHERE code = 'A'"));
        }

        [Fact]
        public void AccessWritesHashDatesTimesOnlyAndTrueFalse()
        {
            var h = new SqlHelper(SqlHelper.dbType.Access);
            h.Add("InspectionDate", new DateTime(2026, 3, 4));
            h.Add("InspectionTime", DateTime.MinValue.AddHours(14.5));
            h.Add("X co-ordinates", 630123);
            h.Add("Night", false);
            h.Add("General Comments", DBNull.Value);
            // For Access, a date is wrapped in #. A value on DateTime.MinValue's day is written as
            // a time only, so 14.5 hours gives 14:30:00, and false is written False rather than 0.
            Assert.Equal("INSERT INTO tblInspectionForm ([InspectionDate], [InspectionTime], [X co-ordinates], [Night], [General Comments]) VALUES (#2026-03-04 00:00:00#, #14:30:00#, 630123, False, NULL)",
                h.BuildInsert("INSERT INTO tblInspectionForm"));
        }
    }

    public class SecurityTests
    {
        [Fact]
        public void CryptoEngineRoundTripsAKeyText()
        {
            const string key = "12;1;4c4c4544-0042;ABCD;77";
            foreach (var hashing in new[] { true, false })
            {
                var cipher = CryptoEngine.Encrypt(key, hashing);
                // The key's plain text must not show in the cipher. Each mode must decrypt its own
                // output, and the two modes must give different ciphers for the same text.
                Assert.DoesNotContain("ABCD", cipher);
                Assert.Equal(key, CryptoEngine.Decrypt(cipher, hashing));
            }
            Assert.NotEqual(CryptoEngine.Encrypt(key, true), CryptoEngine.Encrypt(key, false));
        }
    }
}
