/*
 * Runs a sign inventory and inspection screen. A sign is found by typing or scanning its ID, shown
 * with its type, location and latest retroreflectivity and visual inspections, and edited and
 * saved back to per-client tables, while the type, class, comment and deficiency lists come from
 * master tables. Changes in the ID box and the type lists cascade through event handlers, and the
 * flags ignoreIndexChange, noRecurse and noRefRecurse stop those cascades from re-running queries
 * when the code itself sets a control. The reflectometer's data event and the reading boxes both
 * feed CalculateClass, which derives averages, the legend-to-background ratio and a performance
 * class from the class targets. GPS fixes are written into the shared static lastGPS under its
 * inUse flag, and a timer reads them to list the nearest signs. A reports tab builds grids from
 * column layout arrays and exports them as PDF, Excel XML, an Access database copy or shape files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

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
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Export.HTML;
using Telerik.WinControls.UI.Data.ValueProviders;

using NorleRio;
using NorleRio.Library;
using NorleRio.Location;
using NorleRio.Utilities;
using Library = NorleRio.Library;

namespace SignReflectivity
  {
  public partial class signControl : UserControl
    {
    /// <summary>
    /// Set by SetTheme only after the theme package has loaded without an exception.
    /// </summary>
    private string CurrentTheme;

    /// <summary>
    /// Every client statement is opened with this name. The value "Clients" is treated as no client
    /// chosen: export refuses to run and the timer skips the nearby-sign refresh.
    /// </summary>
    public string cClient = "Clients";

    /// <summary>
    /// The stored performance words, ordered by rank: index 0 unacceptable, 1 marginal, 2
    /// acceptable. The radio button arrays from perfButtons and the iPerf numbers of the report
    /// code use the same indexes.
    /// </summary>
    private static string[]
      performance;

    /// <summary>
    /// True while the nearby grid's automatic refresh is switched off; the timer then leaves the
    /// grid alone.
    /// </summary>
    private bool GridOff = false;
    /// <summary>
    /// One row per export column: target column name, source field, and a format code read by
    /// exportInspection (s text, d date, t time of day, g position, ^ heading name, n number, 4
    /// four numbered readings).
    /// </summary>
    private static string[,] exportfields;
        /// <summary>
        /// One GPS fix plus bookkeeping. inUse is a busy flag that writers and readers of lastGPS
        /// check and set by hand; aHeading keeps the last heading taken while moving; newReading
        /// tells the timer that a fix arrived since the last grid refresh.
        /// </summary>
        internal struct lastpos {
            public int Heading;
            public bool IsValid;
            public double Latitude;
            public double Longitude;
            public int SatelliteCount;
            public float Speed;
	        public System.DateTime Time;

            public bool inUse;
            public int aHeading;
            public bool newReading;
            }

        /// <summary>
        /// Describes one grid column. type picks the column class in AppendNewColumn; widthPct is a
        /// percent of grid width in the nearby grid, while in the report grids only 0 (hidden)
        /// versus non-zero (shown, best-fit) matters.
        /// </summary>
        internal struct colLayout {
            public string type;
            public string heading;
            public string field;
            public int widthPct;

            public colLayout(string ptype, string pheading, string pfield, int pwidthPct) {
                type = ptype;
                heading = pheading;
                field = pfield;
                widthPct = pwidthPct;
                 }
            }
    /// <summary>
    /// Layout of the nearby grid. UpdateNearBy adds row values in this order, so the order and
    /// count of entries must match the grid's columns one to one.
    /// </summary>
    private static colLayout[] colDefs;

    /// <summary>
    /// Static, so it is shared by every instance: GPSLocation_LocationChanged writes it, while
    /// btnGetGPS_Click and the timer read it.
    /// </summary>
    internal static lastpos lastGPS;

    /// <summary>
    /// Reflectivity classes read once by LoadSigns and searched by FillReflectValues; null until
    /// LoadSigns runs.
    /// </summary>
    private List<reflectValues> reflectLevels = null;
    /// <summary>
    /// Deficiency names filled by getOTMDefs when a deficiency report runs; OTMDefToNames returns
    /// an empty string while this is null.
    /// </summary>
    private List<OTMDefValues> otmDeficiencies = null;

    private SqlHelper LastInspection = null;
    /// <summary>
    /// DateTime.MinValue means no back-dating; any other value is the day that StoreInspection
    /// gives a newly inserted inspection.
    /// </summary>
    private DateTime InspectionDate = DateTime.MinValue;

    /// <summary>
    /// Rebuilt by Report as colReportBoth followed by one of the three detail arrays;
    /// CheckReportCols and AdjustReportGridSize walk it in step with the report grid's columns.
    /// </summary>
    private static List<colLayout> colReportDefs;
    private static colLayout[] colReportBoth;
    private static colLayout[] colReportReflect;
    private static colLayout[] colReportVisual;
    private static colLayout[] colReportDefy;
    /// <summary>
    /// Set by Report and used as the PDF page title and the Excel sheet name.
    /// </summary>
    private static string PrintTitle;

    /// <summary>
    /// True while code fills or selects a list itself; the list handlers then skip their queries
    /// and comment appending.
    /// </summary>
    private bool ignoreIndexChange = false;
    /// <summary>
    /// Guards the ID box's TextChanged lookup; FillSign and ClearScreen set the ID box under it so
    /// writing the box does not start another lookup.
    /// </summary>
    private bool noRecurse = false;
    /// <summary>
    /// Re-entry guard for FillReflectValues: its own selection of the class list raises the class
    /// list's change handler, which would call it again.
    /// </summary>
    private bool noRefRecurse = false;

    
    /// <summary>
    /// Created by startReflect unless the configured port is "None"; its data events arrive in
    /// ReflectHandler_DataEvent.
    /// </summary>
    public ReflectHandler rfHandler = null;
    /// <summary>
    /// Starts above 4 so the first timer tick already refreshes; afterwards the count is reset to 0
    /// and a refresh comes on every fifth tick.
    /// </summary>
    private int tmrCounter = 25;


    public signControl()
      {
      InitializeComponent();
      }

    /// <summary>
    /// True when the running process is named devenv, i.e. the control is hosted by the designer;
    /// Load then skips all database and device work.
    /// </summary>
    public bool HostedDesignMode
      {
      get
        {
        Process thisProcess = Process.GetCurrentProcess();
        bool bReturn = (thisProcess.ProcessName.ToLower().Trim() == "devenv");
        // The Process object is disposed before returning so the designer check leaves no handle
        // open.
        thisProcess.Dispose();
        return bReturn;
        }
      }
    private void signControl_Load( object sender, EventArgs e )
      {
      // Order matters here: LoadSigns fills the type and class lists and reflectLevels before any
      // sign can be shown, then the GPS timer and reflectometer start.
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

        // pnlSignData is a single panel shared by the inspection tabs; it is moved between them by
        // changing its parent.
        pnlSignData.Parent = tabPageVisual;
        }
      }
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
      {
      // Only the first two tabs host the sign panel, so it is moved onto whichever of them is
      // chosen and the ID box gets focus; other tabs leave it where it is.
      if(( tabControl.SelectedIndex >= 0 ) && ( tabControl.SelectedIndex <= 1 ))
        {
        pnlSignData.Parent = tabControl.SelectedTab;
        ebxSignID.Focus();
        }
      adjustPostions();
      }
    private void btnClear_Click(object sender, EventArgs e)
      {
      // true also clears the sign ID, unlike the ClearScreen(false) done when a typed ID is
      // unknown.
      ClearScreen( true );
      }


    private void btnInspectPrev_Click(object sender, EventArgs e)
      {
      // prev true steps back; with no inspection shown this brings up the latest retro inspection.
      showInspect( true, false);
      }

    private void btnInspectNext_Click(object sender, EventArgs e)
      {
      showInspect( false, false );
      }

    /// <summary>
    /// Chooses the back-dating day. Picking today resets InspectionDate to MinValue, so new
    /// inspections get the current time; the two date labels are shown only while a different day
    /// is set.
    /// </summary>
    private void btnSetDate_Click( object sender, EventArgs e )
      {
      frmGetDate dateForm = new frmGetDate();
      try
        {
        DateTime dt = DateTime.Today;
        if( InspectionDate != DateTime.MinValue )
          dt = InspectionDate;
        dateForm.calInspectionDate.FocusedDate = dt;
        // Example: choosing yesterday sets InspectionDate to yesterday and shows both labels;
        // choosing today again hides them.
        if( dateForm.ShowDialog() == DialogResult.OK )
          if( dateForm.calInspectionDate.FocusedDate.Date == DateTime.Today )
            InspectionDate = DateTime.MinValue;
          else
            InspectionDate = dateForm.calInspectionDate.FocusedDate;
        // The labels take the calendar's focused date even when the dialog is cancelled, but stay
        // hidden unless InspectionDate is set.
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
      // The button is disabled while the delete runs and re-enabled in finally, so repeated clicks
      // cannot start a second delete.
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

    /// <summary>
    /// Deletes the inspection shown on the chosen page. That inspection is identified by sign ID,
    /// the visual flag and the time kept in the page's hidden label; with no hidden time there is
    /// nothing to delete and the user is told so.
    /// </summary>
    private void RemoveInspect( bool visual )
      {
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
            // The hidden label holds the time to the millisecond as FillInspection wrote it, so it
            // matches the stored insp_date exactly.
            stmt.Add( "ldate", myConvert.ToDateTime( dtx ) );
            if( stmt.DoSQL( "select * from inspections where sign_id=@sign_id and visual=@visual and insp_date=@ldate" ) )
              {
              int id = stmt.ifetch( "id" );
              // Only a found row with a positive id is offered for deletion, and only after the
              // user confirms.
              if( id > 0 )
                if( myMessageBox.Show( "Are you sure you want to remove this Inspection Data?", "Delete Inpsection", MessageBoxButtons.YesNo ) == DialogResult.Yes )
                  {
                  // The id is added to the same statement's parameters, so the delete runs on the
                  // connection used by the lookup.
                  stmt.Add( "id", id );
                  stmt.DoSQL( "delete from inspections where id=@id" );
                  // Empties the page so the deleted inspection is no longer shown and the next
                  // save inserts a new one.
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
        // Closed in finally so the client connection is released even when a query or dialog
        // throws.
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
    /// <summary>
    /// Sets prev_id of the current sign. Empty input clears the link after a yes, and a previous ID
    /// that is not on file needs a second yes; only an existing current sign is updated, then
    /// reloaded so the Prev ID label shows the change.
    /// </summary>
    private void btnLink_Click( object sender, EventArgs e )
      {
      if( ebxSignID.Text != string.Empty )
        {
        string value = string.Empty;
        if( myMessageBox.GetInput( "Link Signs", "Enter the previous Sign ID", ref value ) == DialogResult.OK )
          {
          bool confirm = true;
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
                // confirm is reused: it becomes true when the previous sign exists, otherwise the
                // user decides.
                confirm = stmt.DoSQL( "select * from signs where sign_id=@prev_id" );
                if( !confirm )
                  confirm = ( myMessageBox.Show( "Previous sign NOT in database, proceed?", "Link Signs", MessageBoxButtons.YesNo ) == DialogResult.Yes );
                }
              if( confirm )
                {
                string where = " where sign_id=@sign_id";
                if( stmt.DoSQL( "select * from signs" + where ) )
                  {
                  // The sign row is re-selected after the update so FillSign reads the new
                  // prev_id.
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

    /// <summary>
    /// Renames the current sign. A new ID already used by another sign is refused; otherwise the ID
    /// is changed in signs and in inspections, so the sign keeps its inspection history.
    /// </summary>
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
              // Checked first so that two signs never share an ID through this path.
              if( stmt.DoSQL( "select * from signs where sign_id=@new_id" ) )
                myMessageBox.Show( "Sorry, that ID (" + value + ") is already in use!", "Edit Sign ID" );
              else
                {
                string where = " where sign_id=@old_id";
                if( stmt.DoSQL( "select * from signs" + where ) )
                  {
                  if( myMessageBox.Show( "Change sign ID " + ebxSignID.Text + " to " + value + "?", "Edit Sign ID", MessageBoxButtons.YesNo ) == DialogResult.Yes )
                    {
                    stmt.DoSQL( "update signs set sign_id=@new_id" + where );
                    // Same where clause and @old_id parameter as the signs update, so every
                    // inspection of the old ID moves to the new one.
                    stmt.DoSQL( "update inspections set sign_id=@new_id" + where );

                    // FillSign writes the new ID into the box under noRecurse, so the lookup does
                    // not fire again.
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

    /// <summary>
    /// The label reads "Prev ID: &lt;id&gt;"; the text after the colon goes into the ID box, whose
    /// TextChanged handler then loads that sign. Example: "Prev ID: A12" gives "A12"; a label
    /// without a colon does nothing.
    /// </summary>
    private void lblPrevID_DoubleClick( object sender, EventArgs e )
      {
      string[] data = lblPrevID.Text.Split( new char[] { ':' } );
      if( data.Length > 1 )
        ebxSignID.Text = data[1].Trim();
      }

    /// <summary>
    /// Edits the deficiency bit set of the current sign. The sign is saved first if not yet on
    /// file, so it always has a row to update; the dialog gets the current bits and the date they
    /// were last set.
    /// </summary>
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
          if( !stmt.DoSQL( "select * from signs where sign_id=@sign_id" ) )
            StoreSign();

          // Queried again after StoreSign so a newly inserted row is found and read.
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
              // Written only when the dialog changes the bits; def_date is then set to the
              // server's current date.
              if( newDefs != defs )
                {
                stmt = Database.GetClientStmt(cClient);
                try
                  {
                  stmt.Add( "sign_id", ebxSignID.Text );
                  stmt.DoSQL( string.Format( "update signs set otm_def={0},def_date=GetDate() where sign_id=@sign_id", newDefs ) );
                  }
                finally
                  {
                  stmt.Close();
                  stmt = null;
                  }
                // The checkbox mirrors whether any deficiency bit is set.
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

    /// <summary>
    /// Sets the reflectivity class of an OTM code, both in the master signtypes table and on every
    /// client sign with that code. The list item's Value is changed too, so selecting the code
    /// again shows the new targets without reloading.
    /// </summary>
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
              if( cbxOTM.SelectedItem != null )
                cbxOTM.SelectedItem.Value = cbxReflectType.SelectedItem.Value;
              SqlStmt stmt = Database.GetMasterStmt();
              try
                {
                stmt.Add( "otm", cbxOTM.Text );
                // The item Value is an int (FillComboBox stores it with ifetch), so it formats as
                // a plain number in the SQL text.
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

    /// <summary>
    /// Puts the latest GPS fix into the location boxes as UTM: northing in the latitude box and
    /// easting in the longitude box, as FillSign shows it and StoreSign reads it back.
    /// </summary>
    private void btnGetGPS_Click(object sender, EventArgs e)
      {
      btnGetGPS.Enabled = false;
      try
        {
        int count = 0;
        // Waits while another reader or writer holds lastGPS, pumping window messages between 25
        // ms sleeps; after nine sleeps it gives up and, if still busy, leaves the boxes unchanged.
        while( lastGPS.inUse )
          {
          Application.DoEvents();
          System.Threading.Thread.Sleep( 25 );
          if( ( count = count + 1 ) > 8 )
            break;
          }
        if( !lastGPS.inUse )
          {
          // Held while the fix is read so a location event arriving meanwhile skips its update
          // instead of changing the values half way.
          lastGPS.inUse = true;
          try
            {
            // zone starts at 17 and is passed by reference to the conversion, the same start value
            // used throughout this control.
            int zone = 17;
            double Northing = 0;
            double Easting = 0;
            UTMConvert.GeogToUTM( 1, lastGPS.Latitude, lastGPS.Longitude, ref zone, out Easting, out Northing );

            ebxLatitude.Text = string.Format( "{0:0.###}", Northing );
            ebxLongitude.Text = string.Format( "{0:0.###}", Easting );
            // A direction already typed is kept; only an empty box gets the compass name of the
            // last moving heading.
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

    /// <summary>
    /// Selects by text without raising any handler.
    /// </summary>
    private void setComboBox( RadDropDownList cbx, string value )
      {
      setComboBox( cbx, value, null );
      }
    /// <summary>
    /// Sets a list's text and selects the first item with the same text, with the list handlers
    /// quieted. An empty value clears the selection; when no item matches, none is selected by the
    /// loop. If evt is given it is then called once with the final index, so the caller decides
    /// whether the cascade runs.
    /// </summary>
    private void setComboBox( RadDropDownList cbx, string value, PositionChangedEventHandler evt )
      {
      ignoreIndexChange = true;
      try
        {
        cbx.Text = value;
        if( value == string.Empty )
          cbx.SelectedItem = null;
        else
          {
          bool selChanged = true;
          // An item already selected with the same text is left as is.
          if( cbx.SelectedItem != null )
            if( cbx.SelectedItem.Text == value )
              selChanged = false;
          if( selChanged )
            {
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
      // Called after ignoreIndexChange is reset, so the handler's own guard lets it run.
      if( evt != null )
        evt( cbx, new PositionChangedEventArgs( cbx.SelectedIndex ) );
      }
    
    /// <summary>
    /// A new type name shows its picture and narrows the OTM and size lists to that name, ordered
    /// by OTM code length. An empty name restores the full lists and clears both selections.
    /// </summary>
    private void cbxNames_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        SqlStmt stmt = Database.GetMasterStmt();
        try
          {
          setImage( stmt, string.Empty, cbxNames.Text );
          if( cbxNames.Text == string.Empty )
            {
            FillComboBox( stmt, cbxOTM, "signtypes", "otm", "otm", string.Empty, "reflect_no" );
            FillComboBox( stmt, cbxSize, "signtypes", "size", "len(otm)", string.Empty );
            setComboBox( cbxOTM, string.Empty );
            setComboBox( cbxSize, string.Empty );
            }
          else
            {
            // The name goes into a SQL literal, so each single quote is doubled.
            FillComboBox( stmt, cbxOTM, "signtypes", "otm", "len(otm)", string.Format( "where name='{0}'", cbxNames.Text.Replace( "'", "''" ) ), "reflect_no" );
            FillComboBox( stmt, cbxSize, "signtypes", "size", "len(otm)", string.Format( "where name='{0}'", cbxNames.Text.Replace( "'", "''" ) ) );

            // Selecting the first code raises cbxOTM's change handler, which fills the size,
            // picture and reflectivity targets for it.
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

    /// <summary>
    /// Looks up the chosen OTM code in signtypes, sets name and size without their handlers (so the
    /// name list is not filtered again), shows the picture and loads the targets of the class held
    /// in the item's Value.
    /// </summary>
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
              setComboBox( cbxNames, stmt.fetch("name") );
              setComboBox( cbxSize, stmt.fetch("size") );           

              setImage( stmt, cbxOTM.Text, cbxNames.Text );
              // The cast needs the item Value to be a boxed int, which FillComboBox stores when a
              // value field is given.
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

    /// <summary>
    /// A size together with the current name identifies one sign type; its OTM code is selected
    /// without running the OTM handler.
    /// </summary>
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

    /// <summary>
    /// This handler has no ignoreIndexChange check, so it also runs when code selects a class;
    /// FillReflectValues' own guard stops it when it is the caller. Position -1 (nothing selected)
    /// is ignored.
    /// </summary>
    private void cbxReflectType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( e.Position >= 0 )
        FillReflectValues( null, (int)cbxReflectType.Items[e.Position].Value );
      }
    private void signControl_Paint(object sender, PaintEventArgs e)
      {
      // Sizes the control to the parent form's client area, 2 pixels narrower and 24 pixels
      // shorter, on every paint.
      this.Width = this.ParentForm.ClientSize.Width - 2;
      this.Height = this.ParentForm.ClientSize.Height - 24;

      adjustPostions();
      }

    private void tabNearby_Resize(object sender, EventArgs e)
      {
      // Fits the nearby grid and its percent column widths to the tab's new size.
      AdjustGridSize();
      }

    private void tabPageRetro_Resize(object sender, EventArgs e)
      {
      // The sign panel stays 6 pixels narrower than the tab that hosts it.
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

    /// <summary>
    /// Every change of the ID box, typed or set by code, looks the sign up; noRecurse stops a
    /// nested change while the lookup itself writes the box.
    /// </summary>
    private void ebxSignID_TextChanged(object sender, EventArgs e)
      {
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
    /// <summary>
    /// The clicked performance button is unchecked at once and CalculateClass sets the class again
    /// from the readings, so the user cannot pick it by hand.
    /// </summary>
    private void rbtnAcceptable_Click( object sender, EventArgs e )
      {
      (sender as RadioButton).Checked = false;
      CalculateClass();
      }
    
    /// <summary>
    /// The comment box that gains focus grows to 90 pixels and its pick list appears; the matching
    /// list is found by box name. The selection is cleared so picking the same comment again still
    /// counts as a change.
    /// </summary>
    private void ebxComments_Enter(object sender, EventArgs e)
      {
      TextBox eX = sender as TextBox;
      RadDropDownList cX = cbxVisualComments;
      if( eX.Name == "ebxComments" )
        cX = cbxComments;
      cX.SelectedItem = null;
      cX.Visible = true;
      eX.Height = 90;
      }

    /// <summary>
    /// Hides the pick list and shrinks the box back to 26 pixels; when focus moves into the pick
    /// list, cbxComments_Enter shows it again.
    /// </summary>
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
      // The pick list keeps its box tall while it has focus.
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
      // Focus returns to the comment box, whose Enter handler opens the pick list again.
      eX.Focus();
      }

    private void cbxVisualComments_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
      {
      if( !ignoreIndexChange )
        {
        if( cbxVisualComments.SelectedItem != null )
          {
          // A CR-LF is put only between comments, so the first one starts the box without a blank
          // line.
          if( ebxVisualComments.Text != string.Empty )
            ebxVisualComments.Text += "\r\n";
          ebxVisualComments.Text += cbxVisualComments.SelectedItem.Text;
          }
        // Focus goes back to the box so typing continues after the appended comment.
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

    /// <summary>
    /// Stores the text of the page's comment box in the master comment list. The page is chosen by
    /// button name; an empty box shows a hint, and text already in the list is not stored twice.
    /// </summary>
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
              if( !stmt.DoSQL( "select * from comments where comment=@comment" ) )
                {
                stmt.DoSQL( "insert into comments (comment) values (@comment)" );
                // Reloads the list view and both pick lists so the new comment can be picked at
                // once.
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


        static signControl() {
            // The order gives each word its rank index used throughout: unacceptable 0, marginal
            // 1, acceptable 2.
            performance = new string[] { "unacceptable", "marginal", "acceptable" };
            // The latitude row must come before the longitude row: the latitude is held until the
            // longitude row converts both to UTM, giving "X co-ordinates" the rounded easting and
            // "Y co-ordinates" the rounded northing.
            exportfields = new string[,] {{"BarcodeNumber", "sign_id" ,"s" ,},
                                            { "InspectionDate", "insp_date" ,"d" ,},
                                            { "InspectionTime", "insp_date" ,"t" ,},
					    	                { "X co-ordinates", "latitude" ,"g" ,},
						                    { "Y co-ordinates", "longitude" ,"g" ,},
						                    { "Street", "st_name" ,"s" ,},
						                    { "Direction", "direction" ,"^" ,},
						                    { "TypeOfSign", "otm" ,"s" ,},
						                    { "ViewOfSign", "sign_view" ,"s" ,},
						                    { "RetroreflectivityPerformance", "performance" ,"s" ,},
						                    { "TypeOfSheeting", "sheeting" ,"s" ,},
						                    { "FaceRetro", "face_reflect" ,"4" ,},
						                    { "FaceRetroAVG", "face_avg" ,"n" ,},
						                    { "TextRetro", "text_reflect" ,"4" ,},
						                    { "TextRetroAVG", "text_avg" ,"n" ,},
						                    { "Ratio", "Ratio" ,"n" ,},
						                    { "General Comments", "comments" ,"s" ,}};

            // The shown widths add up to 100 percent: 3+8+24+8+12+5+10+5+3+22. The last entry has
            // width 0, so AdjustGridSize hides it while its row still carries a sign_id value.
            colDefs = new colLayout[] {
                    new colLayout("Image", "", "sign", 3),
                    new colLayout("Text", "ID", "sign_id", 8),
		    new colLayout("Text", "Type", "name", 24),
		    new colLayout("Text", "OTM", "otm", 8),
		    new colLayout("Text", "Size", "size", 12),
		    new colLayout("Text", "Faces", "direction", 5),
		    new colLayout("Decimal", "Dist (m)", "distance", 10),
		    new colLayout("Text", "Dir", "calcdirect", 5),
		    new colLayout("Text", "^", "infront", 3),
		    new colLayout("Text", "Cross St", "cross_street", 22),
		    new colLayout("Text", "", "sign_id", 0)              // dummy col
		    };

            colReportDefs = new List<colLayout>{};

            // Zone, Easting and Northing come from the zone, latitude and longitude fields: Report
            // skips the first two and adds all three values at the longitude column. The last
            // entry (width 0) is a hidden insp_date column kept for the double-click lookup.
            colReportBoth = new colLayout[] {
                    new colLayout("Image", "", "sign", 1),
                    new colLayout("Text", "ID", "sign_id", 1),
		    new colLayout("Text", "Type", "name", 1),
		    new colLayout("Text", "OTM", "otm", 1),
		    new colLayout("Text", "Size", "size", 1),
		    new colLayout("Text", "D", "direction", 1),
                    new colLayout("Text", "#", "st_number", 1),
		    new colLayout("Text", "Street", "st_name", 1),
		    new colLayout("Text", "Cross St", "cross_street", 1),
		    new colLayout("Text", "Zone", "zone", 1),
		    new colLayout("Text", "Easting", "latitude", 1),
		    new colLayout("Text", "Northing", "longitude", 1),
		    new colLayout("DateTime", "hideinsp_date", "insp_date", 0),
		    };

            // Entries with an empty field ("Text" and "Face") produce an empty cell, a label
            // column in front of each group of four readings and their average.
            colReportReflect = new colLayout[] {
		    new colLayout("Text", "Inspected", "insp_date", 1),
		    new colLayout("Text", "View", "sign_view", 1),
		    new colLayout("Text", "Text", "", 1),
		    new colLayout("Text", "1", "text_reflect1", 1),
		    new colLayout("Text", "2", "text_reflect2", 1),
		    new colLayout("Text", "3", "text_reflect3", 1),
		    new colLayout("Text", "4", "text_reflect4", 1),
		    new colLayout("Text", "Avg", "text_avg", 1),
		    new colLayout("Text", "Face", "", 1),
		    new colLayout("Text", "1", "face_reflect1", 1),
		    new colLayout("Text", "2", "face_reflect2", 1),
		    new colLayout("Text", "3", "face_reflect3", 1),
		    new colLayout("Text", "4", "face_reflect4", 1),
		    new colLayout("Text", "Avg", "face_avg", 1),
		    new colLayout("Text", "Comment", "comments", 1),
                    };

            colReportVisual = new colLayout[] {
		    new colLayout("Text", "Inspected", "insp_date", 1),
                    new colLayout("CheckBox", "Night", "night", 1),
		    new colLayout("Text", "View", "sign_view", 1),
		    new colLayout("Text", "OverAll", "overall", 1),
		    new colLayout("Text", "Comment", "comments", 1),
                    };

            colReportDefy = new colLayout[] {
                    new colLayout("Text", "Last", "def_date", 1),
		    new colLayout("Text", "Deficiencies", "otm_def", 1),
		    };

            PrintTitle=String.Empty;
            }

        /// <summary>
        /// A reflectivity class: reflect_no, the legend (text) and background (face) targets, and
        /// its description as shown in the class list.
        /// </summary>
        private class reflectValues {
            public int number;
            public int text;
            public int face;
            public string description;
            public reflectValues() {}

            public reflectValues(int pnumber, int ptext, int pface, string pdescription) {
                number = pnumber;
                text = ptext;
                face = pface;
                description = pdescription;
            }
        }

        /// <summary>
        /// A deficiency kind; number is the 1-based bit position in a sign's otm_def bit set.
        /// </summary>
        private class OTMDefValues {
            public int number;
            public string name;

            public OTMDefValues() {}
        }

    /// <summary>
    /// Derives the retro page's averages, ratio and class. Each average is the sum of four boxes
    /// divided by 4, so an empty box counts as zero; when both sums are zero the reflectometer
    /// values in the read labels are used instead. The class is the worse of the legend and
    /// background results against the class targets.
    /// </summary>
    private void CalculateClass() {
			int targettext = myConvert.ToInt(ebxTargetText.Text);
			int targetface = myConvert.ToInt(ebxTargetFace.Text);
			double textAvg=0;
			// Example: readings 100, 120, empty and 140 sum to 360, giving an average of 90.
			foreach (TextBox ff in new TextBox[]{ ebxTextReflect1, ebxTextReflect2, ebxTextReflect3, ebxTextReflect4 }) textAvg += myConvert.ToDouble(ff.Text);
			if (textAvg != 0)
			{
				textAvg /= 4;
				this.ebxAvgText.Text = String.Format("{0:0.##}", textAvg);
			}
			else this.ebxAvgText.Text = String.Empty;
			double faceAvg=0;
			foreach (TextBox ff in new TextBox[]{ ebxFaceReflect1, ebxFaceReflect2, ebxFaceReflect3, ebxFaceReflect4 }) faceAvg += myConvert.ToDouble(ff.Text);
			// A zero background sum leaves the box untouched here; it is cleared below when the
			// background average is still zero.
			if (faceAvg != 0)
			{
				faceAvg /= 4;
				this.ebxAvgFace.Text = String.Format("{0:0.##}", faceAvg);
			}
 
			// Fallback to the device's legend and background values, written by
			// ReflectHandler_DataEvent or restored by FillInspection.
			if (textAvg == 0 && faceAvg == 0)
			{
				textAvg=myConvert.ToDouble(lblReadText.Text);
				faceAvg = myConvert.ToDouble(lblReadFace.Text);
				if (textAvg != 0 || faceAvg != 0)
				{
					this.ebxAvgText.Text = String.Format("{0:0.##}", textAvg);
					this.ebxAvgFace.Text = String.Format("{0:0.##}",faceAvg);
				}
			}
			if (faceAvg != 0)
			{
				// Ratio is legend over background. Example: 55 / 25 = 2.2, shown as "2.2" and
				// judged Unacceptable because it is below 4; it is judged only when both targets
				// are non-zero.
				this.ebxRatio.Text = String.Format("{0:0.##}", (textAvg / faceAvg));
				if (targetface!=0 && targettext!=0) {
				if (textAvg / faceAvg < 4) lblRatioPass.Text = "Unacceptable"; else lblRatioPass.Text = "Acceptable";
				} else lblRatioPass.Text="";
				
				
						
			}
			else
			{
				// No background value means no ratio, so all three outputs are blank.
				this.ebxAvgFace.Text = String.Empty;
				lblRatioPass.Text = String.Empty;
				this.ebxRatio.Text = String.Empty;
			}
			
			if (textAvg != 0 || faceAvg != 0) {
				// 2 acceptable, 1 marginal, 0 unacceptable, the performance indexes. A target of 0
				// or less is not checked and leaves its side at 2.
				int klass = 2;
				if (targettext > 0)
				{
				// Example with target 50: an average of 45 gives 0, 55 gives 1 (within 10 of the
				// target), 60 or more gives 2.
				if (textAvg >= targettext) klass = textAvg >= targettext + 10 ? 2 : 1; else klass = 0;
				}
				int klass2 = 2;
				if (targetface>0)
				{
				if (faceAvg>=targetface) klass2=faceAvg>=targetface+10?2:1;else klass2=0;
				}
			
				// The worse side wins: legend 1 and background 2 give 1, marginal.
				switch (Math.Min(klass2,klass))
				{
					case 2: rbtnAcceptable.Checked = true; break;
                    case 1: rbtnMarginal.Checked = true; break;
                    case 0: rbtnUnacceptable.Checked = true; break;
				}
				
			} else {
				// No readings at all leave the class unset, with no performance button checked.
				rbtnAcceptable.Checked = false;
				rbtnMarginal.Checked = false;
				rbtnUnacceptable.Checked = false;
			}
		}

		private void btnExport_Click(object sender, EventArgs e) {
			btnExport.Enabled = false;
			try {
				// Without a chosen client there is no client database to read, so only a prompt is
				// shown.
				if (cClient == "Clients") myMessageBox.Show("Select a client...");
				else exportInspection(cClient);
			}
			finally {
				btnExport.Enabled = true;
			}
		}

        /// <summary>
        /// Copies the template Sign_Inspection_Database.mdb from the database folder into the
        /// chosen folder and returns the copy's full name. Choosing the database folder itself
        /// (compared without case, with a trailing backslash added) returns empty, as does
        /// declining an overwrite or a failed copy; an empty result stops the export.
        /// </summary>
        private String CreateAccess(String path)
        {
            String dbName = String.Empty;
            if (!path.EndsWith("\\")) path += "\\";
            if (Library.Database.getDBPath().ToLower() != path.ToLower())
            {
                dbName = path + "Sign_Inspection_Database.mdb";
                bool isOK = true;
                if (myFile.Exists(dbName))
                    isOK =  myMessageBox.Show("File exists, overwrite?", "MDB Exists", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
                if (isOK)
                {
                    // Any existing file is removed before the copy, which does not overwrite.
                    myFile.Delete(dbName);
                    try
                    {
                        File.Copy(Library.Database.getDBPath() + "Sign_Inspection_Database.mdb", dbName);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show("Error creating export .mdb!\r\n" + x.Message);
                        dbName = String.Empty;
                    }
                }
                else dbName = String.Empty;
            }
            return dbName;
        }

         

		/// <summary>
		/// Writes every inspection not yet exported, joined to its sign, as one row of
		/// tblInspectionForm in a fresh database copy. Ids of rows that insert are collected, and
		/// only after all rows are done are those marked export=1, so a failed row stays unexported
		/// and is offered again next time.
		/// </summary>
		private void exportInspection(string client) {
			SqlStmt stmt = Library.Database.GetClientStmt(client);
			try {
				// isnull makes a null export flag count the same as 0, not yet exported.
				bool go=stmt.DoSQL("select * from inspections i left join signs s on i.sign_id=s.sign_id where isnull(i.export,0)=0");
				if (go) {
				if (folderBrowserDialog1.ShowDialog() == DialogResult.OK) {
					List<int> dones = new List<int>();
                    String dbPath = CreateAccess(folderBrowserDialog1.SelectedPath);
                    if (dbPath != String.Empty)
                    {
                        NorleRio.OLE.SqlConn cnt = new NorleRio.OLE.SqlConn();
                        cnt.Mess = Global.messLog;
                        // The OLE DB ACE 12.0 provider opens the Access file just created.
                        cnt.ConnectionData = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + dbPath;
                        try
                        {
                            NorleRio.OLE.SqlStmt exportstmt = new NorleRio.OLE.SqlStmt(cnt);
                            try
                            {
                                SqlHelper helper = new SqlHelper(SqlHelper.dbType.Access);
                                while (go)
                                {
                                    // One helper is reused, so it is cleared before each
                                    // inspection's columns are added.
                                    helper.Clear();
                                    double heldLatitude = 0;
                                    string latitudeColumn = String.Empty;
                                    for (int i = 0; i < exportfields.GetLength(0); i++)
                                    {
                                        object value = null;
                                        switch (exportfields[i, 2])
                                        {
                                            case "s": value = stmt.fetch(exportfields[i, 1]); 
                                                // An inspection with no performance word is exported
                                                // as "acceptable".
                                                if (exportfields[i, 1] == "performance") 
                                                    if ((string)value == String.Empty) value = performance[2];
                                                break;
                                            // Date part only; the time of day goes in the separate
                                            // time column.
                                            case "d": value = stmt.dtfetch(exportfields[i, 1]).Date; break;
                                            case "t": 
                                                // The time of day is put onto DateTime.MinValue,
                                                // dropping the date and the milliseconds. Example:
                                                // 14:05:33.250 becomes 0001-01-01 14:05:33.
                                                DateTime dt = stmt.dtfetch(exportfields[i, 1]);
                                                DateTime dt1 = DateTime.MinValue;
                                                dt1 = dt1.AddHours(dt.Hour);
                                                dt1 = dt1.AddMinutes(dt.Minute);
                                                value = dt1.AddSeconds(dt.Second);
                                                break;
                                            case "g":
                                                // The latitude row only holds its value and its
                                                // column name; value stays null, so nothing is added
                                                // for it yet.
                                                if (exportfields[i, 1] == "latitude")
                                                {
                                                    heldLatitude = stmt.dfetch(exportfields[i, 1]);
                                                    latitudeColumn = exportfields[i, 0];
                                                }
                                                else
                                                {
                                                    int zone = 17; double easting = 0; double northing = 0;
                                                    NorleRio.UTMConvert.GeogToUTM(1, heldLatitude, stmt.dfetch(exportfields[i, 1]), ref  zone, out easting, out northing);
                                                    // The longitude row adds both columns: the rounded
                                                    // easting under the held latitude column name, and
                                                    // the rounded northing under its own name via value.
                                                    helper.Add(latitudeColumn, Math.Round(easting));
                                                    value = Math.Round(northing);
                                                }
                                                break;
                                            case "^": value = Library.Globe.degreesToName(stmt.ifetch(exportfields[i, 1]), true);
                                                break;
                                            
                                            case "n": value=stmt.dfetch(exportfields[i,1]);
                                                break;
                                            // Adds four columns, e.g. FaceRetro1 to FaceRetro4
                                            // from face_reflect1 to face_reflect4; value stays
                                            // null, so no unnumbered column is added.
                                            case "4": for (int j = 1; j <= 4; j++)
                                                    helper.Add(exportfields[i, 0] + j.ToString(), stmt.dfetch(exportfields[i, 1] + j.ToString()));
                                                break;
                                        }
                                       // Rows whose case left value null (latitude and the
                                       // four-reading rows) add nothing more here.
                                       if (value != null) helper.Add(exportfields[i, 0], value); 
                                    }
                                    if (exportstmt.DoSQL(helper.BuildCmd("tblInspectionForm",true))) dones.Add(stmt.ifetch("id"));
                                    else if (exportstmt.LastError != String.Empty)
                                        myMessageBox.Show("SignID: " + stmt.fetch("sign_id") + " - Error: " + exportstmt.LastError);
                                    // dbSkip moves the source statement to the next inspection and
                                    // returns false after the last, which ends the loop.
                                    go = stmt.dbSkip(); ;
                                }
                            }
                            finally
                            {
                                exportstmt.Close();
                                exportstmt=null;
                            }
                        }
                        finally
                        {
                            cnt.Close();
                            cnt=null;
                        }
                    }
                    if (dones.Count > 0)
                    {
                        // Marked one id at a time on the source statement, which by now has
                        // finished reading its rows.
                        foreach (int dd in dones) stmt.DoSQL(String.Format("update inspections set export=1 where id={0}", dd));
                        myMessageBox.Show(String.Format("Exported {0} inspection record(s) to {1}", dones.Count, dbPath));
                    }
                }
			}
				else myMessageBox.Show("No inspection data to export...");
			}
			finally {
				stmt.Close();
				stmt=null;
			}
		}

        /// <summary>
        /// Handles one reflectometer reading. A scanned barcode shows a known sign without its
        /// inspections (both pages start empty) or sets an unknown ID, which clears the form for a
        /// new sign. The device's legend and background values are written after that step, because
        /// clearing the retro page empties the read labels.
        /// </summary>
        private void ReflectHandler_DataEvent(ReflectData data)
        {
            if (data.BarCode != String.Empty)
            {
                SqlStmt stmt = Library.Database.GetClientStmt(cClient);
                try
                {
                    if (signOnfile(data.BarCode, stmt))
                        FillSign(stmt, false);
                    else
                        setSignID(data.BarCode);
                }
                finally
                {
                    stmt.Close();
                    stmt = null;
                }
            }
            lblReadText.Text = String.Format("{0:0.##}", data.LegendPt2);
            lblReadFace.Text = String.Format("{0:0.##}", data.BackgroundPt2);
            // With empty reading boxes CalculateClass falls back to these device values.
            CalculateClass();
        }

        /// <summary>
        /// Opens the reflectometer on the port named by the REFLECT_COMM setting (COM0 when unset);
        /// "None" disables the device. The loop body runs once: the break after the try ends it
        /// whether or not opening failed, so a port chosen in the dialog is saved to the
        /// configuration and used on a later start.
        /// </summary>
        public void startReflect(bool noChoose)
        {
            string comm = "COM0";

            System.Configuration.Configuration config =
            Registration.GetConfigValue("REFLECT_COMM", ref comm, "BelviTor.exe");

            if (comm != "None")
            {
                rfHandler = new ReflectHandler();
                rfHandler.InvokeForm = this.ParentForm;
                rfHandler.DataEvent += new ReflectHandler.DataEventHandler(ReflectHandler_DataEvent);
                while (true)
                {
                    try
                    {
                        rfHandler.Open(comm);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show("Problem opening communications to Reflectometer Device\r\n" + x.Message);
                        // noChoose true only reports the failure; false also offers a dialog to
                        // pick another port.
                        if (!noChoose)
                        {
                            frmConnect connect = new frmConnect();
                            try
                            {
                                connect.lblConnect.Text = "Connect to RoadVista";
                                connect.rfHandler = rfHandler;
                                if (connect.ShowDialog() == DialogResult.OK)
                                {
                                    config.AppSettings.Settings["REFLECT_COMM"].Value = connect.selectedPort;
                                    config.Save(System.Configuration.ConfigurationSaveMode.Modified);
                                    // Refreshing appSettings makes later reads of the setting see
                                    // the saved port.
                                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                                }
                            }
                            finally
                            {
                                connect.Dispose();
                            }
                        }
                        else break;
                    }
                    break;
                }
            }
            config = null;
        }  

        /// <summary>
        /// Fits the nearby grid to its tab with a 6-pixel margin and sizes each column from its
        /// percent in colDefs, matched by position. Example: a 1000-pixel grid gives the 24 percent
        /// Type column 1000*24/100-4 = 236 pixels; a 0 percent column is hidden.
        /// </summary>
        private void AdjustGridSize()
        {
            gridNearBy.Width = tabNearby.ClientSize.Width - (gridNearBy.Left + 6);
            gridNearBy.Height = tabNearby.ClientSize.Height - (gridNearBy.Top + 6);
            int col = 0;
            foreach (GridViewColumn column in gridNearBy.Columns)
            {
                int percent = colDefs[col++].widthPct;
                if (percent > 0) column.Width = gridNearBy.Width * percent / 100 - 4;
                else column.IsVisible=false;
            }
        }

        /// <summary>
        /// Copies a GPS fix into lastGPS. While another reader holds lastGPS the fix is dropped,
        /// not queued; a later fix replaces it.
        /// </summary>
        public void GPSLocation_LocationChanged(object sender, NorleRio.Location.LocationChangedEventArgs e)
        {
        if (!lastGPS.inUse)
        {
            lastGPS.inUse = true;
            try
            {
                NorleRio.Location.GpsPosition Position = e.Position;
                lastGPS.Heading = myConvert.ToInt(Position.Heading);
                lastGPS.IsValid = Position.IsValid;
                lastGPS.Latitude = Position.Latitude;
                lastGPS.Longitude = Position.Longitude;
                lastGPS.SatelliteCount = Position.SatelliteCount;
                lastGPS.Speed = Position.Speed;
                lastGPS.Time = Position.Time;
                // The travel heading is only taken from valid fixes at speed above 4, so stopping
                // keeps the last heading instead of a drifting one.
                if (lastGPS.IsValid && lastGPS.Speed > 4) lastGPS.aHeading = lastGPS.Heading;
                // Tells the timer a fresh fix has arrived since its last refresh.
                lastGPS.newReading=true;
            }
            finally
            {
                lastGPS.inUse = false;
            }
        }
        }

        private void startGPS()
        {
            // Resets the flags and starts the timer that drives the nearby grid; the fixes
            // themselves arrive through the public GPSLocation_LocationChanged.
            lastGPS.inUse = false;
            lastGPS.newReading = false;
            tmrNearBy.Enabled = true;
        }

        /// <summary>
        /// Builds an empty grid column of the named kind with its header. The field name is the
        /// given name unless the kind set its own (ComboBox, Command); an unknown kind returns
        /// null.
        /// </summary>
        internal static GridViewDataColumn AppendNewColumn(string columnType, string Heading, string Name)
        {
            GridViewDataColumn Result = null;
            switch (columnType)
            {
                case "Text":
                    Result = new GridViewTextBoxColumn();
                    break;

                case "NumericText":
                    Result = new GridViewMaskBoxColumn();
                    ((GridViewMaskBoxColumn)Result).Mask = "f";
                    Result.TextAlignment = ContentAlignment.MiddleLeft;
                    break;

                case "Decimal":
                    Result = new GridViewDecimalColumn();
                    Result.TextAlignment = ContentAlignment.MiddleRight;
                    Result.FormatString = "{0:0.##}";
                    break;

                case "DateTime":
                    Result = new GridViewDateTimeColumn();
                    Result.FormatString = "{0:yyyy-MM-dd}";
                    Result.TextAlignment = ContentAlignment.MiddleRight;
                    break;

                case "Image":
                    Result = new GridViewImageColumn();
                    ((GridViewImageColumn)Result).ImageLayout = System.Windows.Forms.ImageLayout.Center;
                    Result.Width = 40;
                    break;

                case "ComboBox":
                    Result = new GridViewComboBoxColumn();
                    Result.Width = 100;
                    Result.FieldName = "ComboBox";
                    break;

                case "Command":
                    Result = new GridViewCommandColumn();
                    Result.TextAlignment = ContentAlignment.MiddleCenter;
                    Result.FieldName = "Command";
                    break;

                case "CheckBox":
                    Result = new GridViewCheckBoxColumn();
                    Result.Width = 50;
                    break;
            }
            
            if (Result != null)
            {
                if (String.IsNullOrEmpty(Result.FieldName)) Result.FieldName = Name;
                Result.HeaderText = Heading;
            }
            return Result;
        }

        private void btnRefreshOff_Click(object sender, EventArgs e)
        {
            // The button caption holds the state: pressing it while it reads "Refresh &Off" turns
            // the refresh off; pressing it again turns it back on and refreshes at once.
            GridOff = btnRefreshOff.Text == "Refresh &Off";
            if (GridOff) btnRefreshOff.Text = "Refresh &On";
            else
            {
                btnRefreshOff.Text = "Refresh &Off";
                UpdateNearBy();
            }
        }

        private void CheckGridCols()
        {
            // Columns are created on the first refresh only, while the grid has fewer columns than
            // colDefs.
            if (gridNearBy.Columns.Count < colDefs.Length)
            {
                foreach (colLayout col in colDefs)
                    gridNearBy.Columns.Add(AppendNewColumn(col.type, col.heading, col.field));
            }
        }

        /// <summary>
        /// Lists the 20 signs nearest the last GPS fix with their distance, compass bearing from
        /// the vehicle and a * for signs ahead. Both the client and the master statement are
        /// opened, the master one only to find picture files, and both are closed in finally.
        /// </summary>
        private void UpdateNearBy()
        {
            SqlStmt stmt = Library.Database.GetClientStmt(cClient);
            SqlStmt MasterStmt = Library.Database.GetMasterStmt();
            try
            {
                CheckGridCols();
                gridNearBy.Rows.Clear();
                gridNearBy.GridElement.RowHeight = 40;
                // The area ahead spans the travel heading plus and minus 90 degrees, wrapped into
                // the compass range. Example: heading 30 gives left 300 and right 120.
                int left = lastGPS.aHeading - 90;
                if (left < 0) left += 360;
                int right = lastGPS.aHeading + 90;
                if (right > 360) right -= 360;
                // Nearness is ranked by a cheap score: the latitude difference weighted by 0.72
                // plus the absolute value of longitude plus the GPS longitude's magnitude, which
                // for a negative GPS longitude is the longitude difference.
                bool go = stmt.DoSQL(String.Format("SELECT Top 20 * FROM signs order by abs(latitude-{0:F8})*0.72+abs(longitude+{1:F8})",
                lastGPS.Latitude,Math.Abs(lastGPS.Longitude)));
                while (go)
                {
                    List<object> row = new List<object>();
                    // calcdirect comes before infront in colDefs, so the bearing is known when the
                    // ahead flag is worked out; -1 is never inside the range.
                    int direction = -1;
                    foreach (colLayout col in colDefs)
                    {
                        bool add = true;
                        // Each column starts from the stored field as text; the cases below
                        // replace computed columns.
                        string value = stmt.fetch(col.field);
                        switch (col.field)
                        {
                            case "distance":
                                    value = String.Format("{0:0.##}",
                                    Library.Globe.distance(stmt.dfetch("latitude"), stmt.dfetch("longitude"), lastGPS.Latitude, lastGPS.Longitude));
                                break;
                            case "direction":
                                value = Library.Globe.degreesToName(myConvert.ToInt(value));
                                break;
                            case "calcdirect":
                                direction = Library.Globe.direction(lastGPS.Latitude, lastGPS.Longitude,
                                stmt.dfetch("latitude"), stmt.dfetch("longitude"));
                                value=Library.Globe.degreesToName(direction);
                                break;
                            case "infront":
                                value = "";
                                // When the range wraps past north (right below left), a sign is
                                // ahead if its bearing is below right or above left. Example:
                                // heading 30 counts bearings under 120 or over 300.
                                if (right < left)
                                {
                                    if (direction < right || direction > left) value = "*";
                                }
                                else
                                {
                                    // Without wrapping the bearing must lie between the two
                                    // bounds. Example: heading 180 counts 90 to 270.
                                    if (direction >= left && direction <= right) value = "*";
                                }
                                break;
                            case "sign":
                                Image img = null;
                                string file = nameToImage(MasterStmt, stmt.fetch("name"));
                                // The picture is shrunk to a 24-by-24 thumbnail and the full image
                                // disposed at once; a sign type without a picture file gets an
                                // empty cell.
                                if (file != String.Empty) using (Image full = Image.FromFile(file)) img = Library.LibFuncs.ResizeImage(full, 24, 24, false);
                                row.Add(img);
                                add = false;
                                break;
                        }
                        if (add) row.Add(value);
                    }
                    // Rows are added positionally, which is why the values follow colDefs' order.
                    gridNearBy.Rows.Add(row.ToArray());
                    go = stmt.dbSkip();
                }
                AdjustGridSize();
                // Leaves no row marked current after the refresh.
                if (gridNearBy.CurrentRow != null) gridNearBy.CurrentRow.IsCurrent = false;
                // Shows the nearest sign first.
                gridNearBy.Columns["distance"].Sort(RadSortOrder.Ascending, false);
                ebxCurrSpeed.Text = lastGPS.Speed.ToString();
                ebxCurrDir.Text = Library.Globe.degreesToName(lastGPS.aHeading);
            }
            finally
            {
                if (MasterStmt != null)
                {
                    MasterStmt.Close();
                    MasterStmt = null;
                }
                stmt.Close();
                stmt = null;
            }
        }


        private void tmrNearBy_Tick(object sender, EventArgs e)
        {
            ((Timer)sender).Enabled = false;
            try
            {
                lblTimeDisplay.Text = DateTime.Now.ToLongTimeString();

                // The grid refreshes only on every fifth tick, and only when a new GPS reading has
                // arrived, refresh is not switched off and the tab is shown.
                if (++tmrCounter > 4)
                {
                    tmrCounter = 0;
                    if (cClient != "Clients")
                    {
                        int loops = 0;
                        // Same wait as btnGetGPS_Click: up to nine 25 ms sleeps while pumping
                        // messages.
                        while (lastGPS.inUse)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(25);
                            if (++loops > 8) break;
                        }
                        if (!lastGPS.inUse)
                        {
                            // Held through the whole refresh so the fix stays the same while the
                            // grid is built; GPS events arriving then are dropped.
                            lastGPS.inUse = true;
                            try
                            {
                                // A hidden control or a switched-off grid keeps newReading set, so
                                // the grid refreshes as soon as it is shown again or switched back
                                // on.
                                if (lastGPS.newReading && !GridOff && Visible)
                                {
                                    lastGPS.newReading = false;
                                    UpdateNearBy();
                                }
                            }
                            finally
                            {
                                lastGPS.inUse = false;
                            }
                        }
                    }
                }
            }
            finally
            {
                ((Timer)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Deletes every file in the Reports folder beside the program, where earlier PDF and Excel
        /// exports were written; runs at load.
        /// </summary>
        private void CleanTempfiles()
        {
            string path = Library.Database.ExePath() + "Reports\\";
            string[] files = myDirectory.GetFiles(path);
            foreach (string file in files) myFile.Delete(file);
        }

        private void exportPDF_HTMLCellFormatting(object sender, HTMLCellFormattingEventArgs e)
        {
            // The four border-style values are top, right, bottom and left. Data rows get a solid
            // top line, header rows none, and columns from index 2 on get a solid left line.
            string[] styles = { "none", "none", "none", "none" };
            if (e.GridRowInfoType != typeof(GridViewTableHeaderRowInfo)) styles[0] = "solid";
            if (e.GridColumnIndex > 1) styles[3] = "solid";
            e.HTMLCellElement.Styles.Add("border-style", String.Join(" ", styles));
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                // An empty report grid exports nothing.
                if (gridReports.RowCount > 0)
                {
                    string reportPath = Library.Database.ExePath() + "Reports\\";
                    myDirectory.CreateDirectory(reportPath);
                    ExportToPDF exportToPDF = new ExportToPDF(gridReports);
                    try
                    {
                        exportToPDF.PageTitle = PrintTitle;
                        exportToPDF.ExportVisualSettings = true;
                        exportToPDF.Font = new Font("Arial", 9, FontStyle.Regular);
                        exportToPDF.PdfExportSettings.PageLeftMargin = 5;
                        exportToPDF.PdfExportSettings.PageRightMargin = 5;
                        // Page width 280 and height 216 give a landscape page.
                        exportToPDF.PdfExportSettings.PageHeight = 216;
                        exportToPDF.PdfExportSettings.PageWidth = 280;
                        exportToPDF.TableBorderThickness = 0;
                        exportToPDF.HTMLCellFormatting += new HTMLCellFormattingEventHandler(exportPDF_HTMLCellFormatting);
                        // A random file name supplies a unique base name; the export is written
                        // under Reports with its own extension.
                        string path = reportPath + System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName()) + ".pdf";
                        // The picture column and the 40-pixel report row and header heights are
                        // swapped out for the export only; finally restores them even when the
                        // export throws.
                        gridReports.Columns[0].IsVisible = false;
                        int rHeight = gridReports.TableElement.RowHeight;
                        int hHeight = gridReports.TableElement.TableHeaderHeight;
                        gridReports.TableElement.RowHeight = 20;
                        gridReports.TableElement.TableHeaderHeight = 20;
                        try
                        {
                            exportToPDF.RunExport(path);
                        }
                        finally
                        {
                            gridReports.Columns[0].IsVisible = true;
                            gridReports.TableElement.RowHeight = rHeight;
                            gridReports.TableElement.TableHeaderHeight = hHeight;
                        }
                        // Opens the file with the program the system associates with .pdf.
                        Process.Start(path);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show(x.Message);
                    }
                }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Exports the report grid as an Excel XML spreadsheet under Reports with a random name,
        /// hiding the picture column and using 24-pixel rows only while exporting, then opens the
        /// file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                if (gridReports.RowCount > 0)
                {
                    string path = Library.Database.ExePath() + "Reports\\";
                    myDirectory.CreateDirectory(path);
                    ExportToExcelML excelExporter = new ExportToExcelML(gridReports);
                    try
                    {
                        excelExporter.SheetName = PrintTitle;
                        excelExporter.FileExtension = "xml";
                        string xlspath = path + System.IO.Path.GetFileNameWithoutExtension(System.IO.Path.GetRandomFileName()) + ".xml";
                        gridReports.Columns[0].IsVisible = false;
                        int rHeight = gridReports.TableElement.RowHeight;
                        gridReports.TableElement.RowHeight = 24;
                        try
                        {
                            excelExporter.RunExport(xlspath);
                        }
                        finally
                        {
                            gridReports.Columns[0].IsVisible = true;
                            gridReports.TableElement.RowHeight = rHeight;
                        }
                        Process.Start(xlspath);
                    }
                    catch (Exception x)
                    {
                        myMessageBox.Show(x.Message);
                    }
                }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void rbtnReportAll_CheckedChanged(object sender, EventArgs e)
        {
            // Runs the report again whenever the checked state changes.
            Report();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Report();
        }

        /// <summary>
        /// Rebuilds the report grid's columns from colReportDefs, dropping all rows. A width of 0
        /// hides the column; any other column is best-fitted to its shown cells and header.
        /// </summary>
        private void CheckReportCols()
        {
            gridReports.Rows.Clear();
            gridReports.Columns.Clear();
            foreach (colLayout col in colReportDefs)
            {
                GridViewDataColumn dgCol = AppendNewColumn(col.type, col.heading, col.field);
                if (col.widthPct == 0) dgCol.IsVisible = false;
                else
                {
                    dgCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.DisplayedCells | Telerik.WinControls.UI.BestFitColumnMode.HeaderCells;
                    dgCol.BestFit();
                }
                    gridReports.Columns.Add(dgCol);
            }
        }

        /// <summary>
        /// Fits the report grid into its tab with a 6-pixel margin; with columns true it also hides
        /// the 0-width columns by position in colReportDefs.
        /// </summary>
        private void AdjustReportGridSize(bool columns)
        {
            gridReports.Width = tabReports.ClientSize.Width - (gridReports.Left + 6);
            gridReports.Height = tabReports.ClientSize.Height - (gridReports.Top + 6);
            if (columns)
            {
                int col = 0;
                foreach (GridViewColumn column in gridReports.Columns)
                {
                    if (colReportDefs[col++].widthPct == 0) column.IsVisible = false;
                }
            }
            gridReports.BestFitColumns();
        }

        private void gridReports_RowFormatting(object sender, RowFormattingEventArgs e)
        {
        }

        /// <summary>
        /// Fills the report grid. The deficiency report lists signs with any deficiency bit set,
        /// newest first; the others list retro or visual inspections of the last 180 days, newest
        /// first, filtered by performance unless All is chosen.
        /// </summary>
        private void Report()
        {
            SqlStmt stmt = Database.GetClientStmt(cClient);
            SqlStmt masterStmt = Database.GetMasterStmt();
            try
            {
                // Acceptable gives 2, Marginal 1, All -1, and anything else 0, unacceptable.
                int iPerf = rbtnReportAcceptable.Checked ? 2 :
                            rbtnReportMarginal.Checked ? 1 :
                            rbtnReportAll.Checked ? -1 : 0;
                bool deficiencyReport = rbtnDeficiency.Checked;
                colReportDefs.Clear();
                // Sign columns come first, then the detail columns of the chosen report.
                colReportDefs.AddRange(colReportBoth);
                if (deficiencyReport) colReportDefs.AddRange(colReportDefy);
                else if (rbtnReportVisual.Checked) colReportDefs.AddRange(colReportVisual);
                else colReportDefs.AddRange(colReportReflect);
                CheckReportCols();
                gridReports.TableElement.TableHeaderHeight = 40;
                gridReports.TableElement.RowHeight = 40;
                gridReports.EnableAlternatingRowColor = true;
                bool bret = false;

                if (deficiencyReport)
                {
                    getOTMDefs(masterStmt);
                    PrintTitle = "OTM Deficiencies";
                    bret = stmt.DoSQL("select * from signs where otm_def<>0 order by def_date desc");
                }
                else
                {
                    string sperf = string.Empty;
                    if (iPerf < 0) PrintTitle = "All";
                    else
                    {
                        // Capitalises the performance word for the title. Example: "marginal"
                        // becomes "Marginal".
                        PrintTitle = performance[iPerf].Substring(0,1).ToUpper() + performance[iPerf].Substring(1);
                        // sperf ends in "and " so it can be put in front of the remaining
                        // conditions.
                        sperf = string.Format("i.performance='{0}' and ", performance[iPerf]);
                    }
                    stmt.Add("visual", rbtnReportVisual.Checked);
                    bret = stmt.DoSQL("select * from inspections i left join signs s on i.sign_id=s.sign_id where " +
                                     sperf + "i.visual=@visual and datediff(d,i.insp_date,getdate())<180 order by i.insp_date desc");
                }
                while (bret)
                {
                    // Holds the latitude until the longitude column converts the pair.
                    object lat = 0.0;
                    List<object> row = new List<object>();
                    foreach (colLayout col in colReportDefs)
                    {
                        bool add = true;
                        // Columns without a field get an empty cell.
                        object valu = string.Empty;
                        if (col.field != string.Empty)
                        {
                            valu = stmt.ofetch(col.field);
                            switch (col.field)
                            {
                                case "direction":
                                    valu = Globe.degreesToName(myConvert.ToInt(valu));
                                    break;
                                case "sign":
                                    Image img = null;
                                    string sfil = nameToImage(masterStmt, stmt.fetch("name"));
                                    if (sfil != string.Empty) using (Image full = Image.FromFile(sfil)) img = LibFuncs.ResizeImage(full, 24, 24, false);
                                    row.Add(img);
                                    add = false;
                                    break;
                                case "otm_def":
                                    // The bit set becomes a comma-separated list of deficiency
                                    // names from otmDeficiencies.
                                    valu = OTMDefToNames(myConvert.ToInt(valu));
                                    break;
                                case "zone":
                                    // Skipped here; its value is added together with easting and
                                    // northing at the longitude column.
                                    add = false;
                                    break;
                                case "latitude":
                                    lat = valu;
                                    add = false;
                                    break;
                                case "longitude":
                                    int z = 17;
                                    double xe = 0, yn = 0;
                                    UTMConvert.GeogToUTM(1, myConvert.ToDouble(lat), myConvert.ToDouble(valu), ref z, out xe, out yn);
                                    // Three values for the Zone, Easting and Northing columns, in
                                    // that order.
                                    row.Add(z);
                                    row.Add(Math.Round(xe));
                                    valu = Math.Round(yn);
                                    break;
                                default:
                                    // Readings and averages are shown to two decimals; example:
                                    // 45.678 becomes "45.68". Shown _date columns get MMM-dd-yyyy,
                                    // while the hidden insp_date keeps its full value for the
                                    // double-click lookup.
                                    if (col.field.StartsWith("text_") || col.field.StartsWith("face_")) valu = myConvert.ToDouble(valu).ToString("0.##");
                                    else if (col.field.EndsWith("_date")) if (col.widthPct != 0) valu = myConvert.ToDateTime(valu).ToString("MMM-dd-yyyy");
                                    break;
                            }
                        }
                        if (add) row.Add(valu);
                    }
                    gridReports.Rows.Add(row.ToArray());
                    bret = stmt.dbSkip();
                }
                AdjustReportGridSize(false);
                // Leaves no row marked current after the fill.
                if (gridReports.CurrentRow != null) gridReports.CurrentRow.IsCurrent = false;
            }
            finally
            {
                // Both statements are closed even when a query or image load throws; masterStmt is
                // checked for null and stmt is not.
                if (masterStmt != null) { masterStmt.Close(); masterStmt = null; }
                stmt.Close(); stmt = null;
            }
        }

        /// <summary>
        /// Opens the sign of the double-clicked report row with its latest inspections, then, for
        /// an inspection report, the exact inspection of that row, found by the full time in the
        /// hidden insp_date column, and switches to the matching tab.
        /// </summary>
        private void gridReports_DoubleClick(object sender, EventArgs e)
        {
            if (gridReports.SelectedRows.Count > 0)
            {
                SqlStmt stmt = Database.GetClientStmt(cClient);
                try
                {
                    string signid = gridReports.SelectedRows[0].Cells["sign_id"].Value.ToString();
                    DateTime insp_date = DateTime.MinValue;
                    if (gridReports.SelectedRows[0].Cells["insp_date"] != null)
                        insp_date = myConvert.ToDateTime(gridReports.SelectedRows[0].Cells["insp_date"].Value);
                    stmt.Add("selsign", signid);
                    if (stmt.DoSQL("select * from signs where sign_id=@selsign"))
                    {
                        FillSign(stmt, true);
                        // A deficiency row has no inspection to open, so only the sign is shown on
                        // the retro tab.
                        if (rbtnDeficiency.Checked) tabControl.SelectedTab = tabPageRetro;
                        else
                        {
                            if (insp_date != DateTime.MinValue)
                            {
                                stmt.Add("signid", signid);
                                stmt.Add("inspdate", insp_date);
                                stmt.Add("visual", rbtnReportVisual.Checked);
                                // Matches only when the hidden column kept the stored time
                                // exactly, which it does because Report leaves hidden dates
                                // unformatted.
                                if (stmt.DoSQL("select * from inspections where sign_id=@signid and insp_date=@inspdate and visual=@visual"))
                                    FillInspection(stmt, rbtnReportVisual.Checked);
                            }
                            if (rbtnReportVisual.Checked) tabControl.SelectedTab = tabPageVisual;
                            else tabControl.SelectedTab = tabPageRetro;
                        }
                    }
                }
                finally
                {
                    stmt.Close(); stmt = null;
                }
            }
        }

        /// <summary>
        /// Writes shape files of either the signs with deficiencies or the inspections of the last
        /// 180 days, filtered by the chosen performance but covering both retro and visual. The
        /// base file name is the report kind cut to eight characters.
        /// </summary>
        private void btnShape_Click(object sender, EventArgs e)
        {
            btnShape.Enabled = false;
            try
            {
                SqlStmt stmt = Database.GetClientStmt(cClient);
                try
                {
                    string sTyp = "Inspect";
                    bool bok = false;
                    if (rbtnDeficiency.Checked)
                    {
                        // The FOR XML RAW subquery returns the names of the set bits as row
                        // elements; the three replaces strip the markup and join the names with ",
                        // ". The bit test is the same as in OTMDefToNames.
                        bok = stmt.DoSQL("select replace(replace(replace((select b.name from belvitor.dbo.otmdefs b where s.otm_def&power(2,b.otmdef_no-1)<>0 order by b.otmdef_no for XML Raw),'\"/><row name=\"',', '),'<row name=\"',''),'\"/>','') as otmdefs,s.* from signs s where s.otm_def<>0 order by s.def_date desc");
                        sTyp = "Deficieny";
                    }
                    else
                    {
                        string sperf = string.Empty;
                        // Unlike Report, All and any unmatched choice both give -1, no performance
                        // filter.
                        int iPerf = rbtnReportAcceptable.Checked ? 2 :
                                    rbtnReportMarginal.Checked ? 1 :
                                    rbtnReportUnacceptable.Checked ? 0 : -1;
                        if (iPerf >= 0)
                        {
                            sTyp = performance[iPerf];
                            sperf = string.Format("i.performance='{0}' and ", performance[iPerf]);
                        }
                        bok = stmt.DoSQL("select * from inspections i left join signs s on i.sign_id=s.sign_id where " +
                                         sperf + "datediff(d,i.insp_date,getdate())<180 order by i.insp_date desc");
                    }
                    if (bok)
                    {
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Example: "unacceptable" becomes "unaccept" and "Deficieny" becomes
                            // "Deficien".
                            if (sTyp.Length > 8) sTyp = sTyp.Substring(0, 8);
                            // The ACE_DRIVER setting chooses the driver the shape file export
                            // uses.
                            ShapeFileExport.Use_ACE_Drvr = myConvert.ToBoolean(Registration.GetConfigValue("ACE_DRIVER", "BelviTor.exe"));
                            ShapeFileExport.ImportSignsToShapeFile(folderBrowserDialog1.SelectedPath + @"\", sTyp, stmt);
                            myMessageBox.Show("Shape Files created: " + folderBrowserDialog1.SelectedPath + @"\" + sTyp);
                        }
                    }
                    else myMessageBox.Show("Nothing found to export, no Shape File created!");
                }
                finally
                {
                    stmt.Close(); stmt = null;
                }
            }
            finally
            {
                btnShape.Enabled = true;
            }
        }

        //****************************************************************** Comments
        private void btnNewComment_Click(object sender, EventArgs e)
        {
            grpEditComment.Text = " New Comment ";
            txtComment.Text = string.Empty;
            grpEditComment.Visible = true;
            // A null Tag marks the edit group as a new comment, so saving inserts.
            grpEditComment.Tag = null;
            txtComment.Focus();
        }

        private void btnEditComment_Click(object sender, EventArgs e)
        {
            if (lstComments.SelectedIndices.Count > 0)
            {
                SqlStmt stmt = Database.GetMasterStmt();
                try
                {
                    // The first list view column holds the comment id, used as the lookup key.
                    string i = lstComments.Items[lstComments.SelectedIndices[0]].Text;
                    stmt.Add("id", i);
                    if (stmt.DoSQL("SELECT * FROM comments WHERE id=@id"))
                    {
                        grpEditComment.Text = " Edit Comment ";
                        txtComment.Text = stmt.fetch("comment");
                        grpEditComment.Visible = true;
                        // The int id in Tag makes saving update this comment instead of inserting.
                        grpEditComment.Tag = stmt.ifetch("id");
                        txtComment.Focus();
                    }
                }
                finally
                {
                    stmt.Close(); stmt = null;
                }
            }
        }

        private void btnDeleteComment_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                if (lstComments.SelectedItems != null)
                    if (lstComments.SelectedItems.Count > 0)
                        if (myMessageBox.Show("Remove this comment, are you sure?", "Delete Client", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SqlStmt stmt = Database.GetMasterStmt();
                            try
                            {
                                // The selected item's text is the comment id.
                                stmt.Add("id", lstComments.SelectedItems[0].Text);
                                stmt.DoSQL("DELETE FROM comments WHERE id=@id");
                            }
                            finally
                            {
                                stmt.Close(); stmt = null;
                            }
                            LoadComments();
                            lstComments.Focus();
                        }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        private void btnCancelComment_Click(object sender, EventArgs e)
        {
            lstComments.Focus();
            grpEditComment.Visible = false;
        }

        private void btnSaveAComment_Click(object sender, EventArgs e)
        {
            ((Button)sender).Enabled = false;
            try
            {
                if (txtComment.Text.Trim().Length == 0)
                {
                    myMessageBox.Show("The comment cannot be blank.  Please re-enter.", "Invalid Comment");
                    txtComment.Focus();
                }
                else
                {
                    // Tag null inserts a new comment; an int Tag updates the comment with that id.
                    SqlHelper helper = new SqlHelper();
                    helper.Add("comment", txtComment.Text);
                    string sql;
                    if (grpEditComment.Tag == null)
                        sql = helper.BuildInsert("INSERT INTO comments");
                    else
                        sql = helper.BuildUpdate("UPDATE comments", string.Format("WHERE id={0}", (int)grpEditComment.Tag));

                    SqlStmt stmt = Database.GetMasterStmt();
                    try
                    {
                        stmt.DoSQL(sql);
                        // Any database error is shown; the list is reloaded and the edit group
                        // closed either way.
                        if (stmt.LastError != string.Empty) myMessageBox.Show("SQL Err: " + stmt.LastError);
                    }
                    finally
                    {
                        stmt.Close(); stmt = null;
                    }
                    LoadComments();
                    lstComments.Focus();
                    grpEditComment.Visible = false;
                }
            }
            finally
            {
                ((Button)sender).Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the comment list view (id, then comment text) and both pick lists from the
        /// master table. A list with just one comment has it selected.
        /// </summary>
        private void LoadComments()
        {
            SqlStmt stmt = Database.GetMasterStmt();
            try
            {
                lstComments.Items.Clear();
                bool ok = stmt.DoSQL("SELECT * FROM comments ORDER BY comment");
                if (ok)
                {
                    while (ok)
                    {
                        ListViewItem itm = new ListViewItem(stmt.fetch("id"));
                        itm.SubItems.Add(stmt.fetch("comment"));
                        lstComments.Items.Add(itm);
                        ok = stmt.dbSkip();
                    }
                    if (lstComments.Items.Count == 1) lstComments.Items[0].Selected = true;
                }
                // The pick lists are filled with each distinct comment text once, ordered by text.
                FillComboBox(stmt, cbxComments, "Comments", "comment");
                FillComboBox(stmt, cbxVisualComments, "Comments", "comment");
            }
            finally
            {
                stmt.Close(); stmt = null;
            }
        }
        //****************************************************************** Screen set-up

    /// <summary>
    /// Scales only Telerik controls to the screen DPI, but visits every child.
    /// </summary>
    private void ScaleCtrls( Control control )
      {
      if( control is IComponentTreeHandler )
        myGraphics.ScaleControl( control );
      foreach( Control ctrl in control.Controls )
        ScaleCtrls( ctrl );
      }

    public void SetTheme( string th )
      {
      try
        {
        // The package file is Themes\<name>.tssp next to the program. Any failure is swallowed,
        // leaving the current theme and CurrentTheme unchanged.
        ThemeResolutionService.LoadPackageFile( Path.GetDirectoryName( Application.ExecutablePath ) + "\\Themes\\" + th + ".tssp" );
        CurrentTheme = th;
        ChangeThemeName( this, th );
        }
      catch { }
      }

    private void ChangeThemeName( Control control, string themeName )
      {
      // Only Telerik controls take a theme name, but the recursion walks every child.
      IComponentTreeHandler c = control as IComponentTreeHandler;
      if( c != null )
        c.ThemeName = themeName;
      foreach( Control ctrl in control.Controls )
        ChangeThemeName( ctrl, themeName );
      }

    /// <summary>
    /// Keeps the shared sign panel as wide as the inspection tab that hosts it.
    /// </summary>
    private void adjustPostions()
      {
      TabPage page = pnlSignData.Parent as TabPage;
      if( page != null )
        pnlSignData.Width = page.ClientSize.Width - 6;
      }

    /// <summary>
    /// Fills the type lists (name, OTM code with its reflect_no as value, size), the sheeting and
    /// reflectivity-class lists, and the reflectivity targets from the master tables.
    /// </summary>
    private void LoadSigns()
      {
      SqlStmt stmt = Database.GetMasterStmt();
      try
        {
        FillComboBox( stmt, cbxNames, "signtypes", "name" );
        FillComboBox( stmt, cbxOTM, "signtypes", "otm", "otm", string.Empty, "reflect_no" );
        FillComboBox( stmt, cbxSize, "signtypes", "size", "len(otm)", string.Empty );
        FillComboBox( stmt, cbxSheeting, "sheeting", "name", "sheet_no", string.Empty );
        FillComboBox( stmt, cbxReflectType, "reflect", "description", "reflect_no", string.Empty, "reflect_no" );
        // Kept in memory so FillReflectValues can look targets up without a query.
        reflectLevels = new List<reflectValues>();
        bool ok = stmt.DoSQL( "select * from reflect order by reflect_no" );
        while( ok )
          {
          reflectLevels.Add( new reflectValues( stmt.ifetch( "reflect_no" ), stmt.ifetch( "text" ), stmt.ifetch( "face" ), stmt.fetch( "description" ) ) );
          ok = stmt.dbSkip();
          }
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    private void FillComboBox( SqlStmt stmt, RadDropDownList cbx, string table, string field )
      {
      // The list is ordered by the field itself, with no filter and no value field.
      FillComboBox( stmt, cbx, table, field, field, string.Empty );
      }
    private void FillComboBox( SqlStmt stmt, RadDropDownList cbx, string table, string field, string order, string where )
      {
      // Without a value field each item's Value is its text.
      FillComboBox( stmt, cbx, table, field, order, where, string.Empty );
      }
    /// <summary>
    /// Lists each distinct text of field once. With a value field the item Value is that column as
    /// a boxed int, otherwise the text. The list's own index-changed handlers are kept quiet.
    /// </summary>
    private void FillComboBox( SqlStmt stmt, RadDropDownList cbx, string table, string field, string order, string where, string valueField )
      {
      ignoreIndexChange = true;
      try
        {
        cbx.Items.Clear();
        // Duplicate texts are listed once; the first row's value is kept. Example: two sign types
        // with the same name give one name item.
        List<string> seen = new List<string>();
        string sel = field;
        if( valueField != string.Empty )
          sel += "," + valueField;
        // The where text goes in unchanged between the table and the order by.
        bool ok = stmt.DoSQL( string.Format( "select {0} from {1} {2} order by {3}", sel, table, where, order ) );
        while( ok )
          {
          string text = stmt.fetch( field );
          if( !seen.Contains( text ) )
            {
            seen.Add( text );
            RadListDataItem item = new RadListDataItem( text );
            if( valueField != string.Empty )
              item.Value = stmt.ifetch( valueField );
            else
              item.Value = text;
            cbx.Items.Add( item );
            }
          ok = stmt.dbSkip();
          }
        // Nothing is selected after a fill, so the caller decides what to select.
        cbx.SelectedItem = null;
        }
      finally
        {
        ignoreIndexChange = false;
        }
      }

    /// <summary>
    /// Shows the legend and background targets of a reflectivity class and selects the class in
    /// its list. The statement is not needed: the classes are held in reflectLevels.
    /// </summary>
    private void FillReflectValues( SqlStmt stmt, int reflectNo )
      {
      if( noRefRecurse )
        return;
      noRefRecurse = true;
      try
        {
        ebxTargetText.Text = string.Empty;
        ebxTargetFace.Text = string.Empty;
        string description = string.Empty;
        // With no matching class both targets stay empty and the description stays empty, which
        // clears the class list's selection.
        if( reflectLevels != null )
          foreach( reflectValues rv in reflectLevels )
            if( rv.number == reflectNo )
              {
              ebxTargetText.Text = rv.text.ToString();
              ebxTargetFace.Text = rv.face.ToString();
              description = rv.description;
              }
        // The class list's change handler raised by this selection calls back into this method,
        // which returns at the guard.
        setComboBox( cbxReflectType, description );
        }
      finally
        {
        noRefRecurse = false;
        }
      // Run after the guard is released so the class is worked out with the new targets.
      CalculateClass();
      }

    /// <summary>
    /// The picture file of a sign type: Signs\&lt;OTM code&gt; or Signs\&lt;name&gt; (.png, .jpg, .gif
    /// or .bmp) under App_Data. Empty when there is none.
    /// </summary>
    private string nameToImage( SqlStmt stmt, string name )
      {
      // Candidates are the sign type's shortest OTM code, then its name; each is tried with .png,
      // .jpg, .gif and .bmp in that order, and the first existing file wins. Example: name Stop
      // with code A1 tries Signs\A1.png through Signs\A1.bmp, then Signs\Stop.png and so on.
      List<string> names = new List<string>();
      stmt.Add( "imgname", name );
      // Only the first row is read, the code with the shortest length.
      if( stmt.DoSQL( "select otm from signtypes where name=@imgname order by len(otm)" ) )
        names.Add( stmt.fetch( "otm" ) );
      names.Add( name );
      foreach( string n in names )
        foreach( string ext in new string[] { ".png", ".jpg", ".gif", ".bmp" } )
          {
          // Image.FromFile hands the name to the native graphics library, so it takes this system's separator.
          string file = ( Database.getDBPath() + "Signs\\" + n + ext ).Replace( '\\', Path.DirectorySeparatorChar );
          // An empty candidate is never looked up.
          if( n != string.Empty && myFile.Exists( file ) )
            return file;
          }
      return string.Empty;
      }

    /// <summary>
    /// Shows the picture of the sign type, or a blank placeholder where there is none.
    /// </summary>
    private void setImage( SqlStmt stmt, string otm, string name )
      {
      string file = nameToImage( stmt, name );
      // The previous picture is disposed before it is replaced.
      if( pbxSign.Image != null )
        pbxSign.Image.Dispose();
      if( file != string.Empty )
        using( Image img = Image.FromFile( file ) )
          pbxSign.Image = new Bitmap( img );
      else
        pbxSign.Image = new Bitmap( Math.Max( pbxSign.Width, 1 ), Math.Max( pbxSign.Height, 1 ) );
      }

    //****************************************************************** Signs

    private bool signOnfile( string signId, SqlStmt stmt )
      {
      // Leaves @sign_id among the statement's parameters and, when found, the statement on the
      // sign's row, which FillSign and StoreSign rely on.
      stmt.Add( "sign_id", signId );
      return stmt.DoSQL( "select * from signs where sign_id=@sign_id" );
      }

    /// <summary>
    /// Takes an unknown ID (a scanned barcode): the form is cleared for a new sign with that ID.
    /// </summary>
    private void setSignID( string signId )
      {
      ebxSignID.Text = signId;
      }

    private void findSign( string signId )
      {
      SqlStmt stmt = Database.GetClientStmt( cClient );
      try
        {
        // An empty or unknown ID clears everything except the ID box, so a new sign can be entered
        // under a typed ID.
        if( signId != string.Empty && signOnfile( signId, stmt ) )
          FillSign( stmt, true );
        else
          ClearScreen( false );
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    /// <summary>
    /// Shows the sign row the statement is on; its position is shown in UTM (northing in the
    /// latitude box, easting in the longitude box). With inspections the latest retro and visual
    /// inspections are shown, otherwise both inspection pages start empty.
    /// </summary>
    private void FillSign( SqlStmt stmt, bool inspections )
      {
      // The old flag value is restored, not simply cleared, so a call made from inside the ID
      // box's own handler keeps that handler's guard.
      bool recurse = noRecurse;
      noRecurse = true;
      try
        {
        ebxSignID.Text = stmt.fetch( "sign_id" );
        }
      finally
        {
        noRecurse = recurse;
        }
      string prev = stmt.fetch( "prev_id" );
      // Written as "Prev ID: <id>", the form lblPrevID_DoubleClick splits at the colon.
      lblPrevID.Text = prev == string.Empty ? string.Empty : "Prev ID: " + prev;
      // Any set deficiency bit checks the box.
      chbDeficiency.Checked = stmt.ifetch( "otm_def" ) != 0;
      string otm = stmt.fetch( "otm" );
      string size = stmt.fetch( "size" );
      int reflectNo = stmt.ifetch( "reflect_no" );
      ebxNo.Text = stmt.fetch( "st_number" );
      ebxStreet.Text = stmt.fetch( "st_name" );
      ebxCross.Text = stmt.fetch( "cross_street" );
      ebxMileMark.Text = stmt.fetch( "mile_mark" );
      ebxPostType.Text = stmt.fetch( "post_type" );
      ebxHorizOff.Text = stmt.fetch( "horiz_off" );
      ebxVertOff.Text = stmt.fetch( "vert_off" );
      // A null direction shows empty; otherwise the stored degrees are shown as a compass name.
      ebxDirection.Text = stmt.IsNull( "direction" ) ? string.Empty : Globe.degreesToName( stmt.ifetch( "direction" ) );
      ebxLatitude.Text = string.Empty;
      ebxLongitude.Text = string.Empty;
      // A zero latitude or longitude means no position, leaving both boxes empty.
      if( stmt.dfetch( "latitude" ) != 0 && stmt.dfetch( "longitude" ) != 0 )
        {
        int zone = 17;
        double Northing = 0;
        double Easting = 0;
        UTMConvert.GeogToUTM( 1, stmt.dfetch( "latitude" ), stmt.dfetch( "longitude" ), ref zone, out Easting, out Northing );
        ebxLatitude.Text = string.Format( "{0:0.###}", Northing );
        ebxLongitude.Text = string.Format( "{0:0.###}", Easting );
        }
      setComboBox( cbxSheeting, stmt.fetch( "sheeting" ) );
      string name = stmt.fetch( "name" );
      // The names handler runs and narrows the OTM and size lists to this name and selects its
      // first code; the sign's own OTM and size are then selected on top, and its own reflectivity
      // class overrides the type's. Changing this order changes which values win.
      setComboBox( cbxNames, name, cbxNames_SelectedIndexChanged );
      if( otm != string.Empty )
        setComboBox( cbxOTM, otm, cbxOTM_SelectedIndexChanged );
      setComboBox( cbxSize, size );
      FillReflectValues( null, reflectNo );

      // Both pages start empty; with inspections, showInspect with prev and nothing shown brings
      // up the latest of each.
      ClearInspect( false );
      ClearInspect( true );
      if( inspections )
        {
        showInspect( true, false );
        showInspect( true, true );
        }
      }

    /// <summary>
    /// Clears the sign and both inspection pages; all also clears the sign ID.
    /// </summary>
    private void ClearScreen( bool all )
      {
      if( all )
        {
        bool recurse = noRecurse;
        noRecurse = true;
        try
          {
          ebxSignID.Text = string.Empty;
          }
        finally
          {
          noRecurse = recurse;
          }
        }
      lblPrevID.Text = string.Empty;
      chbDeficiency.Checked = false;
      foreach( TextBox eX in new TextBox[] { ebxNo, ebxStreet, ebxCross, ebxMileMark, ebxPostType, ebxHorizOff, ebxVertOff,
                                              ebxDirection, ebxLatitude, ebxLongitude, ebxTargetText, ebxTargetFace } )
        eX.Text = string.Empty;
      setComboBox( cbxSheeting, string.Empty );
      setComboBox( cbxReflectType, string.Empty );
      // Running the names handler with an empty name restores the full OTM and size lists and
      // clears their selections.
      setComboBox( cbxNames, string.Empty, cbxNames_SelectedIndexChanged );
      ClearInspect( false );
      ClearInspect( true );
      if( all )
        ebxSignID.Focus();
      }

    /// <summary>
    /// Saves the sign form. The UTM position in the boxes is stored in decimal degrees.
    /// </summary>
    private void StoreSign()
      {
      // Inserts or updates the sign row from the form. Empty number boxes, direction and a missing
      // position are stored as null, and a new sign starts with no deficiencies.
      if( ebxSignID.Text == string.Empty )
        {
        myMessageBox.Show( "Enter a Sign ID first..." );
        return;
        }
      SqlStmt stmt = Database.GetClientStmt( cClient );
      try
        {
        double lat = 0, lon = 0;
        double Northing = myConvert.ToDouble( ebxLatitude.Text );
        double Easting = myConvert.ToDouble( ebxLongitude.Text );
        // Both UTM boxes must be non-zero; zone 17 is used for the conversion back to latitude and
        // longitude.
        if( Northing != 0 && Easting != 0 )
          UTMConvert.UTMtoGeog( 1, false, 17, Easting, Northing, out lat, out lon );
        // Also adds the @sign_id parameter that the update and insert below use.
        bool found = signOnfile( ebxSignID.Text, stmt );
        stmt.Add( "otm", cbxOTM.Text );
        stmt.Add( "name", cbxNames.Text );
        stmt.Add( "size", cbxSize.Text );
        stmt.Add( "reflect_no", cbxReflectType.SelectedItem == null ? null : cbxReflectType.SelectedItem.Value );
        stmt.Add( "sheeting", cbxSheeting.Text );
        stmt.Add( "st_number", ebxNo.Text );
        stmt.Add( "st_name", ebxStreet.Text );
        stmt.Add( "cross_street", ebxCross.Text );
        stmt.Add( "mile_mark", ebxMileMark.Text );
        stmt.Add( "post_type", ebxPostType.Text );
        stmt.Add( "horiz_off", ebxHorizOff.Text == string.Empty ? null : (object)myConvert.ToDouble( ebxHorizOff.Text ) );
        stmt.Add( "vert_off", ebxVertOff.Text == string.Empty ? null : (object)myConvert.ToDouble( ebxVertOff.Text ) );
        // Direction is stored as degrees, converted from the trimmed upper-case compass name.
        stmt.Add( "direction", ebxDirection.Text == string.Empty ? null : (object)Globe.nameToDegrees( ebxDirection.Text.Trim().ToUpper() ) );
        stmt.Add( "latitude", lat == 0 ? null : (object)lat );
        stmt.Add( "longitude", lon == 0 ? null : (object)lon );
        string cols = "otm=@otm,name=@name,size=@size,reflect_no=@reflect_no,sheeting=@sheeting,st_number=@st_number,st_name=@st_name," +
                      "cross_street=@cross_street,mile_mark=@mile_mark,post_type=@post_type,horiz_off=@horiz_off,vert_off=@vert_off," +
                      "direction=@direction,latitude=@latitude,longitude=@longitude";
        if( found )
          stmt.DoSQL( "update signs set " + cols + " where sign_id=@sign_id" );
        else
          stmt.DoSQL( insertSql( "signs (sign_id,otm_def", "(@sign_id,0", cols ) );
        if( stmt.LastError != string.Empty )
          myMessageBox.Show( "SQL Err: " + stmt.LastError );
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    /// <summary>
    /// An insert of the "column=@parameter" list of an update, after the given leading columns.
    /// </summary>
    private static string insertSql( string tableAndColumns, string values, string cols )
      {
      // Example: cols "otm=@otm,name=@name" with "signs (sign_id" and "(@sign_id" give "insert
      // into signs (sign_id,otm,name) values (@sign_id,@otm,@name)". Each item needs an = and an @
      // and no comma inside.
      foreach( string c in cols.Split( ',' ) )
        {
        tableAndColumns += "," + c.Substring( 0, c.IndexOf( '=' ) );
        values += "," + c.Substring( c.IndexOf( '@' ) );
        }
      return "insert into " + tableAndColumns + ") values " + values + ")";
      }

    //****************************************************************** Inspections

    private static string checkedText( RadioButton[] buttons, string[] texts )
      {
      // The two arrays run in parallel; the first checked button's text is returned, and none
      // checked gives an empty string.
      for( int i = 0; i < buttons.Length; i++ )
        if( buttons[i].Checked )
          return texts[i];
      return string.Empty;
      }
    private static void checkText( RadioButton[] buttons, string[] texts, string value )
      {
      // Exactly the button whose text equals the value is checked; a value with no match unchecks
      // all of them.
      for( int i = 0; i < buttons.Length; i++ )
        buttons[i].Checked = ( texts[i] == value );
      }
    private RadioButton[] perfButtons( bool visual )
      {
      // Ordered like performance, so index 0 is unacceptable and 2 acceptable.
      if( visual )
        return new RadioButton[] { rbtnVisualUnacceptable, rbtnVisualMarginal, rbtnVisualAcceptable };
      return new RadioButton[] { rbtnUnacceptable, rbtnMarginal, rbtnAcceptable };
      }
    private TextBox[] readingBoxes()
      {
      // Ordered like readingFields: four legend boxes, then four background boxes.
      return new TextBox[] { ebxTextReflect1, ebxTextReflect2, ebxTextReflect3, ebxTextReflect4,
                             ebxFaceReflect1, ebxFaceReflect2, ebxFaceReflect3, ebxFaceReflect4 };
      }
    private static readonly string[] readingFields = { "text_reflect1", "text_reflect2", "text_reflect3", "text_reflect4",
                                                       "face_reflect1", "face_reflect2", "face_reflect3", "face_reflect4" };
    /// <summary>
    /// Ordered like the Clear and Obstructed button arrays passed with them.
    /// </summary>
    private static readonly string[] viewTexts = { "Clear", "Obstructed" };
    private static readonly string[] overallTexts = { "Acceptable", "Unacceptable" };

    /// <summary>
    /// Starts a new (unsaved) inspection on the visual or the retro page.
    /// </summary>
    private void ClearInspect( bool visual )
      {
      // An empty hidden time marks the page as a new inspection, so the next save inserts.
      foreach( RadioButton rb in perfButtons( visual ) )
        rb.Checked = false;
      if( visual )
        {
        lblVisualHiddenTime.Text = string.Empty;
        lblVisualLastInspect.Text = string.Empty;
        ebxVisualComments.Text = string.Empty;
        // A new visual inspection defaults to day.
        rbtnDay.Checked = true;
        foreach( RadioButton rb in new RadioButton[] { rbtnVisualClear, rbtnVisualObstructed, rbtnOverallAcceptable, rbtnOverallUnacceptable } )
          rb.Checked = false;
        }
      else
        {
        lblHiddenTime.Text = string.Empty;
        lblLastInspect.Text = string.Empty;
        ebxComments.Text = string.Empty;
        lblReadText.Text = string.Empty;
        lblReadFace.Text = string.Empty;
        foreach( TextBox eX in readingBoxes() )
          eX.Text = string.Empty;
        rbtnClear.Checked = false;
        rbtnObstructed.Checked = false;
        // Recalculating with all readings cleared empties the averages, ratio and class.
        CalculateClass();
        }
      }

    /// <summary>
    /// Steps to the previous or next saved inspection of the sign from the one shown (by its
    /// hidden time). With none shown, previous gives the latest.
    /// </summary>
    private void showInspect( bool prev, bool visual )
      {
      if( ebxSignID.Text == string.Empty )
        return;
      string dtx = visual ? lblVisualHiddenTime.Text : lblHiddenTime.Text;
      // Next has no meaning without a shown inspection, so nothing happens.
      if( dtx == string.Empty && !prev )
        return;
      SqlStmt stmt = Database.GetClientStmt( cClient );
      try
        {
        stmt.Add( "sign_id", ebxSignID.Text );
        stmt.Add( "visual", visual );
        string sql = "select top 1 * from inspections where sign_id=@sign_id and visual=@visual";
        if( dtx != string.Empty )
          {
          stmt.Add( "ldate", myConvert.ToDateTime( dtx ) );
          // Strictly earlier or later, ordered so that top 1 is the nearest one. Example: with
          // 10:00 shown, previous gives the latest inspection before 10:00.
          sql += prev ? " and insp_date<@ldate" : " and insp_date>@ldate";
          }
        sql += prev ? " order by insp_date desc" : " order by insp_date";
        if( stmt.DoSQL( sql ) )
          FillInspection( stmt, visual );
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    /// <summary>
    /// Shows the inspection row the statement is on. The hidden time keeps its full time to the
    /// millisecond, so that the row can be found again by insp_date.
    /// </summary>
    private void FillInspection( SqlStmt stmt, bool visual )
      {
      // Clearing first leaves no value from the previously shown inspection.
      ClearInspect( visual );
      DateTime dt = stmt.dtfetch( "insp_date" );
      // Invariant culture and milliseconds keep the text the same whatever the user's locale, so
      // it can be found again by insp_date.
      string hidden = dt.ToString( "yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture );
      string shown = dt.ToString( "MMM-dd-yyyy HH:mm" );
      if( visual )
        {
        lblVisualHiddenTime.Text = hidden;
        lblVisualLastInspect.Text = shown;
        rbtnNight.Checked = stmt.tfetch( "night" );
        rbtnDay.Checked = !rbtnNight.Checked;
        checkText( new RadioButton[] { rbtnVisualClear, rbtnVisualObstructed }, viewTexts, stmt.fetch( "sign_view" ) );
        checkText( new RadioButton[] { rbtnOverallAcceptable, rbtnOverallUnacceptable }, overallTexts, stmt.fetch( "overall" ) );
        ebxVisualComments.Text = stmt.fetch( "comments" );
        }
      else
        {
        lblHiddenTime.Text = hidden;
        lblLastInspect.Text = shown;
        // The stored averages go into the device labels, which CalculateClass falls back to when
        // all reading boxes are empty.
        lblReadText.Text = String.Format( "{0:0.##}", stmt.dfetch( "text_avg" ) );
        lblReadFace.Text = String.Format( "{0:0.##}", stmt.dfetch( "face_avg" ) );
        TextBox[] boxes = readingBoxes();
        for( int i = 0; i < boxes.Length; i++ )
          boxes[i].Text = stmt.IsNull( readingFields[i] ) ? string.Empty : String.Format( "{0:0.##}", stmt.dfetch( readingFields[i] ) );
        checkText( new RadioButton[] { rbtnClear, rbtnObstructed }, viewTexts, stmt.fetch( "sign_view" ) );
        ebxComments.Text = stmt.fetch( "comments" );
        }
      // Set last, so the stored performance is what the page shows.
      checkText( perfButtons( visual ), performance, stmt.fetch( "performance" ) );
      }

    /// <summary>
    /// Saves the page's inspection: the one shown is updated, a new one is inserted at the
    /// back-dated day (InspectionDate) when set, else now. The sign is saved first when new.
    /// </summary>
    private void StoreInspection( bool visual )
      {
      if( ebxSignID.Text == string.Empty )
        {
        myMessageBox.Show( "Enter a Sign ID first..." );
        return;
        }
      SqlStmt stmt = Database.GetClientStmt( cClient );
      try
        {
        // A new sign is saved first so the inspection has a sign row.
        if( !signOnfile( ebxSignID.Text, stmt ) )
          StoreSign();
        // Drops the parameters left by the sign lookup before this statement's own are added.
        stmt.Clear();
        string dtx = visual ? lblVisualHiddenTime.Text : lblHiddenTime.Text;
        DateTime when = DateTime.Now;
        if( dtx != string.Empty )
          when = myConvert.ToDateTime( dtx );
        else if( InspectionDate != DateTime.MinValue )
          when = InspectionDate.Date + when.TimeOfDay;
        // Cuts the time to whole milliseconds, the precision of the hidden time text. Example:
        // 14:05:33.2507 becomes 14:05:33.250.
        when = when.AddTicks( -( when.Ticks % TimeSpan.TicksPerMillisecond ) );

        stmt.Add( "sign_id", ebxSignID.Text );
        stmt.Add( "visual", visual );
        stmt.Add( "ldate", when );
        // No checked button stores an empty performance, which the export writes as acceptable.
        stmt.Add( "performance", checkedText( perfButtons( visual ), performance ) );
        string cols = "performance=@performance,sign_view=@sign_view,comments=@comments";
        if( visual )
          {
          stmt.Add( "night", rbtnNight.Checked );
          stmt.Add( "sign_view", checkedText( new RadioButton[] { rbtnVisualClear, rbtnVisualObstructed }, viewTexts ) );
          stmt.Add( "overall", checkedText( new RadioButton[] { rbtnOverallAcceptable, rbtnOverallUnacceptable }, overallTexts ) );
          stmt.Add( "comments", ebxVisualComments.Text );
          cols += ",night=@night,overall=@overall";
          }
        else
          {
          stmt.Add( "sign_view", checkedText( new RadioButton[] { rbtnClear, rbtnObstructed }, viewTexts ) );
          stmt.Add( "comments", ebxComments.Text );
          TextBox[] boxes = readingBoxes();
          for( int i = 0; i < boxes.Length; i++ )
            {
            // Each reading box goes to its own column; readingFields and readingBoxes line up by
            // index.
            stmt.Add( readingFields[i], myConvert.ToDouble( boxes[i].Text ) );
            cols += "," + readingFields[i] + "=@" + readingFields[i];
            }
          stmt.Add( "text_avg", myConvert.ToDouble( ebxAvgText.Text ) );
          stmt.Add( "face_avg", myConvert.ToDouble( ebxAvgFace.Text ) );
          stmt.Add( "Ratio", myConvert.ToDouble( ebxRatio.Text ) );
          cols += ",text_avg=@text_avg,face_avg=@face_avg,Ratio=@Ratio";
          }
        if( dtx != string.Empty )
          stmt.DoSQL( "update inspections set " + cols + " where sign_id=@sign_id and visual=@visual and insp_date=@ldate" );
        else
          stmt.DoSQL( insertSql( "inspections (sign_id,visual,insp_date,export", "(@sign_id,@visual,@ldate,0", cols ) );
        // After a successful save the row is read back and shown, which sets the hidden time so
        // the next save updates it instead of inserting another.
        if( stmt.LastError != string.Empty )
          myMessageBox.Show( "SQL Err: " + stmt.LastError );
        else if( stmt.DoSQL( "select * from inspections where sign_id=@sign_id and visual=@visual and insp_date=@ldate" ) )
          FillInspection( stmt, visual );
        }
      finally
        {
        stmt.Close();
        stmt = null;
        }
      }

    //****************************************************************** Deficiencies

    private void getOTMDefs( SqlStmt stmt )
      {
      // Loaded from the master statement, in bit order.
      otmDeficiencies = new List<OTMDefValues>();
      bool ok = stmt.DoSQL( "select * from otmdefs order by otmdef_no" );
      while( ok )
        {
        OTMDefValues def = new OTMDefValues();
        def.number = stmt.ifetch( "otmdef_no" );
        def.name = stmt.fetch( "name" );
        otmDeficiencies.Add( def );
        ok = stmt.dbSkip();
        }
      }

    /// <summary>
    /// The names of the deficiencies set in a bit set (bit otmdef_no-1), comma separated.
    /// </summary>
    private string OTMDefToNames( int defs )
      {
      List<string> names = new List<string>();
      if( otmDeficiencies != null )
        foreach( OTMDefValues def in otmDeficiencies )
          if( ( defs & ( 1 << ( def.number - 1 ) ) ) != 0 )
            names.Add( def.name );
      return string.Join( ", ", names.ToArray() );
      }

    private void gridNearBy_DoubleClick( object sender, EventArgs e )
      {
      if( gridNearBy.SelectedRows.Count > 0 )
        {
        // Moving to the tab first puts the sign panel there; setting the ID then loads the sign
        // through the ID box's change handler.
        tabControl.SelectedTab = tabPageVisual;
        ebxSignID.Text = myConvert.ToString( gridNearBy.SelectedRows[0].Cells["sign_id"].Value );
        }
      }

    /// <summary>
    /// Averages and the ratio are worked out from the readings, never typed.
    /// </summary>
    private void ebxRatio_KeyPress( object sender, KeyPressEventArgs e )
      {
      // Every key is swallowed, so the box cannot be typed into.
      e.Handled = true;
      }

    /// <summary>
    /// A reading takes digits and one decimal point.
    /// </summary>
    private void ebxReflect_KeyPress( object sender, KeyPressEventArgs e )
      {
      if( char.IsControl( e.KeyChar ) || char.IsDigit( e.KeyChar ) )
        return;
      // A point is accepted only while the box has none. Example: after "12." another "." is
      // refused, while letters are refused always and control keys such as backspace pass.
      e.Handled = !( e.KeyChar == '.' && !( sender as TextBox ).Text.Contains( "." ) );
      }

    private void ebxReflect_TextChanged( object sender, EventArgs e )
      {
      // Each change of a reading recalculates averages, ratio and class.
      CalculateClass();
      }

}
  }
