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
    /// Logon step between driver and vehicle: picks the patrol route from the master table routes.
    /// </summary>
    public class fRoute : Form
    {
        private string cClient;
        private int DefRoute;

        private ComboBox ComboMain;
        private Label LabelTitle;
        private Button ButtonNext;
        private Button ButtonCancel;
        private IContainer components = null;

        public fRoute(String user, int def)
        {
            InitializeComponent();
            cClient = user;
            DefRoute = def;
        }

        private void ButtonNext_Click(object sender, EventArgs e)
        {
            // An empty route list still returns OK, with routeId 0 and an empty name.
            if (ComboMain.Items.Count > 0)
            {
                if (ComboMain.SelectedIndex > -1)
                {
                    AssetControl.routeId = myConvert.StrToIntDef(ComboMain.SelectedValue.ToString(), 0);
                    AssetControl.routeName = ComboMain.Text;
                    DialogResult = DialogResult.OK;
                }
                else
                    myMessageBox.Show("Please select the route.", "Patrol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                AssetControl.routeId = 0;
                AssetControl.routeName = string.Empty;
                DialogResult = DialogResult.OK;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void fRoute_Load(object sender, EventArgs e)
        {
            SqlStmt s = Database.GetMasterStmt();
            try
            {
                DataTable dt = new DataTable();
                dt.Load(s.DoSQLnr("SELECT id, name FROM routes ORDER BY name"));
                ComboMain.DataSource = dt;
                ComboMain.DisplayMember = "name";
                ComboMain.ValueMember = "id";
                ComboMain.SelectedValue = DefRoute;
            }
            finally
            {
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
            this.LabelTitle.TabIndex = 1;
            this.LabelTitle.Text = "Lordero Patrol - Route";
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
            this.ButtonCancel.TabIndex = 3;
            this.ButtonCancel.Text = "Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            //
            // fRoute
            //
            this.ClientSize = new Size(434, 337);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonNext);
            this.Controls.Add(this.LabelTitle);
            this.Controls.Add(this.ComboMain);
            this.Font = new Font("Microsoft Sans Serif", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fRoute";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Lordero Patrol - Route";
            this.Load += new EventHandler(this.fRoute_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
