using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Lists the rows of a master query by one text field and returns the key field of the rows
    /// chosen, joined by a separator.
    /// </summary>
    public class fMultiSelect : Form
    {
        private string cClient;
        private string KeyField;
        private string Separator;

        private ListBox ListMain;
        private Button ButtonOK;
        private Button ButtonCancel;
        private IContainer components = null;

        public fMultiSelect(String user)
        {
            InitializeComponent();
            cClient = user;
        }

        /// <summary>
        /// Fills the list from sql; multi allows more than one row to be chosen.
        /// </summary>
        public void Setup(bool multi, string sql, string keyField, string textField, string sep)
        {
            KeyField = keyField;
            Separator = sep;
            ListMain.SelectionMode = multi ? SelectionMode.MultiSimple : SelectionMode.One;
            SqlStmt s = Database.GetMasterStmt();
            try
            {
                DataTable dt = new DataTable();
                dt.Load(s.DoSQLnr(sql));
                ListMain.DataSource = dt;
                ListMain.DisplayMember = textField;
                ListMain.ValueMember = keyField;
                ListMain.ClearSelected();
            }
            finally
            {
                s.Close();
                s = null;
            }
        }

        public string GetSelected()
        {
            List<string> keys = new List<string>();
            foreach (DataRowView row in ListMain.SelectedItems)
                keys.Add(row[KeyField].ToString());
            return string.Join(Separator, keys);
        }

        private void ButtonOK_Click(object sender, EventArgs e)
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
            this.ListMain = new ListBox();
            this.ButtonOK = new Button();
            this.ButtonCancel = new Button();
            this.SuspendLayout();
            //
            // ListMain
            //
            this.ListMain.Font = new Font("Microsoft Sans Serif", 20F);
            this.ListMain.Location = new Point(8, 8);
            this.ListMain.Name = "ListMain";
            this.ListMain.Size = new Size(600, 376);
            this.ListMain.TabIndex = 0;
            //
            // ButtonOK
            //
            this.ButtonOK.Font = new Font("Microsoft Sans Serif", 24F);
            this.ButtonOK.Location = new Point(8, 400);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(200, 64);
            this.ButtonOK.TabIndex = 1;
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
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // fMultiSelect
            //
            this.ClientSize = new Size(616, 476);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.ListMain);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fMultiSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
