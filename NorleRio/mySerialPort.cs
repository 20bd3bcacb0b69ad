using System;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace NorleRio
{
    public static class mySerialPort
    {
        /// <summary>
        /// The names of the serial ports, as SerialPort.Open takes them.
        /// </summary>
        public static string[] GetSerialPortNames()
        {
            return SerialPort.GetPortNames().OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// The port names for display, each with its driver where the system tells it.
        /// </summary>
        public static string[] myGetSerialPortNames()
        {
            return GetSerialPortNames().Select(s =>
            {
                var driver = "/sys/class/tty/" + Path.GetFileName(s) + "/device/driver";
                return Directory.Exists(driver) ? String.Format("{0} ({1})", s, Path.GetFileName(new DirectoryInfo(driver).FullName)) : s;
            }).ToArray();
        }
    }
}
