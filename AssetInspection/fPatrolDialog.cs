/*
 * The common base of the patrol dialogs: it builds the title, OK and Cancel, and gives subclasses
 * FillList to bind a list control to a master query. A subclass adds its controls and overrides
 * ButtonOK_Click to check input, hand back the choice and set DialogResult, which closes the modal
 * dialog.
 */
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
    /// The patrol dialogs' common form, in the look of fDriver and fVehicle: a large title, the
    /// dialog's own controls below it, and OK and Cancel buttons, which a larger dialog moves to
    /// its bottom.
    /// </summary>
    public class fPatrolDialog : Form
    {
        protected Label LabelTitle;
        protected Button ButtonOK;
        protected Button ButtonCancel;
        private IContainer components = null;

        public fPatrolDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a list with the rows of a master query (one optional parameter), shown by one
        /// field and valued by another, and selects the given value when there is one.
        /// </summary>
        protected static void FillList(ListControl list, string sql, string display, string value, object selected, string param = null, object paramValue = null)
        {
            // Reads from the master database, not the selected client's.
            SqlStmt s = Database.GetMasterStmt();
            try
            {
                if (param != null)
                    s.Add(param, paramValue);
                DataTable dt = new DataTable();
                // The reader's rows are copied into a DataTable, so the list keeps its data after
                // the statement is closed in the finally.
                dt.Load(s.DoSQLnr(sql));
                list.DataSource = dt;
                list.DisplayMember = display;
                list.ValueMember = value;
                // Set after ValueMember, since selecting by value needs the value field to be
                // known.
                if (selected != null)
                    list.SelectedValue = selected;
            }
            finally
            {
                s.Close();
                s = null;
            }
        }

        /// <summary>
        /// Setting DialogResult closes a dialog shown with ShowDialog; overrides set it only once
        /// their input passes the checks.
        /// </summary>
        protected virtual void ButtonOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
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
            this.LabelTitle = new Label();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            //
            // LabelTitle
            //
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new Font("Microsoft Sans Serif", 24F);
            this.LabelTitle.Location = new Point(12, 9);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.TabIndex = 10;
            //
            // ButtonOK
            //
            this.ButtonOK.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonOK.Location = new Point(8, 261);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(200, 64);
            this.ButtonOK.TabIndex = 11;
            this.ButtonOK.Text = "OK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.ButtonOK_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonCancel.Location = new Point(222, 261);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(200, 64);
            this.ButtonCancel.TabIndex = 12;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // fPatrolDialog
            //
            this.ClientSize = new Size(434, 337);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.LabelTitle);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fPatrolDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
