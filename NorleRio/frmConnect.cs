/*
 * Lets the user pick a serial port and opens it on whichever of rfHandler or gpsLocation the
 * caller set before showing the dialog. Loading the form fills the list through the refresh
 * handler, with NO_PORT always first. On a successful choice the port name goes into selectedPort
 * and the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorleRio.Library;
using NorleRio.Location;
namespace NorleRio {
    public partial class frmConnect : Form {
        public const String NO_PORT = "None";
        public ReflectHandler rfHandler = null;
        public Gps gpsLocation = null;
        public String selectedPort = String.Empty;
        public frmConnect() { InitializeComponent(); }

        /// <summary>
        /// All three buttons are switched off while a refresh or open runs, and the finally blocks
        /// switch them back on.
        /// </summary>
        private void EnableButtons(bool en) {
            btnRefresh.Enabled = en;
            btnCancel.Enabled = en;
            btnConnect.Enabled = en;
            }

        private void btnRefresh_Click(object sender, EventArgs e) {
            EnableButtons(false);
            try {           // use a try-finally to ensure the EnableBUttons is executed after run even if error occurs
                // Grab the serial port names
                string[] ports = mySerialPort.GetSerialPortNames();
                Cursor.Current = Cursors.WaitCursor;
                // Add valid items to the list box
                List<String> list = new List<string>();
                list.Add(NO_PORT);
                // Every lowercase "w" is stripped from each port name before it is listed.
                foreach (string s in ports) { list.Add(s.Replace("w",String.Empty)); }
                lstDevices.DataSource = list;
                Cursor.Current = Cursors.Default;
                }
            finally {
                EnableButtons(true);
                }
            }

        private void frmConnect_Load(object sender, EventArgs e) {
            // Called with null arguments; the handler ignores both.
            btnRefresh_Click(null, null);
            }

        private void btnConnect_Click(object sender, EventArgs e) {
            // ensure something is selected
            if (lstDevices.SelectedItem != null) {
                EnableButtons(false);
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    // Grab the selected port
                    string port = (string)lstDevices.SelectedItem;
                    try {
                        // Choosing NO_PORT opens nothing but still records it and returns OK.
                        if (port != NO_PORT) {
                            // rfHandler wins when both are set; if neither is set, the port is
                            // recorded and OK returned without opening.
                            if (rfHandler != null) rfHandler.Open(port);
                            else if (gpsLocation != null) gpsLocation.Open(port);
                            }
                        // Skipped when Open throws, so selectedPort and DialogResult keep their
                        // old values and the form stays open after the error message.
                        selectedPort = port;
                        this.DialogResult = DialogResult.OK;
                        }
                    catch (Exception ex) { myMessageBox.Show(ex.Message, "Open Error"); }
                    Cursor.Current = Cursors.Default;
                    }
                finally {
                    EnableButtons(true);
                    }
                } // ignore click if nothing is selected
            }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
    }
