/*
 * Holds the application's shared constants and state: display format strings, Employee role codes,
 * the single log and replication objects, and the selected client.
 */
namespace NorleRio.Library
{
    public static class Global
    {
        public const string DATE_FORMAT = "MMM-dd-yyyy";
        public const string TIME_FORMAT = "HH:mm";
        public const string DATETIME_FORMAT = "MMM-dd-yyyy HH:mm";
        public const string FULLDATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";

        public enum Employee
        {
            Null = 0,
            User = 1,
            Requester = 2,
            Checker = 3,
            Patroller = 4,
            Operator = 5,
            etDriver = 6
        }

        public static MessLog messLog = new MessLog("log\\RPatrol.log");
        public static Replicate replicate = new Replicate();
        /// <summary>
        /// Starts equal to Database.NOCLIENT.
        /// </summary>
        public static string SelectedClient = "Clients";

        public static bool ReplicateClient = false;
    }
}
