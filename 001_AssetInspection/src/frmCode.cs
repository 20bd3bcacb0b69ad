using System;
using System.ComponentModel;
using System.Data;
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
    public class frmCode : Form
    {
        private string cClient;

        private ListBox ListCodes;
        private Label LabelTitle;
        private Button ButtonOK;
        private Button ButtonCancel;
        private IContainer components = null;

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
            SqlStmt s = Database.GetMasterStmt();
            try
            {
                s.Add("set", issueSet);
                DataTable dt = new DataTable();
                dt.Load(s.DoSQLnr("SELECT code, description FROM incident_codes WHERE issue_set = @set ORDER BY code"));
                ListCodes.DataSource = dt;
                ListCodes.DisplayMember = "description";
                ListCodes.ValueMember = "code";
                ListCodes.SelectedValue = myConvert.StrToIntDef(currentCode, -1);
            }
            finally
            {
                s.Close();
                s = null;
            }
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            if (ListCodes.SelectedIndex > -1)
            {
                AssetControl.fCodeText = ListCodes.Text;
                AssetControl.fCodeCode = ListCodes.SelectedValue.ToString();
                DialogResult = DialogResult.OK;
            }
            else
                myMessageBox.Show("Please select a code.", "Patrol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ListCodes = new ListBox();
            this.LabelTitle = new Label();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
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
            // LabelTitle
            //
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new Font("Microsoft Sans Serif", 24F);
            this.LabelTitle.Location = new Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "Choose a Code";
            //
            // ButtonOK
            //
            this.ButtonOK.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonOK.Location = new Point(8, 400);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(200, 64);
            this.ButtonOK.TabIndex = 2;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonCancel.Location = new Point(408, 400);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(200, 64);
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // frmCode
            //
            this.ClientSize = new Size(616, 476);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.ListCodes);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Road Condition / Action Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
