/*
 * A code-picking dialog: LoadCodes fills the list with one code set from the master incident_codes
 * table and preselects the current code, and OK or a double-click writes the chosen description
 * and code into AssetControl's static fCodeText and fCodeCode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Picks a road-condition or action code of one code set (master incident_codes.issue_set).
    /// The choice is returned through AssetControl.fCodeText (description) and fCodeCode (code).
    /// </summary>
    public class frmCode : fPatrolDialog
    {
        private string cClient;

        private ListBox ListCodes;

        public frmCode(String user)
        {
            InitializeComponent();
            cClient = user;
        }

        /// <summary>
        /// Lists the codes of the set and selects the current code, if it is one of them.
        /// </summary>
        public void LoadCodes(int issueSet, string currentCode)
        {
            // The current code is passed as a number, and one that is not numeric becomes -1.
            FillList(ListCodes, "SELECT code, description FROM incident_codes WHERE issue_set = @set ORDER BY code", "description", "code",
                     myConvert.StrToIntDef(currentCode, -1), "set", issueSet);
        }

        /// <summary>
        /// A double-click on the list also comes here, so a click on empty space must be refused
        /// like an empty selection.
        /// </summary>
        protected override void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ListCodes.SelectedIndex > -1)
            {
                AssetControl.fCodeText = ListCodes.Text;
                // The code is returned as text, whatever type the query's code column has.
                AssetControl.fCodeCode = ListCodes.SelectedValue.ToString();
                DialogResult = DialogResult.OK;
            }
            else
                myMessageBox.Show("Please select a code.", "Patrol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void InitializeComponent()
        {
            this.ListCodes = new ListBox();
            this.SuspendLayout();
            //
            // ListCodes
            //
            this.ListCodes.Font = new Font("Microsoft Sans Serif", 20F);
            this.ListCodes.Location = new Point(8, 64);
            this.ListCodes.Name = "ListCodes";
            this.ListCodes.Size = new Size(600, 320);
            this.ListCodes.TabIndex = 0;
            this.ListCodes.DoubleClick += new EventHandler(this.ButtonOK_Click);
            //
            // frmCode
            //
            this.ClientSize = new Size(616, 476);
            this.ButtonOK.Location = new Point(8, 400);
            this.ButtonCancel.Location = new Point(408, 400);
            this.Controls.Add(this.ListCodes);
            this.LabelTitle.Text = "Choose a Code";
            this.Name = "frmCode";
            this.Text = "Road Condition / Action Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
