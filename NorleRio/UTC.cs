using System;

namespace NorleRio
{
    /// <summary>
    /// Converts the UTC times the program stores (GPS times) to the time zone chosen in the
    /// settings, from its row in the master table timezones (utc_offset in minutes, dst when North
    /// American daylight saving applies). With no zone chosen the machine's own zone is used.
    /// </summary>
    public static class UTC
    {
        public static string DataBaseConnection { get; set; }

        private static int? offset = null;
        private static bool dst = false;

        public static void SetCurrentTimeZone(string name)
        {
            offset = null;
            var L = new SqlStmt { ConnectionData = DataBaseConnection };
            try
            {
                L.Add("name", name);
                if (L.DoSQL("SELECT utc_offset, dst FROM timezones WHERE name = @name"))
                {
                    offset = L.ifetch("utc_offset");
                    dst = L.tfetch("dst");
                }
            }
            finally
            {
                L.Close();
            }
        }

        public static DateTime ConvertDateTime(DateTime utc)
        {
            if (offset == null) return DateTime.SpecifyKind(utc, DateTimeKind.Utc).ToLocalTime();
            var local = DateTime.SpecifyKind(utc.AddMinutes(offset.Value), DateTimeKind.Unspecified);
            // Daylight time runs from 2:00 on the second Sunday of March to 2:00 (daylight) on
            // the first Sunday of November; local is standard time here.
            if (dst && local >= Sunday(local.Year, 3, 2).AddHours(2) && local < Sunday(local.Year, 11, 1).AddHours(1))
                local = local.AddHours(1);
            return local;
        }

        private static DateTime Sunday(int year, int month, int nth)
        {
            var first = new DateTime(year, month, 1);
            return first.AddDays(((7 - (int)first.DayOfWeek) % 7) + 7 * (nth - 1));
        }
    }
}
