using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace AssetInspection
{
    /// <summary>
    /// Lists the rows of a master query by one text field and returns the key field of the rows
    /// chosen, joined by a separator.
    /// </summary>
    public class fMultiSelect : fPatrolDialog
    {
        private string cClient;
        private string KeyField;
        private string Separator;

        private ListBox ListMain;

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
            FillList(ListMain, sql, textField, keyField, null);
            ListMain.ClearSelected();
        }

        public string GetSelected()
        {
            List<string> keys = new List<string>();
            foreach (DataRowView row in ListMain.SelectedItems)
                keys.Add(row[KeyField].ToString());
            return string.Join(Separator, keys);
        }

        private void InitializeComponent()
        {
            this.ListMain = new ListBox();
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
            // fMultiSelect
            //
            this.ClientSize = new Size(616, 476);
            this.ButtonOK.Location = new Point(8, 400);
            this.ButtonCancel.Location = new Point(408, 400);
            this.Controls.Add(this.ListMain);
            this.LabelTitle.Visible = false;
            this.Name = "fMultiSelect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
