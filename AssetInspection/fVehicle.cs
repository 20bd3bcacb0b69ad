/*
 * Lets the user pick a patrol vehicle and publishes the choice through AssetControl's static
 * vehicleId and vehicleName. On load the combo is bound to the vehicles' hand_code and unit_num
 * with DefHand preselected; Next stores the selection and closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;
using NorleRio.Location;

namespace AssetInspection
{
  public partial class fVehicle : Form
  {
    private string cClient;
    /// <summary>
    /// hand_code to preselect; the parameterless constructor leaves it 0.
    /// </summary>
    private int DefHand;

    public fVehicle()
    {
      InitializeComponent();
    }

    public fVehicle(string user, int def)
    {
      InitializeComponent();
      cClient = user;
      DefHand = def;
    }

    private void ButtonNext_Click(object sender, EventArgs e)
    {
      // When no vehicles are listed, Next still returns OK, with vehicleId 0 and an empty name.
      if (ComboMain.Items.Count > 0)
      {
        if (ComboMain.SelectedIndex > -1)
        {
          AssetControl.vehicleId = myConvert.StrToIntDef(ComboMain.SelectedValue.ToString(), 0);
          AssetControl.vehicleName = ComboMain.Text;
          DialogResult = DialogResult.OK;
        }
        else
          myMessageBox.Show("Please select the vehicle.", "Patrol",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      else
      {
        AssetControl.vehicleId = 0;
        AssetControl.vehicleName = string.Empty;
        DialogResult = DialogResult.OK;
      }
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void fVehicle_Load(object sender, EventArgs e)
    {
      PopulateComboMain();
    }

    private void PopulateComboMain()
    {
      SqlStmt stmt = Database.GetMasterStmt();
      try
      {
        DataTable dt = new DataTable();
        // Rows with a NULL patrol flag count as patrol vehicles.
        dt.Load(stmt.DoSQLnr("SELECT hand_code, unit_num FROM vehicles WHERE ISNULL(patrol, 1) = 1 ORDER BY unit_num"));
        ComboMain.DataSource = dt;
        ComboMain.DisplayMember = "unit_num";
        ComboMain.ValueMember = "hand_code";
        ComboMain.SelectedValue = DefHand;
      }
      finally
      {
        // The statement is closed even when the query throws.
        stmt.Close();
        stmt = null;
      }
    }
  }
}
