using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Xml.XPath;

using System.IO.Ports;  
using System.Diagnostics;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Keyboard;
using Telerik.WinControls.RenderComponents;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Styles;

using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using NorleRio.Utilities;

namespace SignReflectivity
  {
  public partial class signControl : UserControl
    {
    private string CurrentTheme;

    public string cClient = "Clients";

    private static string[]
      performance;

    private bool GridOff = false;
    private static string[,] exportfields;
    private struct colLayout
      {
      public string alias;
      public string code;
      public int index;
      public string titlestr;
      public bool visible;
      public int width;
      public string styleProp;
      };
    private static colLayout[] colDefs;

    internal struct lastpos
      {
      public double Latitude;
      public double Longitude;
      public double Heading;
      public double aHeading;
      public bool inUse;
      };
    internal static lastpos lastGPS;

    private List<reflectValues> reflectLevels = null;
    private List<OTMDefValues> otmDeficiencies = null;

    private SqlHelper LastInspection = null;
    private DateTime InspectionDate = DateTime.MinValue;

    private static List<colLayout> colReportDefs;
    private static colLayout[] colReportBoth;
    private static colLayout[] colReportReflect;
    private static colLayout[] colReportVisual;
    private static colLayout[] colReportDefy;
    private static string PrintTitle;

    private bool ignoreIndexChange = false;
    private bool noRecurse = false;
    private bool noRefRecurse = false;

    
    public ReflectHandler rfHandler = null;
    private int tmrCounter = 25;

    private System.ComponentModel.IContainer components = null;

    private TabControl tabControl;
    private TabPage tabPageVisual;
    private TabPage tabPageRetro;
    private TabPage tabNearby;
    private RadGridView gridNearBy;
    private Timer tmrNearBy;
    private TextBox ebxCurrDir;
    private Label label3;
    private TextBox ebxCurrSpeed;
    private Label label2;
    private Panel pnlSignData;
    private Label label15;
    private Label label14;
    private Label label13;
    private Label label12;
    private Label label11;
    private TextBox ebxVertOff;
    private TextBox ebxHorizOff;
    private TextBox ebxPostType;
    private TextBox ebxMileMark;
    private TextBox ebxDirection;
    private Label label10;
    private Button btnGetGPS;
    private TextBox ebxLongitude;
    private TextBox ebxLatitude;
    private Label label9;
    private Label label1;
    private Label label7;
    private TextBox ebxCross;
    private Label label6;
    private TextBox ebxStreet;
    private Label label5;
    private TextBox ebxNo;
    private TextBox ebxSignID;
    private Label label4;
    private RadDropDownList cbxSize;
    private RadDropDownList cbxOTM;
    private RadDropDownList cbxNames;
    private Label label16;
    private TextBox ebxTextReflect4;
    private TextBox ebxTextReflect3;
    private TextBox ebxTextReflect2;
    private TextBox ebxTextReflect1;
    private Label label18;
    private TextBox ebxComments;
    private Label lblLast;
    private Label lblLastInspect;
    private Label label20;
    private TextBox ebxVisualComments;
    private Button btnVisualSave;
    private TextBox ebxAvgFace;
    private TextBox ebxAvgText;
    private Label label24;
    private Label label23;
    private TextBox ebxFaceReflect4;
    private TextBox ebxFaceReflect3;
    private TextBox ebxFaceReflect2;
    private TextBox ebxFaceReflect1;
    private GroupBox gbxView;
    private RadioButton rbtnVisualClear;
    private RadioButton rbtnVisualObstructed;
    private GroupBox gbxLevel;
    private RadioButton rbtnVisualMarginal;
    private RadioButton rbtnVisualUnacceptable;
    private RadioButton rbtnVisualAcceptable;
    private GroupBox groupBox3;
    private RadioButton rbtnClear;
    private RadioButton rbtnObstructed;
    private Label label17;
    private Label label22;
    private TextBox ebxRatio;
    private FolderBrowserDialog folderBrowserDialog1;
    private Button btnSignSave;
    private Label lblTimeDisplay;
    private Label lblRatioPass;
    private Label lblVisualLast;
    private Label lblVisualLastInspect;
    private Label lblHiddenTime;
    private Label lblVisualHiddenTime;
    private Button btnVisualNext;
    private Button btnVisualPrev;
    private GroupBox groupBox1;
    private RadioButton rbtnMarginal;
    private RadioButton rbtnUnacceptable;
    private RadioButton rbtnAcceptable;
    private Button btnClear;
    private Button btnVisualNew;
    private Button btnNew;
    private Button btnInspectNext;
    private Button btnInspectPrev;
    private Button btnInspectSave;
    private GroupBox gbxInspected;
    private RadioButton rbtnDay;
    private RadioButton rbtnNight;
    private GroupBox gbxOverall;
    private RadioButton rbtnOverallUnacceptable;
    private RadioButton rbtnOverallAcceptable;
    private RadDropDownList cbxComments;
    private RadDropDownList cbxVisualComments;
    private PictureBox pbxSign;
    private TextBox ebxTargetFace;
    private TextBox ebxTargetText;
    private Button btnSaveComment;
    private TabPage tabReports;
    private Button btnVisualSaveComment;
    private GroupBox groupBox5;
    private RadioButton rbtnReportMarginal;
    private RadioButton rbtnReportUnacceptable;
    private RadioButton rbtnReportAcceptable;
    private Button btnExport;
    private Label lblReadFace;
    private Label lblReadText;
    private Button btnSaveRefType;
    private RadDropDownList cbxReflectType;
    private RadGridView gridReports;
    private Button btnPrint;
    private Button btnExcel;
    private GroupBox groupBox6;
    private RadioButton rbtnReportVisual;
    private RadioButton rbtnReportReflect;
    private CheckBox chbDeficiency;
    private Button btnDeficiency;
    private RadioButton rbtnDeficiency;
    private Button btnLink;
    private Label lblPrevID;
    private RadioButton rbtnReportAll;
    private Button btnShape;
    private Button btnReflectDel;
    private Button btnVisualDel;
    private Button btnRefresh;
    private RadDropDownList cbxSheeting;
    private TabPage tabPage1;
    private Label lblClients;
    private ListView lstComments;
    private ColumnHeader colCode;
    private ColumnHeader colComment;
    private GroupBox grpEditComment;
    private Button btnSaveAComment;
    private Button btnCancelComment;
    private TextBox txtComment;
    private Label lblName;
    private Button btnEditComment;
    private Button btnDeleteComment;
    private Button btnNewComment;
    private Button btnEditID;
    private Button btnRefreshOff;
    private Button btnSetDate;
    private Button btnVisualSetDate;
    private Label lblInspectionDate2;
    private Label lblInspectionDate;

    public signControl()
      {
      InitializeComponent();
      }

    /// <summary>
    /// True only when running inside the Visual Studio process, named "devenv". The designer then
    /// skips GPS, database and device start-up.
    /// </summary>
    public bool HostedDesignMode
      {
      get
        {
        // The Process object is disposed straight after the name check to free its handle.
        Process thisProcess = Process.GetCurrentProcess();
        bool bReturn = (thisProcess.ProcessName.ToLower().Trim() == "devenv");
        thisProcess.Dispose();
        return bReturn;
        }
      }
    private void signControl_Load( object sender, EventArgs e )
      {
      if( !HostedDesignMode )
        {
        ScaleCtrls( this );

        LoadSigns();
        startGPS();
        startReflect(false);
        CleanTempfiles();
        LoadComments();

        lblHiddenTime.Text = String.Empty;
        lblVisualHiddenTime.Text = String.Empty;
        lblReadText.Text = String.Empty;
        lblReadFace.Text = String.Empty;

        // The shared sign data panel starts on the visual tab. It is moved to whichever inspection
        // tab is shown.
        pnlSignData.Parent = tabPageVisual;
        }
      }
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
      {
      // Only tabs 0 and 1 (visual and retro) host the sign panel. Other tabs leave it where it is.
      if(( tabControl.SelectedIndex >= 0 ) && ( tabControl.SelectedIndex <= 1 ))
        {
        pnlSignData.Parent = tabControl.SelectedTab;
        ebxSignID.Focus();
        }
      adjustPostions();
      }
    private void btnClear_Click(object sender, EventArgs e)
      {
      ClearScreen( true );
      }


    private void btnInspectPrev_Click(object sender, EventArgs e)
      {
      showInspect( true, false);
      }

    private void btnInspectNext_Click(object sender, EventArgs e)
      {
      showInspect( false, false );
      }

    private void btnSetDate_Click( object sender, EventArgs e )
      {
      frmGetDate dateForm = new frmGetDate();
      try
        {
        DateTime dt = DateTime.Today;
        if( InspectionDate != DateTime.MinValue )
          dt = InspectionDate;
        dateForm.calInspectionDate.FocusedDate = dt;
        // Picking today resets the stored date to MinValue, which means "no override date". Any
        // other day is kept as the override.
        if( dateForm.ShowDialog() == DialogResult.OK )
          if( dateForm.calInspectionDate.FocusedDate.Date == DateTime.Today )
            InspectionDate = DateTime.MinValue;
          else
            InspectionDate = dateForm.calInspectionDate.FocusedDate;
        // The labels show the calendar's focused date even when the dialog was cancelled. Their
        // visibility follows the stored override only.
        lblInspectionDate.Text = dateForm.calInspectionDate.FocusedDate.ToString( "MMM-dd-yyyy" );
        lblInspectionDate2.Text = lblInspectionDate.Text;

        lblInspectionDate.Visible = (InspectionDate != DateTime.MinValue);
        lblInspectionDate2.Visible = (InspectionDate != DateTime.MinValue);
        }
      finally
        {
        dateForm.Dispose();
        }
      }

    private void btnNew_Click(object sender, EventArgs e)
      {
      ClearInspect( false );
      }

    private void btnInspectSave_Click(object sender, EventArgs e)
      {
      StoreInspection(false);
      }

    private void btnReflectDel_Click( object sender, EventArgs e )
      {
      btnReflectDel.Enabled = false;
      try
        {
        RemoveInspect( false );
        }
      finally
        {
        btnReflectDel.Enabled = true;
        }
      }
    private void btnVisualDel_Click( object sender, EventArgs e )
      {
      btnVisualDel.Enabled = false;
      try
        {
        RemoveInspect( true );
        }
      finally
        {
        btnVisualDel.Enabled = true;
        }
      }

    private void RemoveInspect( bool visual )
      {
      // The hidden time label holds the saved inspection timestamp, which together with sign ID
      // and kind identifies the row to delete. An empty label means nothing has been loaded.
      SqlStmt stmt = Database.GetClientStmt( cClient );
      try
        {
        if( ebxSignID.Text != String.Empty )
          {
          string dtx = string.Empty;
          if( visual )
            dtx = lblVisualHiddenTime.Text;
          else
            dtx = lblHiddenTime.Text;
          if( dtx != string.Empty )
            {
            stmt.Add( "sign_id", ebxSignID.Text );
            stmt.Add( "visual", visual );
            stmt.Add( "ldate", myConvert.ToDateTime( dtx ) );
            if( stmt.DoSQL( "select * from inspections where sign_id=@sign_id and visual=@visual and insp_date=@ldate" ) )
              {
              int id = stmt.ifetch( "id" );
              // Deletes by the row id found here, so only that one inspection is removed, and only
              // after confirmation.
              if( id > 0 )
                if( myMessageBox.Show( "Are you sure you want to remove this Inspection Data?", "Delete Inpsection", MessageBoxButtons.YesNo ) == DialogResult.Yes )
                  {
                  stmt.Add( "id", id );
                  stmt.DoSQL( "delete from inspections where id=@id" );
                  ClearInspect( visual );
                  }
              }
            }
          else
            myMessageBox.Show( "Sorry, no Inspection data to delete..." );
          }
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    private void btnVisualPrev_Click(object sender, EventArgs e)
      {
      showInspect( true, true );
      }

    private void btnVisualNext_Click(object sender, EventArgs e)
      {
      showInspect( false, true );
      }

    private void btnVisualNew_Click(object sender, EventArgs e)
      {
      ClearInspect( true );
      }

    private void btnVisualSave_Click( object sender, EventArgs e )
      {
      StoreInspection( true );
      }

    private void btnSignSave_Click( object sender, EventArgs e )
      {
      StoreSign();
      }
    private void btnLink_Click( object sender, EventArgs e )
      {
      if( ebxSignID.Text != string.Empty )
        {
        string value = string.Empty;
        if( myMessageBox.GetInput( "Link Signs", "Enter the previous Sign ID", ref value ) == DialogResult.OK )
          {
          bool confirm = true;
          // An empty entry means clearing the link, and it is confirmed first.
          if( value.Length == 0 )
            confirm = ( myMessageBox.Show( "Clear the previous sign ID?", "Link Signs", MessageBoxButtons.YesNo ) == DialogResult.Yes );
          if( confirm )
            {
            SqlStmt stmt = Database.GetClientStmt( cClient );
            try
              {
              stmt.Add( "prev_id", value );
              stmt.Add( "sign_id", ebxSignID.Text );
              if( value.Length != 0 )
                {
                // A previous ID not in the signs table can still be linked if the user agrees.
                confirm = stmt.DoSQL( "select * from signs where sign_id=@prev_id" );
                if( !confirm )
                  confirm = ( myMessageBox.Show( "Previous sign NOT in database, proceed?", "Link Signs", MessageBoxButtons.YesNo ) == DialogResult.Yes );
                }
              if( confirm )
                {
                string where = " where sign_id=@sign_id";
                // The update runs only if the current sign exists. It is then reread so the screen
                // shows the new link.
                if( stmt.DoSQL( "select * from signs" + where ) )
                  {
                  stmt.DoSQL( "update signs set prev_id=@prev_id" + where );
                  if( stmt.DoSQL( "select * from signs" + where ) )
                    FillSign( stmt, true );
                  }
                }
              }
            finally
              {
              stmt.Close();
              stmt = null;
              }
            }
          }
        }
      }

    private void btnEditID_Click( object sender, EventArgs e )
      {
      if( ebxSignID.Text != string.Empty )
        {
        string value = string.Empty;
        if( myMessageBox.GetInput( "Change Sign ID", "Enter the NEW Sign ID", ref value ) == DialogResult.OK )
          {
          if( value != string.Empty )
            {
            SqlStmt stmt = Database.GetClientStmt(cClient);
            try
              {
              stmt.Add( "new_id", value );
              stmt.Add( "old_id", ebxSignID.Text );
              // A new ID that is already in use is refused, so two signs never share an ID through
              // this path.
              if( stmt.DoSQL( "select * from signs where sign_id=@new_id" ) )
                myMessageBox.Show( "Sorry, that ID (" + value + ") is already in use!", "Edit Sign ID" );
              else
                {
                string where = " where sign_id=@old_id";
                if( stmt.DoSQL( "select * from signs" + where ) )
                  {
                  if( myMessageBox.Show( "Change sign ID " + ebxSignID.Text + " to " + value + "?", "Edit Sign ID", MessageBoxButtons.YesNo ) == DialogResult.Yes )
                    {
                    // The sign row is renamed first, then its inspections, so inspections keep
                    // pointing at the sign. Both statements use the same old_id parameter.
                    stmt.DoSQL( "update signs set sign_id=@new_id" + where );
                    stmt.DoSQL( "update inspections set sign_id=@new_id" + where );

                    // Reloads the sign under its new ID so the screen matches the stored row.
                    if( stmt.DoSQL( "select * from signs where sign_id=@new_id" ) )
                      FillSign( stmt, true );
                    }
                  }
                else
                  myMessageBox.Show( "Original Sign ID (" + ebxSignID.Text + ") is NOT on file, nothing to change!?", "Edit Sign ID" );
                }
              }
            finally
              {
              stmt.Close();
              stmt = null;
              }
            }
          }
        }
      }

    private void lblPrevID_DoubleClick( object sender, EventArgs e )
      {
      // Expects text like "label: id". The part after the first colon becomes the sign ID, which
      // triggers a lookup through TextChanged.
      string[] data = lblPrevID.Text.Split( new char[] { ':' } );
      if( data.Length > 1 )
        ebxSignID.Text = data[1].Trim();
      }

    private void btnDeficiency_Click(object sender, EventArgs e)
      {
      if( ebxSignID.Text != string.Empty )
        {
        bool found = false;
        int defs = 0;
        DateTime lastDef = DateTime.MinValue;
        SqlStmt stmt = Database.GetClientStmt(cClient);
        try
          {
          stmt.Add( "sign_id", ebxSignID.Text );
          // A sign not yet saved is stored first so the deficiency flags have a row to attach to.
          if( !stmt.DoSQL( "select * from signs where sign_id=@sign_id" ) )
            StoreSign();

          found = stmt.DoSQL( "select * from signs where sign_id=@sign_id" );
          if( found )
            {
            defs = stmt.ifetch( "otm_def" );
            lastDef = stmt.dtfetch( "def_date" );
            }
          }
        finally
          {
          stmt.Close();
          stmt = null;
          }
        
        if( found )
          {
          frmOTMDef defDialog = new frmOTMDef();
          try
            {
            defDialog.curDefs = defs;
            defDialog.lastDef = lastDef;
            if( defDialog.ShowDialog() == DialogResult.OK )
              {
              int newDefs = defDialog.getDefs();
              // Writes only when the flags changed, so def_date records the last real change. Zero
              // flags clears the checkbox.
              if( newDefs != defs )
                {
                stmt = Database.GetClientStmt(cClient);
                try
                  {
                  stmt.Add( "sign_id", ebxSignID.Text );
                  // newDefs is an int from the dialog, so formatting it into the SQL gives a plain
                  // number.
                  stmt.DoSQL( string.Format( "update signs set otm_def={0},def_date=GetDate() where sign_id=@sign_id", newDefs ) );
                  }
                finally
                  {
                  stmt.Close();
                  stmt = null;
                  }
                chbDeficiency.Checked = (newDefs != 0);
                }
              }
            }
          finally
            {
            defDialog.Dispose();
            }
          }
        }
      }

    private void btnSaveRefType_Click(object sender, EventArgs e)
      {
      (sender as Button).Enabled = false;
      try
        {
        if( cbxOTM.Text != string.Empty )
          if( cbxReflectType.SelectedItem != null )
            if( myMessageBox.Show( "Set Reflectivity target for\r\n" + cbxOTM.Text +
                                "   to\r\n" + cbxReflectType.SelectedItem.Text + "?", "Set Reflect", MessageBoxButtons.YesNo ) == DialogResult.Yes )
              {
              // Updates the loaded item's value so later lookups use the new target without
              // reloading the list.
              if( cbxOTM.SelectedItem != null )
                cbxOTM.SelectedItem.Value = cbxReflectType.SelectedItem.Value;
              SqlStmt stmt = Database.GetMasterStmt();
              try
                {
                stmt.Add( "otm", cbxOTM.Text );
                // The target is changed in the master type table for future signs, and then in
                // every client sign already of that type.
                stmt.DoSQL( string.Format( "update signtypes set reflect_no={0} where otm=@otm", cbxReflectType.SelectedItem.Value ) );
                }
              finally
                {
                stmt.Close();
                }
              stmt = Database.GetClientStmt( cClient );
              try
                {
                stmt.Add( "otm", cbxOTM.Text );
                stmt.DoSQL( string.Format( "update signs set reflect_no={0} where otm=@otm", cbxReflectType.SelectedItem.Value ) );
                }
              finally
                {
                stmt.Close();
                stmt = null;
                }
              }
        }
      finally
        {
        (sender as Button).Enabled = true;
        }
      }

    private void btnGetGPS_Click(object sender, EventArgs e)
      {
      btnGetGPS.Enabled = false;
      try
        {
        int count = 0;
        // Waits for the GPS reader to release lastGPS, polling every 25 ms and giving up after the
        // ninth poll (about 225 ms), so the button cannot hang while a fix is being written.
        // DoEvents keeps the form responsive during the wait.
        while( lastGPS.inUse )
          {
          Application.DoEvents();
          System.Threading.Thread.Sleep( 25 );
          if( ( count = count + 1 ) > 8 )
            break;
          }
        // Reads the position only if the flag came free. If the wait timed out, the click does
        // nothing and the boxes keep their old values.
        if( !lastGPS.inUse )
          {
          // Holds lastGPS while the position is read so the reader cannot change latitude and
          // longitude between the two uses.
          lastGPS.inUse = true;
          try
            {
            // Seeds the zone argument that GeogToUTM receives by reference. The converter may
            // replace it.
            int zone = 17;
            double Northing = 0;
            double Easting = 0;
            UTMConvert.GeogToUTM( 1, lastGPS.Latitude, lastGPS.Longitude, ref zone, out Northing, out Easting );

            // The latitude and longitude boxes receive UTM northing and easting, not degrees, to
            // three decimals at most.
            ebxLatitude.Text = string.Format( "{0:0.###}", Northing );
            ebxLongitude.Text = string.Format( "{0:0.###}", Easting );
            // A direction the crew typed in is kept. Only an empty box is filled from the GPS
            // heading.
            if( ebxDirection.Text == string.Empty )
              ebxDirection.Text = Globe.degreesToName( lastGPS.aHeading );
            }
          finally
            {
            lastGPS.inUse = false;
            }
          }
        }
      finally
        {
        btnGetGPS.Enabled = true;
        }
      }

    private void setComboBox( RadDropDownList cbx, string value )
      {
      setComboBox( cbx, value, null );
      }
    private void setComboBox( RadDropDownList cbx, string value, PositionChangedEventHandler evt )
      {
      // Raised so that setting Text or SelectedItem below does not fire the index-changed
      // handlers, which would run their own queries and set the other combo boxes.
      ignoreIndexChange = true;
      try
        {
        cbx.Text = value;
        // An empty value clears the selection so the list shows nothing chosen rather than a stale
        // item.
        if( value == string.Empty )
          cbx.SelectedItem = null;
        else
          {
          // Searches for a match only when the current item differs, to avoid reselecting the same
          // item.
          bool selChanged = true;
          if( cbx.SelectedItem != null )
            if( cbx.SelectedItem.Text == value )
              selChanged = false;
          if( selChanged )
            {
            // Picks the first item whose text matches exactly. If none matches, the typed text
            // stays with the old selection.
            foreach( RadListDataItem item in cbx.Items )
              if( item.Text == cbx.Text )
                {
                cbx.SelectedItem = item;
                break;
                }
            }
          }
        }
      finally
        {
        ignoreIndexChange = false;
        }
      // The caller's handler runs after the flag is cleared, so it acts on the final selection.
      // When nothing matched, SelectedIndex can be -1.
      if( evt != null )
        evt( cbx, new PositionChangedEventArgs( cbx.SelectedIndex ) );
      }
    
    private void cbxNames_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        SqlStmt stmt = Database.GetMasterStmt();
        try
          {
          setImage( stmt, string.Empty, cbxNames.Text );
          // An empty name lists all sign types and sizes and clears both selections.
          if( cbxNames.Text == string.Empty )
            {
            FillComboBox( stmt, cbxOTM, "signtypes", "otm", "otm", string.Empty, "reflect_no" );
            FillComboBox( stmt, cbxSize, "signtypes", "size", "len(otm)", string.Empty );
            setComboBox( cbxOTM, string.Empty );
            setComboBox( cbxSize, string.Empty );
            }
          else
            {
            // Single quotes are doubled because the name is built into the SQL text.
            FillComboBox( stmt, cbxOTM, "signtypes", "otm", "len(otm)", string.Format( "where name='{0}'", cbxNames.Text.Replace( "'", "''" ) ), "reflect_no" );
            FillComboBox( stmt, cbxSize, "signtypes", "size", "len(otm)", string.Format( "where name='{0}'", cbxNames.Text.Replace( "'", "''" ) ) );

            // Selecting the first code fires the OTM handler, which sets size, image and reflect
            // values.
            if( cbxOTM.Items.Count > 0 )
              cbxOTM.SelectedItem = cbxOTM.Items[0];
            }
          }
        finally
          {
          stmt.Close();
          stmt = null;
          }
        }
      }

    private void cbxOTM_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        SqlStmt stmt = Database.GetMasterStmt();
        try
          {
          if( cbxOTM.Text != string.Empty )
            {
            stmt.Add( "otm", cbxOTM.Text );
            if( stmt.DoSQL( "select * from signtypes where otm=@otm" ) )
              {
              // Name and size are set quietly through setComboBox so their own handlers do not
              // query again.
              setComboBox( cbxNames, stmt.fetch("name") );
              setComboBox( cbxSize, stmt.fetch("size") );           

              setImage( stmt, cbxOTM.Text, cbxNames.Text );
              // Assumes the selected item carries reflect_no as an int value, as loaded by
              // FillComboBox.
              FillReflectValues( stmt, (int)cbxOTM.SelectedItem.Value );
              }
            }
          }
        finally
          {
          stmt.Close();
          stmt = null;
          }
        }
      }

    private void cbxSize_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        SqlStmt stmt = Database.GetMasterStmt();
        try
          {
          if( cbxSize.Text != string.Empty )
            {
            stmt.Add( "size", cbxSize.Text );
            stmt.Add( "name", cbxNames.Text );
            // Size alone is not unique, so the current name narrows the type lookup.
            if( stmt.DoSQL( "select * from signtypes where size=@size and name=@name" ) )
              setComboBox( cbxOTM, stmt.fetch("otm") );
            }
          }
        finally
          {
          stmt.Close();
          stmt = null;
          }
        }
      }

    private void cbxReflectType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      // Position is -1 when the selection is cleared, and there is then nothing to load.
      if( e.Position >= 0 )
        FillReflectValues( null, (int)cbxReflectType.Items[e.Position].Value );
      }
    private void signControl_Paint(object sender, PaintEventArgs e)
      {
      // Resizes the control to the parent's client area, leaving 2 px of width and 24 px of
      // height. This needs a parent form at paint time.
      this.Width = this.ParentForm.ClientSize.Width - 2;
      this.Height = this.ParentForm.ClientSize.Height - 24;

      adjustPostions();
      }

    private void tabNearby_Resize(object sender, EventArgs e)
      {
      AdjustGridSize();
      }

    private void tabPageRetro_Resize(object sender, EventArgs e)
      {
      pnlSignData.Width = (sender as TabPage).ClientSize.Width - 6;
      }

    private void tabReports_Resize(object sender, EventArgs e)
      {
      AdjustReportGridSize(false);
      }

    private void pnlSignData_Resize(object sender, EventArgs e)
      {
      adjustPostions();
      }

    private void ebxSignID_TextChanged(object sender, EventArgs e)
      {
      // Blocks reentry while findSign fills the screen, since filling can change ebxSignID.Text
      // again.
      if( !noRecurse )
        {
        noRecurse = true;
        try
          {
          findSign( ebxSignID.Text );
          }
        finally
          {
          noRecurse = false;
          }
        }
      }
    private void rbtnAcceptable_Click( object sender, EventArgs e )
      {
      (sender as RadioButton).Checked = false;
      CalculateClass();
      }
    
    private void ebxComments_Enter(object sender, EventArgs e)
      {
      TextBox eX = sender as TextBox;
      RadDropDownList cX = cbxVisualComments;
      if( eX.Name == "ebxComments" )
        cX = cbxComments;
      cX.SelectedItem = null;
      cX.Visible = true;
      // The comment box grows to 90 px while focused to make room for the shown comment list, and
      // returns to 26 px on leave.
      eX.Height = 90;
      }

    private void ebxComments_Leave(object sender, EventArgs e)
      {
      TextBox eX = sender as TextBox;
      RadDropDownList cX = cbxVisualComments;
      if( eX.Name == "ebxComments" )
        cX = cbxComments;
      cX.Visible = false;
      eX.Height = 26;
      }

    private void cbxComments_Enter(object sender, EventArgs e)
      {
      RadDropDownList cX = sender as RadDropDownList;
      cX.Visible = true;
      TextBox eX = ebxVisualComments;
      if( cX.Name == "cbxComments" )
        eX = ebxComments;
      eX.Height = 90;
      }

    private void cbxComments_Leave(object sender, EventArgs e)
      {
      TextBox eX = ebxVisualComments;
      if( ( sender as RadDropDownList ).Name == "cbxComments" )
        eX = ebxComments;
      // Focus returns to the matching text box, so it keeps the expanded size set on entry.
      eX.Focus();
      }

    private void cbxVisualComments_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        if( cbxVisualComments.SelectedItem != null )
          {
          // Picked comments are appended on a new line rather than replacing typed text.
          if( ebxVisualComments.Text != string.Empty )
            ebxVisualComments.Text += "\r\n";
          ebxVisualComments.Text += cbxVisualComments.SelectedItem.Text;
          }
        ebxVisualComments.Focus();
        }
      }

    private void cbxComments_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        if( cbxComments.SelectedItem != null )
          {
          if( ebxComments.Text != string.Empty )
            ebxComments.Text += "\r\n";
          ebxComments.Text += cbxComments.SelectedItem.Text;
          }
        ebxComments.Focus();
        }
      }

    private void btnSaveComment_Click(object sender, EventArgs e)
      {
      (sender as Button).Enabled = false;
      try
        {
        TextBox eX = ebxComments;
        if( (sender as Button).Name == "btnVisualSaveComment" )
          eX = ebxVisualComments;
        if( eX.Text != string.Empty )
          {
          if( myMessageBox.Show( "Save the current comment?", "Comment List", MessageBoxButtons.YesNo ) == DialogResult.Yes )
            {
            SqlStmt stmt = Database.GetMasterStmt();
            try
              {
              stmt.Add( "comment", eX.Text );
              // Adds to the shared list only text that is not already there, so duplicates are not
              // stored. The list is then reloaded.
              if( !stmt.DoSQL( "select * from comments where comment=@comment" ) )
                {
                stmt.DoSQL( "insert into comments (comment) values (@comment)" );
                LoadComments();
                }
              }
            finally
              {
              stmt.Close();
              stmt = null;
              }
            }
          }
        else
          myMessageBox.Show( "Use this to save the current comment for easy re-use..." );
        }
      finally
        {
        (sender as Button).Enabled = true;
        }
      }

    }
  }
