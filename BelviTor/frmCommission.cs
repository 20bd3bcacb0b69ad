/*
 * Registration dialog that sends the customer code, a machine identifier and a computer
 * description to a web service and, on success, stores the returned key through Registration. Each
 * Register click checks both fields, calls the service, writes the key, and then either closes the
 * dialog with OK or shows the server's message, cancelling after repeated rejected attempts.
 */
using System.Windows.Forms;
using BelviTor.LorderoService;
using NorleRio;
using NorleRio.Library;

namespace BelviTor
{
    public partial class frmCommission : Form
    {
        private const string DEFAULT_USER = "NorleRio";
        private const string DEFAULT_PASSWORD = "<SERVICE_PASSWORD>";

        /// <summary>
        /// Attempt counter, decremented once per click that passes the field checks and again on
        /// each rejected response.
        /// </summary>
        private int tries = 3;

        public frmCommission()
        {
            InitializeComponent();
        }

        private void EnableCtrls(bool en)
        {
            txtCust.Enabled = en;
            txtDesc.Enabled = en;
            btnCancel.Enabled = en;
            btnRegister.Enabled = en;
        }

        private void btnRegister_Click(object sender, System.EventArgs e)
        {
            bool ok = true;
            EnableCtrls(false);

            // Both checks run, so with both fields empty two messages appear and focus ends on the
            // description box.
            if (txtCust.Text == string.Empty)
            {
                myMessageBox.Show("Please enter a customer code", "Invalid Customer Code", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCust.Focus();
                ok = false;
            }
            if (txtDesc.Text == string.Empty)
            {
                myMessageBox.Show("Please enter a description for this computer", "Invalid Computer Description", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDesc.Focus();
                ok = false;
            }
            if (ok)
            {
                tries--;
                
                //** Create Web Service
                LORDEROService svc = new LORDEROService();
                Request r = new Request();

                r.UserName = DEFAULT_USER;
                r.Password = DEFAULT_PASSWORD;
                r.CustCode = txtCust.Text;
                string uniqueId = Registration.MachineId;
                CommResponse res = null;

                // Any exception leaves res null, which is reported below as a connectivity failure
                // and costs only the one decrement.
                try
                {
                    res = svc.CommSoftware(r, uniqueId, txtDesc.Text);
                }
                catch
                {
                }
                if (res != null)
                {
                    if (res.CommFlag == true)
                    {
                        // A server success whose key cannot be stored is turned into a failure, so
                        // the same message path reports it.
                        if (!Registration.SetAppKey(res.Id, res.Mode, txtCust.Text, res.UniqueId))
                        {
                            res.CommFlag = false;
                            res.Mesg = "Unable to create key!";
                        }
                    }
                    // Setting DialogResult closes the form when it was shown modally.
                    if (res.CommFlag == true)
                        DialogResult = DialogResult.OK;
                    else
                    {
                        myMessageBox.Show(res.Mesg, "Failed Registration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // The post-decrement compares the old value: starting from 3, a first
                        // rejection leaves 1, and a second rejection compares 0 and cancels the
                        // dialog.
                        if (tries-- == 0)
                            DialogResult = DialogResult.Cancel;
                    }
                }
                else
                    myMessageBox.Show("Unable to communicate with server.  Check your internet connectivity.", "Failed Registration", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            EnableCtrls(true);
        }

    }
}
