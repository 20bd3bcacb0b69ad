/*
 * A route-picking dialog: it fills a drop-down from the master routes table, preselects the
 * default route, and on OK writes the choice into AssetControl's static routeId and routeName.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
    /// <summary>
    /// Logon step between driver and vehicle: picks the patrol route from the master table routes.
    /// </summary>
    public class fRoute : fPatrolDialog
    {
        private string cClient;
        private int DefRoute;

        private ComboBox ComboMain;

        public fRoute(String user, int def)
        {
            InitializeComponent();
            cClient = user;
            DefRoute = def;
        }

        protected override void ButtonOK_Click(object sender, EventArgs e)
        {
            // An empty route list still returns OK, with routeId 0 and an empty name.
            if (ComboMain.Items.Count > 0)
            {
                if (ComboMain.SelectedIndex > -1)
                {
                    // A value that does not parse as a number becomes route 0.
                    AssetControl.routeId = myConvert.StrToIntDef(ComboMain.SelectedValue.ToString(), 0);
                    // Static fields, so the choice is shared by every AssetControl and outlives
                    // this dialog.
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

        private void fRoute_Load(object sender, EventArgs e)
        {
            // Filled on Load, after the constructor has stored DefRoute, so the default route can
            // be preselected.
            FillList(ComboMain, "SELECT id, name FROM routes ORDER BY name", "name", "id", DefRoute);
        }

        private void InitializeComponent()
        {
            this.ComboMain = new ComboBox();
            this.SuspendLayout();
            //
            // ComboMain
            //
            this.ComboMain.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboMain.FlatStyle = FlatStyle.Popup;
            this.ComboMain.Font = new Font("Microsoft Sans Serif", 24F);
            this.ComboMain.Location = new Point(8, 64);
            this.ComboMain.Name = "ComboMain";
            this.ComboMain.Size = new Size(416, 54);
            this.ComboMain.TabIndex = 0;
            //
            // fRoute
            //
            this.ButtonOK.Text = "Next >>";
            this.Controls.Add(this.ComboMain);
            this.LabelTitle.Text = "Lordero Patrol - Route";
            this.Name = "fRoute";
            this.Text = "Lordero Patrol - Route";
            this.Load += new EventHandler(this.fRoute_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
