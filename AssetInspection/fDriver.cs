/*
 * Shows a modal dialog where the user picks a driver from the employee table, then stores the
 * choice in the shared static fields AssetControl.driverId and AssetControl.driverName. On Load,
 * PopulateComboMain binds each employee's id and full name to the drop-down list and preselects
 * DefDriver. Next writes the selection and closes the dialog with OK, and Cancel closes it with
 * Cancel. Callers read the AssetControl fields after an OK result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using Library = NorleRio.Library;

namespace AssetInspection
{
    public class fDriver : Form
    {
        private string cClient;
        /// <summary>
        /// Employee id that is preselected when the list loads.
        /// </summary>
        private int DefDriver;

        private ComboBox ComboMain;
        private Label LabelTitle;
        private Button ButtonNext;
        private Button ButtonCancel;
        private IContainer components = null;

        public fDriver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor leaves DefDriver at 0.
        /// </summary>
        public fDriver(String user, int def)
        {
            InitializeComponent();
            cClient = user;
            DefDriver = def;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // An empty employee list still closes with OK and stores driver id 0 without asking.
            if(ComboMain.Items.Count > 0)
            {
                if (ComboMain.SelectedIndex > -1)
                {
                    // The session keeps both the id and the displayed full name.
                    AssetControl.driverId = myConvert.StrToIntDef(ComboMain.SelectedValue.ToString(), 0);
                    AssetControl.driverName = ComboMain.Text;
                    // Setting DialogResult on a form shown modally closes it, so ShowDialog
                    // returns OK to the caller.
                    DialogResult = DialogResult.OK;
                }
                else
                    Library.myMessageBox.Show("Please select the driver.", "Patrol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // driverName is not changed here, so it keeps whatever value an earlier selection
                // set.
                AssetControl.driverId = 0;
                DialogResult = DialogResult.OK;
            }
        }
        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves driverId and driverName as they were.
            DialogResult = DialogResult.Cancel;
        }

        private void fDriver_Load(object sender, EventArgs e)
        {
            PopulateComboMain();
        }

        private void PopulateComboMain()
        {
            SqlStmt s = Library.Database.GetMasterStmt();

            try
            {
                DataTable dt = new DataTable();
                // Rows come back sorted by the joined full name, so "Ann Lee" is listed before
                // "Bob Ames".
                dt.Load(s.DoSQLnr("SELECT id, first_name + ' ' + last_name AS name " +
                                  "FROM employee ORDER BY name"));

                ComboMain.DataSource = dt;
                ComboMain.DisplayMember = "name";
                ComboMain.ValueMember = "id";
                // Must follow the ValueMember assignment so the match is made against employee
                // ids. If no row has this id, nothing is selected and Next shows the warning.
                ComboMain.SelectedValue = DefDriver;
            }
            finally
            {
                // Runs even when the query or the binding throws, so the statement is always
                // closed.
                s.Close();
                s = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size dialog and hooks up the Click and Load handlers. The Load handler
        /// is what runs the database query.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComboMain = new ComboBox();
            this.LabelTitle = new Label();
            this.ButtonNext = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            //
            // ComboMain
            //
            this.ComboMain.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboMain.FlatStyle = FlatStyle.Popup;
            this.ComboMain.Font = new Font("Microsoft Sans Serif", 24F);
            this.ComboMain.FormattingEnabled = true;
            this.ComboMain.Location = new Point(8, 64);
            this.ComboMain.Margin = new Padding(4, 5, 4, 5);
            this.ComboMain.Name = "ComboMain";
            this.ComboMain.Size = new Size(416, 54);
            this.ComboMain.TabIndex = 0;
            //
            // LabelTitle
            //
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new Font("Microsoft Sans Serif", 24F);
            this.LabelTitle.Location = new Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new Size(394, 46);
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "Lordero Patrol - Driver";
            //
            // ButtonNext
            //
            this.ButtonNext.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonNext.Location = new Point(8, 261);
            this.ButtonNext.Name = "ButtonNext";
            this.ButtonNext.Size = new Size(200, 64);
            this.ButtonNext.TabIndex = 2;
            this.ButtonNext.Text = "Next >>";
            this.ButtonNext.UseVisualStyleBackColor = true;
            this.ButtonNext.Click += new EventHandler(this.ButtonNext_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonCancel.Location = new Point(222, 261);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(200, 64);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // fDriver
            //
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 337);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.ComboMain);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fDriver";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lordero Patrol - Driver";
            this.Load += new EventHandler(this.fDriver_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
