using System;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;

namespace NorleRio
{
    /// <summary>
    /// One reading of the reflectometer: the scanned sign bar code (empty when none was scanned)
    /// and the legend and background retroreflectivity at 0.2 degrees observation angle.
    /// </summary>
    public class ReflectData
    {
        public string BarCode = String.Empty;
        public double LegendPt2;
        public double BackgroundPt2;
    }

    /// <summary>
    /// Reads the reflectometer on a serial port (9600 baud, 8N1). Each line it sends is one
    /// reading, "bar code,legend,background" with invariant-culture numbers, and raises DataEvent,
    /// on the thread of InvokeForm when one is set, as Gps does.
    /// </summary>
    public class ReflectHandler
    {
        public delegate void DataEventHandler(ReflectData data);
        public event DataEventHandler DataEvent;

        private SerialPort serialPort = null;
        private string partStr = "";

        public Form InvokeForm { get; set; }

        public void Open(string comPort)
        {
            Close();
            try
            {
                serialPort = new SerialPort(comPort, 9600, Parity.None, 8, StopBits.One);
                serialPort.DataReceived += serialPort_DataReceived;
                serialPort.Open();
            }
            catch (Exception x)
            {
                serialPort = null;
                throw new ArgumentException(String.Format("Reflectometer error: Unable to open serial device {0}", comPort), x);
            }
        }

        public void Close()
        {
            if (serialPort != null)
            {
                try
                {
                    serialPort.DataReceived -= serialPort_DataReceived;
                    serialPort.Close();
                }
                catch { }
                serialPort = null;
            }
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string msg = partStr;
            try
            {
                msg += serialPort.ReadExisting();
            }
            catch { }
            int index;
            while ((index = msg.IndexOfAny(new[] { '\r', '\n' })) >= 0)
            {
                ParseLine(msg.Substring(0, index));
                msg = msg.Substring(index + 1);
            }
            partStr = msg;
        }

        private void ParseLine(string line)
        {
            var fields = line.Split(',');
            double legend, background;
            if (fields.Length < 3
                || !Double.TryParse(fields[1], NumberStyles.Float, CultureInfo.InvariantCulture, out legend)
                || !Double.TryParse(fields[2], NumberStyles.Float, CultureInfo.InvariantCulture, out background))
                return;
            var data = new ReflectData { BarCode = fields[0].Trim(), LegendPt2 = legend, BackgroundPt2 = background };
            if (DataEvent == null) return;
            if (InvokeForm != null)
            {
                if (!InvokeForm.Disposing) InvokeForm.BeginInvoke(DataEvent, data);
            }
            else
                DataEvent(data);
        }
    }
}
