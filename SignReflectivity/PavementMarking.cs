/*
 * Records pavement marking inspections in a WinForms user control: a location holds sites, each
 * site holds zones, each zone holds four mark slots, and each mark holds 20 reading slots plus
 * ratings and a note. The Inspection tab edits that tree in memory through Data, with ISite, IZone
 * and IMark pointing at the part on screen. popS methods copy data into the controls, popO methods
 * copy the controls back, and get_zone has to run before any of those indexes change so edits land
 * in the right place. saveData writes the tree to the client database row by row and load_data
 * rebuilds it from the same tables, keyed by location code and date. The Locations tab polls the
 * shared GPS reading on a timer and lists the 50 zones nearest by an approximate measure, the
 * Reports tab lists marks from the last 180 days filtered by rating and exports them to PDF, and
 * double-clicking a row in either grid loads that inspection back into the Inspection tab.
 */
using System;
using System.
      Collections.Generic;
using System.
      ComponentModel;
using System.
      Configuration;
using System.
      Diagnostics;
using System.
      IO;
using System.
      Windows.Forms;

using System.Drawing;
using System.Linq;

using NorleRio;
using NorleRio.Library;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Export;
using Telerik.WinControls.UI.Export.HTML;

namespace SignReflectivity
{
  /// <summary>
  /// All inspection state lives in instance fields, and the nested data classes at the end are
  /// private, so Data is only read or changed through this control's own methods.
  /// </summary>
  public class PavementMarking : UserControl
  {
    /// <summary>
    /// Only builds the designer controls. Database access, the reading boxes and the first site and
    /// zone wait for do_load, so constructing the control runs no query.
    /// </summary>
    public PavementMarking()
    {
      InitializeComponent();
    }

    /// <summary>
    /// True only when the hosting process is named devenv, which means the control is open in the
    /// Visual Studio designer rather than running.
    /// </summary>
    public bool HostedDesignMode
    {
      get
      {
        // GetCurrentProcess returns a new Process object on each call, so it is disposed as soon
        // as its name has been read.
        var process = Process.GetCurrentProcess();
        // ToLower and Trim make the match ignore case and surrounding spaces, so a process named
        // DEVENV also counts as the designer.
        bool result = "devenv" == process.ProcessName.ToLower().Trim();
        process.Dispose();
        return result;
      }
    }

    /// <summary>
    /// Name of the client database passed to Database.GetClientStmt for saves, loads, reports and
    /// the nearby grid. While it keeps the placeholder value "Clients", TimerNearBy_Tick skips
    /// every refresh, so it has to be set from outside before the nearby grid fills.
    /// </summary>
    public string Client = "Clients";
    /// <summary>
    /// Holds the message of an exception caught in saveData. It is reset to empty at the start of
    /// each save and added to the error text by ButtonSave_Click only when it is not empty.
    /// </summary>
    private string Error = String.Empty;

    /// <summary>
    /// Runs once when the control loads. It is skipped inside the designer because the steps below
    /// query the database and build controls at run time.
    /// </summary>
    private void do_load(object sender, EventArgs e)
    {
      if (this.HostedDesignMode)
        return;

      // Scaling runs before the fixed offsets below, so those offsets are added to the positions
      // as they stand after scaling.
      scaleControl(this);
      // The zone button drops 16 px and the zone panel rises 2 px. These offsets are applied once
      // per load, so running do_load a second time would move them again.
      this.ButtonZone.Top += 16;
      this.PanelZone.Top  -= 2;
      // The detail group takes the zone panel's top, so when it is shown it lies over the mark
      // rows instead of below the Save and Clear buttons.
      this.GroupDetail.Top = this.PanelZone.Top;
      this.GroupDetail.BringToFront();
      this.ButtonClear.Top += 8;
      this.ButtonSave.Top += 8;
      // The control shrinks by the detail group's height, because once the group has been moved up
      // it no longer needs room at the bottom.
      this.Height -= this.GroupDetail.Height;

      // The 20 reading boxes match the length of MarkData.Reads. popS(int, MarkData) and popO(ref
      // MarkData) index Reads by box position, so both counts must change together.
      for (int i = 0; i < 20; i++)
      {
        // The boxes are built here rather than in the designer. Each name ends with its index 0 to
        // 19, the same as its position in FlowPanelReads.Controls.
        TextBox rtx = new TextBox();
        rtx.Name = "TextMarkRead" + i.ToString();
        rtx.Size = new Size(125, 23);
        rtx.Margin = new Padding(0, 0, 0, 0);
        // 13 characters is the same limit TextWidth has for its value.
        rtx.MaxLength = 13;

        // Every box shares one Leave handler, so the average follows any edit as soon as focus
        // moves on, without a separate button.
        rtx.Leave += TextMarkRead_Leave;

        // Boxes are added in order, so Controls[i] holds reading i, and Controls[0] is the box
        // ButtonMark_Click focuses first.
        FlowPanelReads.Controls.Add(rtx);
      }

      // fresh_data must run before setup and before any handler fires, so that Data always holds
      // one site with one zone that ISite and IZone can point at.
      fresh_data();
      // setup fills the lookup lists from the master database. popS(int, MarkData) reads type
      // names from ComboMark1's list, so setup has to finish before any detail is opened.
      setup();

      // The inspection-type group is hidden and the rating group is moved into its place, so only
      // the rating filter is offered on the Reports tab.
      GroupInspection.Visible = false;
      GroupReport.Left        = GroupInspection.Left;

      ButtonExcel.Visible  = false;
      // Nearby polling starts only once the reading boxes, data and lookup lists above are in
      // place.
      TimerNearBy.Enabled  = true;
    }

    /// <summary>
    /// Passed to saveData as init. It is true after start and after Clear, and load_data sets it
    /// false so that a loaded inspection is updated rather than saved again under a new code.
    /// </summary>
    private bool First = true;

    /// <summary>
    /// Saves the current zone (closing any open mark detail first) before switching site, so edits
    /// are written to the site being left. Updating suppresses this while lists are refilled in
    /// code.
    /// </summary>
    private void ComboSite_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Updating)
        return;

      get_zone(true);
      // If the selection is cleared, the first site is selected. Setting SelectedIndex fires this
      // handler again.
      if (this.ComboSite.SelectedIndex == -1)
        this.ComboSite.SelectedIndex = 0;

      // ISite follows the combo index. That holds because combo items and Data.Sites are always
      // added in the same order, both in ButtonSite_Click and in popSFull.
      ISite = this.ComboSite.SelectedIndex;
      // popS(SiteData) rebuilds one tab per zone of the chosen site and shows its first zone.
      popS(Data.Sites[ISite]);
    }

    /// <summary>
    /// Typing in the site box renames the current site in both the data and the combo item, so the
    /// combo text stays in step with SiteData.Name.
    /// </summary>
    private void ComboSite_TextUpdate(object sender, EventArgs e)
    {
      if (Updating)
        return;

      // ISite must already point at the site shown. Updating keeps the text changes made by
      // popSFull from renaming a site.
      Data.Sites[ISite].Name = this.ComboSite.Text;
      // Replacing the item keeps the dropdown list showing the name as typed, not the blank or old
      // name.
      this.ComboSite.Items[ISite] = this.ComboSite.Text;
    }

    /// <summary>
    /// The zone is saved before add_site moves ISite to the new site, so unsaved edits are not
    /// written to the wrong site.
    /// </summary>
    private void ButtonSite_Click(object sender, EventArgs e)
    {
      get_zone(true);

      // add_site appends the site to Data.Sites and moves ISite to it, so the add_zone call below
      // works on the new site.
      add_site();
      // Passing false creates the zone without a tab, because popS(SiteData) rebuilds every tab
      // from Zones on the next line.
      IZone = add_zone(false);

      popS(Data.Sites[ISite]);

      // Adds a blank name for the new site. Add returns the new index, which matches ISite because
      // sites and combo items are added in the same order.
      this.ComboSite.SelectedIndex = this.ComboSite.Items.Add(String.Empty);
    }

    /// <summary>
    /// Saves the zone being left before IZone changes. Updating suppresses this while popS rebuilds
    /// the tabs.
    /// </summary>
    private void TabsZone_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (Updating)
        return;

      get_zone(true);
      // IZone is taken from the tab index. That matches Zones because popS(SiteData) and
      // add_zone(true) create one tab per zone, in order.
      IZone = this.TabsZone.SelectedIndex;

      popS(Data.Sites[ISite].Zones[IZone]);
    }

    private void ButtonZone_Click(object sender, EventArgs e)
    {
      // add_zone(true) appends a zone to the current site with a tab captioned by its 1-based
      // number. Selecting that tab then fires TabsZone_SelectedIndexChanged, which saves the zone
      // being left and shows the new, empty one.
      this.TabsZone.SelectedIndex = add_zone(true);
    }

    /// <summary>
    /// Copies the last GPS fix into the latitude and longitude boxes. inUse acts as a shared busy
    /// flag with other readers of lastGPS.
    /// </summary>
    private void ButtonGPS_Click(object sender, EventArgs e)
    {
      // The button stays disabled while the wait loop pumps messages with DoEvents, so a second
      // click cannot start a nested wait.
      ButtonGPS.Enabled = false;
      try
      {
        int count  = 0;
        // Waits up to 9 rounds of 25 ms, about 225 ms, with the UI still pumping. If the flag is
        // still set after that, the click does nothing.
        while (signControl.lastGPS.inUse)
        {
          Application.DoEvents();
          System.Threading.Thread.Sleep(25);
          if (++count > 8)
            break;
        }
        if (!signControl.lastGPS.inUse)
        {
          // inUse is held while both coordinates are read, so readers that check the flag keep out
          // until both boxes are filled.
          signControl.lastGPS.inUse = true;
          try
          {
            // The coordinates go in as plain text. popO(ref ZoneData) parses them back into the
            // zone on the next save, zone switch or site switch.
            this.TextLatitude.Text  = string.Format("{0}", signControl.lastGPS.Latitude);
            this.TextLongitude.Text = string.Format("{0}", signControl.lastGPS.Longitude);
          }
          finally
          {
            signControl.lastGPS.inUse = false;
          }
        }
      }
      finally
      {
        ButtonGPS.Enabled = true;
      }
    }

    /// <summary>
    /// Maps the Detail button to mark slot 0 to 3. Any sender other than buttons 2 to 4 falls back
    /// to slot 0.
    /// </summary>
    private void ButtonMark_Click(object sender, EventArgs e)
    {
      IMark = 0;
      if (sender == ButtonMark2)
        IMark = 1;
      else if (sender == ButtonMark3)
        IMark = 2;
      else if (sender == ButtonMark4)
        IMark = 3;

      // get_zone(false) saves the zone without closing the detail panel, because the panel is
      // about to be reopened for the new mark.
      get_zone(false);
      // The detail shows the 1-based mark number, so slot 0 appears as mark 1.
      popS(IMark + 1, Data.Sites[ISite].Zones[IZone].Marks[IMark]);

      // GroupDetail was moved over the zone panel in do_load, so showing it covers the mark rows
      // until Back is pressed or get_zone closes it.
      GroupDetail.Visible = true;
      FlowPanelReads.Focus();
      // Focus goes to the first reading box so entry can start at reading 1 without a click.
      FlowPanelReads.Controls[0].Focus();
    }

    /// <summary>
    /// Recomputes the average over the non-zero readings only, so blank or unparsable boxes are
    /// left out. For example, 100, blank and 200 give 150. When no box holds a value, the average
    /// is cleared.
    /// </summary>
    private void TextMarkRead_Leave(object sender, EventArgs e)
    {
      int cnt = 0;
      double sum = 0.0;
      double val;

      for (int i = 0; i < FlowPanelReads.Controls.Count; i++)
      {
        TextBox ctl =
         (TextBox) FlowPanelReads.Controls[i];
        // Each box is converted through myConvert.StrToFloatDef with 0.0 as the fallback, and a
        // value of exactly 0 is treated the same as an empty box.
        val = myConvert.StrToFloatDef(ctl.Text, 0.0);
        if (val != 0.0)
        {
          cnt++;
          sum += val;
        }
      }
      // The average is written as text. popO(ref MarkData) later reads this text back, so the
      // value stored with the mark is the one shown here, not one recomputed from Reads.
      this.TextAverage.Text = cnt > 0 ? string.Format("{0}", sum / cnt) : string.Empty;
    }

    /// <summary>
    /// Writes the detail boxes back into the current mark. When get_zone calls this with ButtonZone
    /// as sender, the combo focus step is skipped.
    /// </summary>
    private void ButtonBack_Click(object sender, EventArgs e)
    {
      // Writes straight into the mark object held in Data, so no caller has to copy it back
      // afterwards.
      popO(ref Data.Sites[ISite].Zones[IZone].Marks[IMark]);
      GroupDetail.Visible = false;

      // get_zone passes ButtonZone as the sender. In that case focus is left alone, because the
      // caller is about to switch site or zone, or to save.
      if (sender != ButtonZone)
        switch (IMark)
        {
          case 0: ComboMark1.Focus(); break;
          case 1: ComboMark2.Focus(); break;
          case 2: ComboMark3.Focus(); break;
          case 3: ComboMark4.Focus(); break;
        }
    }

    /// <summary>
    /// Starts a fresh inspection. Setting First back to true makes the next save take a new code
    /// and date and insert rows instead of updating them.
    /// </summary>
    private void ButtonClear_Click(object sender, EventArgs e)
    {
      // A new LocationData drops every site. fresh_data then adds site 1 with zone 1 so Data is
      // never empty, and popSFull rebuilds the site list and the tabs from it.
      Data = new LocationData();
      this.fresh_data();

      First = true;
      popSFull();
    }

    /// <summary>
    /// The first save after a clear or start inserts. After that, First stays false, so later saves
    /// check for existing rows and update them, even when the first save failed.
    /// </summary>
    private void ButtonSave_Click(object sender, EventArgs e)
    {
      // Disabled for the whole save so a second click cannot start another save while the database
      // calls run.
      ButtonSave.Enabled = false;

      // Pulls the zone on screen, and any open mark detail, into Data first. Without this the last
      // edits would not reach saveData.
      get_zone(true);
      if (saveData(First))
        myMessageBox.Show("Inspection Saved");
      else
      {
        string str;
        if (Error.Length == 0)
          str = "Error:  Unable to Save";
        else
          str = "Error:  Unable to Save [" + Error + "]";

        myMessageBox.Show(str, "Error", MessageBoxIcon.Error);
      }
      // Set after every attempt, whether it worked or not, so the code and date taken by this save
      // are reused by the next one.
      First = false;

      ButtonSave.Enabled = true;
    }

    /// <summary>
    /// Sets the item font to 12 pt in the auto-complete suggestion lists that FinishComboBox hooks
    /// up.
    /// </summary>
    void ListElement_VisualItemFormatting(object sender, VisualItemFormattingEventArgs args)
    {
      args.VisualItem.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular);
    }

    private void TabNearBy_Resize(object sender, EventArgs e)
    {
      // Keeps the nearby grid filling the tab and recomputes its percent-based column widths for
      // the new size.
      AdjustGridSize();
    }

    private bool GridOff = false;
    /// <summary>
    /// The button caption holds the on/off state. Turning refresh back on reloads the grid at once
    /// instead of waiting for the next GPS reading.
    /// </summary>
    private void ButtonRefreshOff_Click(object sender, EventArgs e)
    {
      // The test compares against the exact caption, ampersand mnemonic included, so the two
      // captions here and the designer text have to change together.
      this.GridOff = this.ButtonRefreshOff.Text == "Refresh &Off";
      if (this.GridOff)
        this.ButtonRefreshOff.Text = "Refresh &On";
      else
      {
        this.ButtonRefreshOff.Text = "Refresh &Off";
        // UpdateNearBy runs even if no new GPS reading is pending, and newReading is left as it is
        // for the timer.
        UpdateNearBy();
      }
    }

    /// <summary>
    /// Cells 7 and 8 are loc_code and loc_date, following the order of GridColDefs. The date must
    /// be parsed with the same millisecond format that saveData writes.
    /// </summary>
    private void GridNearBy_DoubleClick(object sender, EventArgs e)
    {
      // Both checks stop an out-of-range cell read when no row is selected or the columns have not
      // been built yet.
      if (GridNearBy.SelectedRows.Count > 0)
        if (GridNearBy.SelectedRows[0].Cells.Count > 8)
        {
          var locCode   = myConvert.ToString(GridNearBy.SelectedRows[0].Cells[GridIndex].Value);
          var locDate   = myConvert.ToString(GridNearBy.SelectedRows[0].Cells[8].Value);
          // The code is converted with 0 as the fallback. When the location query finds no row,
          // load_data returns false and the form stays as it was.
          if (load_data(myConvert.StrToIntDef(locCode, 0), myConvert.StrToDate(locDate, "yyyy-MM-dd HH:mm:ss.fff")))
          {
            // The Inspection tab is selected before popSFull fills it, so the loaded data is on
            // screen at once.
            TabsMain.SelectedTab = TabInput;
            popSFull();
          }
        }
    }

    /// <summary>
    /// Starting above the threshold makes the first tick refresh at once. After that, the grid
    /// refreshes every 5th tick, about every 4.5 s at a 900 ms interval.
    /// </summary>
    int TimerCounter = 25;
    private void TimerNearBy_Tick(object sender, EventArgs e)
    {
      // The sender is used instead of TimerNearBy, so the handler stops and restarts whichever
      // timer raised the tick.
      Timer tempTimer = (Timer) sender;

      // The timer is stopped while this runs because DoEvents below could otherwise re-enter the
      // handler.
      tempTimer.Enabled = false;
      try
      {
        if (++TimerCounter > 4)
        {
          // The counter is reset before the work starts, so a refresh that throws still waits the
          // full count before it is tried again.
          TimerCounter = 0;
          // Only runs when a real client database has been set. The default "Clients" value skips
          // the refresh.
          if (Client != "Clients")
          {
            int loops = 0;
            // The same bounded wait as in ButtonGPS_Click: about 225 ms at most, after which this
            // round is skipped and the next round of ticks tries again.
            while (signControl.lastGPS.inUse)
            {
              Application.DoEvents();
              System.Threading.Thread.Sleep(25);
              if (++loops > 8)
                break;
            }
            if (signControl.lastGPS.inUse == false)
            {
              signControl.lastGPS.inUse = true;
              try
              {
                // newReading is cleared under the busy flag so each GPS fix causes at most one
                // refresh. While refresh is off or the tab is hidden, readings stay pending.
                if (signControl.lastGPS.newReading == true && GridOff == false && Visible)
                {
                  signControl.lastGPS.newReading = false;
                  UpdateNearBy();
                }
              }
              finally
              {
                signControl.lastGPS.inUse = false;
              }
            }
          }
        }
      }
      finally
      {
        // Re-enabled in finally, so a failed refresh does not stop polling for good.
        tempTimer.Enabled = true;
      }
    }

    #region Report

    private void TabReport_Resize(object sender, EventArgs e)
    {
      // Keeps the report grid filling the tab and refits its columns for the new size.
      this.AdjustReportGridSize();
    }

    /// <summary>
    /// Cell 14 (ReportIndex) is loc_code and cell 15 is loc_date, following the order of
    /// ReportColDefs.
    /// </summary>
    private void GridReports_DoubleClick(object sender, EventArgs e)
    {
      if (GridReports.SelectedRows.Count > 0)
        if (GridReports.SelectedRows[0].Cells.Count > 15)
        {
          var locCode = myConvert.ToString(GridReports.SelectedRows[0].Cells[ReportIndex].Value);
          var locDate = myConvert.ToString(GridReports.SelectedRows[0].Cells[15].Value);
          // The date text was written by Report with the same millisecond format, so parsing it
          // rebuilds the code and date key that saveData stored.
          if (load_data(myConvert.StrToIntDef(locCode, 0), myConvert.StrToDate(locDate, "yyyy-MM-dd HH:mm:ss.fff")))
          {
            TabsMain.SelectedTab = TabInput;
            popSFull();
          }
        }
    }

    private void GridReports_RowFormatting(object sender, RowFormattingEventArgs e)
    {
    }

    private void RadioReport_CheckedChanged(object sender, EventArgs e)
    {
      // Every radio button in both report groups shares this handler, so the grid is rebuilt
      // whenever a filter changes.
      Report();
    }

    /// <summary>
    /// Exports the report grid to a PDF in the Reports folder next to the program and opens it. The
    /// button is disabled for the duration so a second export cannot start.
    /// </summary>
    private void ButtonPrint_Click(object sender, EventArgs e)
    {
      // The cast copes with a sender that is not a Button; in that case the button state is simply
      // not touched.
      var ePrint = sender as Button;
      if (ePrint != null)
        ePrint.Enabled = false;
      try
      {
        // An empty grid exports nothing, and the finally below still re-enables the button.
        if (GridReports.RowCount <= 0)
          return;

        // The Reports folder sits under the path Database.ExePath returns, and
        // myDirectory.CreateDirectory is called on every export.
        string path = Database.ExePath() + "Reports\\";
        myDirectory.CreateDirectory(path);

        var export = new ExportToPDF(GridReports);
        try
        {
          // PrintTitle was set by the last Report run, so the PDF title names the rating filter
          // the grid was built with.
          export.PageTitle             = PrintTitle;
          export.ExportVisualSettings  = true;
          export.Font                  = new Font("Arial", 9, FontStyle.Regular);
          export.PdfExportSettings.PageLeftMargin   = 5;
          export.PdfExportSettings.PageRightMargin  = 5;
          // The page is 280 wide by 216 high in the units PdfExportSettings uses, wider than it is
          // tall, so the sheet comes out in landscape.
          export.PdfExportSettings.PageHeight       = 216;
          export.PdfExportSettings.PageWidth        = 280;
          export.TableBorderThickness  = 0;

          // The grid rows are drawn with borders from ExportPDF_HTMLCellFormatting, which runs
          // once for every exported cell.
          export.HTMLCellFormatting   += ExportPDF_HTMLCellFormatting;

          // A random file name, without creating a file, makes the PDF name unique.
          string fullPath =
            path + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".pdf";

          // The enlarged row heights apply only for the export. The finally block restores them
          // even when the export throws.
          var rHeight = GridReports.TableElement.RowHeight;
          var hHeight = GridReports.TableElement.TableHeaderHeight;
          GridReports.TableElement.RowHeight = 20;
          GridReports.TableElement.TableHeaderHeight = 20;
          try
          {
            export.RunExport(fullPath);
          }
          finally
          {
            GridReports.TableElement.RowHeight = rHeight;
            GridReports.TableElement.TableHeaderHeight = hHeight;
          }
          // Process.Start opens the PDF with whatever program the system links to .pdf files.
          Process.Start(fullPath);
        }
        catch (Exception x)
        {
          // Errors while building or running the export, or while opening the file, are shown in a
          // message instead of being thrown. An error from folder creation leaves the handler
          // through the outer finally.
          myMessageBox.Show(x.Message, "Error", MessageBoxIcon.Error);
        }
      }
      finally
      {
        if (ePrint != null)
          ePrint.Enabled = true;
      }
    }

    private void ButtonExcel_Click(object sender, EventArgs e)
    {
      myMessageBox.Show("Functionality not enabled yet", "Disabled",
        MessageBoxIcon.Asterisk);
    }

    private void ButtonRefresh_Click(object sender, EventArgs e)
    {
      Report();
    }

    /// <summary>
    /// Border styles follow CSS order: top, right, bottom, left. Data rows get a top rule, and
    /// columns after the second get a left rule, so the header and the first columns stay open.
    /// </summary>
    private void ExportPDF_HTMLCellFormatting(object sender, HTMLCellFormattingEventArgs e)
    {
      string[] styles = { "none", "none", "none", "none" };

      if (e.GridRowInfoType != typeof(GridViewTableHeaderRowInfo))
        styles[0] = "solid";
      if (e.GridColumnIndex > 1)
        styles[3] = "solid";

      // One border-style value holds all four sides. For example, a data cell in the third column
      // gets "solid none none solid", and a header cell in the first column gets "none none none
      // none".
      e.HTMLCellElement.Styles.Add("border-style", string.Join(" ", styles));
    }

    /// <summary>
    /// Columns are built only once, when the grid has fewer columns than GridColDefs. Refreshes
    /// after that reuse them.
    /// </summary>
    private void CheckGridCols()
    {
      if (GridNearBy.Columns.Count < GridColDefs.Length)
      {
        foreach (signControl.colLayout ch in GridColDefs)
        {
          // The field name becomes the column's name, which is how UpdateNearBy finds the
          // "distance" column when it sorts.
          var gc  = signControl.AppendNewColumn(ch.type, ch.heading, ch.field);
          if (ch.type == "DateTime")
            gc.FormatString = "{0:MMM-dd-yyyy}";
          GridNearBy.Columns.Add(gc);
        }
      }
    }

    /// <summary>
    /// Column widths are percentages of the grid width, less 4 px. For example, a 1000 px grid
    /// gives the 30% column 296 px. A width of 0 hides the column.
    /// </summary>
    private void AdjustGridSize()
    {
      // The grid fills the tab to the right and bottom, leaving 8 px of margin on each of those
      // sides.
      GridNearBy.Width  = TabNearBy.ClientSize.Width - (GridNearBy.Left + 8);
      GridNearBy.Height = TabNearBy.ClientSize.Height - (GridNearBy.Top + 8);

      int c = 0;
      int percent;
      foreach (GridViewColumn Col in GridNearBy.Columns)
      {
        // Relies on the grid columns being in the same order and count as GridColDefs.
        percent = GridColDefs[c++].widthPct;

        if (percent > 0)
          Col.Width = GridNearBy.Width * percent / 100 - 4;
        else
          Col.IsVisible = false;
      }
    }

    private void UpdateNearBy()
    {
      // The client statement is closed in the finally below, even if the query or the grid work
      // throws.
      SqlStmt sq = Database.GetClientStmt(Client);
      try
      {
        CheckGridCols();
        // Rows are cleared on each refresh, while the columns built by CheckGridCols stay in
        // place.
        GridNearBy.Rows.Clear();
        GridNearBy.GridElement.RowHeight = 40;

        // Builds a window from heading -90 to heading +90 degrees, wrapped into 0 to 360. For
        // example, a heading of 30 gives left = 300 and right = 120. That window wraps, which the
        // "in_front" case handles.
        int left = signControl.lastGPS.aHeading - 90;
        if (left < 0)
          left += 360;

        // For example, a heading of 300 gives left = 210 and right = 390 - 360 = 30, so the window
        // wraps past north as well.
        int right = signControl.lastGPS.aHeading + 90;
        if (right > 360)
          right -= 360;

        // Sorts by an approximate distance: the latitude difference scaled by .72, plus longitude
        // added to the current absolute longitude. With both longitudes negative, that sum equals
        // their difference. Only the nearest 50 rows are read.
        string cmd =
          string.
          Format("SELECT TOP 50 z.*, s.site AS s_name, l.location FROM marking_zone z"+
                 " LEFT JOIN marking_site s ON z.loc_code = s.loc_code AND z.loc_date = s.loc_date AND z.site = s.site_num"+
                 " LEFT JOIN marking_location l ON s.loc_code = l.uni_code AND s.loc_date = l.date"+
                 " ORDER BY ABS(latitude-{0:F8})*.72+ABS(longitude+{1:F8})",
                  signControl.lastGPS.Latitude, Math.Abs(signControl.lastGPS.Longitude));

        // Rows are read while DoSQL, and then dbSkip, return true.
        var ok = sq.DoSQL(cmd);
        while (ok)
        {
          var row = new List<object>();
          string x;
          bool add;
          // dir starts at -1 for each row, so no bearing carries over from one row to the next.
          int dir = -1;

          foreach (signControl.colLayout ch in GridColDefs)
          {
            add = true;
            // Each column first takes its raw field value, and the cases below replace it for the
            // computed or reformatted columns.
            x   = sq.fetch(ch.field);
            switch (ch.field)
            {
              case "distance":
                // Distance is what Globe.distance returns for the zone and the current fix,
                // printed with at most two decimals, so 12.50 shows as 12.5.
                x = string.Format("{0:0.##}",
                    Globe.distance(sq.dfetch("latitude"), sq.dfetch("longitude"),
                      signControl.lastGPS.Latitude, signControl.lastGPS.Longitude));
                break;
              case "loc_date":
                // loc_date keeps its milliseconds so GridNearBy_DoubleClick can rebuild the exact
                // key.
                x = sq.dtfetch(ch.field).ToString("yyyy-MM-dd HH:mm:ss.fff");
                break;
              case "calc_direct":
                dir = Globe.direction(signControl.lastGPS.Latitude, signControl.lastGPS.Longitude,
                                         sq.dfetch("latitude"), sq.dfetch("longitude"));
                // The bearing from the current fix to the zone is shown as a compass name, and the
                // number is kept in dir for the next column.
                x = Globe.degreesToName(dir);
                break;
              // Marks rows whose bearing falls in the ±90 degree window. When the window wraps
              // past 0 (right < left), "inside" means outside the span right to left. This relies
              // on "calc_direct" coming before this column in GridColDefs so that dir is set.
              case "in_front":
                x = string.Empty;
                if (right < left)
                {
                  if (!(dir >= right && dir <= left))
                    x = "*";
                }
                else
                  if (dir >= left && dir <= right)
                    x = "*";
                break;
            }
            if (add)
              row.Add(x);
          }

          // The row holds one value per GridColDefs entry, in that order, which matches the grid's
          // columns.
          GridNearBy.Rows.Add(row.ToArray());
          ok = sq.dbSkip();
        }
        AdjustGridSize();

        // Clearing the current row means no row is highlighted after a refresh.
        if (GridNearBy.CurrentRow != null)
          GridNearBy.CurrentRow.IsCurrent = false;

        // Re-sorting by the distance column matters because the SQL order is only approximate.
        // Column names come from the field names in GridColDefs.
        GridNearBy.Columns["distance"].Sort(RadSortOrder.Ascending, false);

        // Speed and heading come from the same lastGPS fix used to order the query.
        this.TextCurSpeed.Text = signControl.lastGPS.Speed.ToString();
        this.TextCurDir.Text   = Globe.degreesToName(signControl.lastGPS.aHeading);
      }
      finally
      {
        sq.Close();
        sq = null;
      }
    }


    private void CheckReportCols()
    {
      // Unlike the nearby grid, the report grid's columns are rebuilt from nothing on every Report
      // run.
      GridReports.Rows.Clear();
      GridReports.Columns.Clear();

      foreach (signControl.colLayout ch in ReportColDefs)
      {
        var gc  = signControl.AppendNewColumn(ch.type, ch.heading, ch.field);
        // Width 0 hides the loc_code and loc_date columns. They stay in each row so
        // GridReports_DoubleClick can still read them.
        if (ch.widthPct == 0)
          gc.IsVisible = false;
        else
        {
          // Visible columns size to their shown cells. ReportColDefs widths only act as a show or
          // hide switch here, not as percentages.
          gc.AutoSizeMode = BestFitColumnMode.DisplayedCells;
          gc.BestFit();
        }
        if (ch.type == "DateTime")
          gc.FormatString = "{0:MMM-dd-yyyy}";
        GridReports.Columns.Add(gc);
      }
    }

    private void AdjustReportGridSize()
    {
      GridReports.Width  = TabReport.ClientSize.Width - (GridReports.Left + 8);
      GridReports.Height = TabReport.ClientSize.Height - (GridReports.Top + 8);

      int c = 0;
      foreach (GridViewColumn Col in GridReports.Columns)
        if (ReportColDefs[c++].widthPct == 0)
          Col.IsVisible = false;

      // BestFitColumns runs after the hide pass, so the widths fit the rows just added.
      GridReports.BestFitColumns();
    }

    /// <summary>
    /// Builds the report grid from the last 180 days of marks, filtered by the selected rating.
    /// Lookup tables are read from the master database and inspections from the client database.
    /// </summary>
    private void Report()
    {
      // standards and markTypes are read once per Report run and then matched to each mark row by
      // code.
      var standards = new List<Class>();
      var markTypes = new List<Class>();

      // cpass and wpass stay empty when marking_class has no rows.
      string cpass = string.Empty;
      string wpass = string.Empty;

      SqlStmt st = Database.GetMasterStmt();

      Class item;
      bool ok;
      try
      {
        ok = st.DoSQL("SELECT * FROM marking_standerd ORDER BY id");
        while (ok)
        {
          item         = new Class();
          item.Code    = st.fetch("code");
          item.Name    = st.fetch("name");
          // read_min and avg_min become First and Second, the limits the lowest reading and the
          // average are tested against below.
          item.First   = st.dfetch("read_min");
          item.Second  = st.dfetch("avg_min");
          standards.Add(item);
          ok = st.dbSkip();
        }

        ok = st.DoSQL("SELECT * FROM marking_type ORDER BY id");
        while (ok)
        {
          item         = new Class();
          item.Code    = st.fetch("code");
          item.Name    = st.fetch("name");
          item.First   = st.dfetch("width");
          markTypes.Add(item);
          ok = st.dbSkip();
        }

        // Rows are ordered by start. The first class name becomes cpass and the last becomes
        // wpass. Any rows in between are overwritten.
        ok = st.DoSQL("SELECT * FROM marking_class ORDER BY start");
        while (ok)
        {
          if (cpass == string.Empty)
            cpass = st.fetch("name");
          else
            wpass = st.fetch("name");
          ok = st.dbSkip();
        }
      }
      finally
      {
        st.Close();
      }

      // The same variable is reused for the client database once the master statement has been
      // closed.
      st = Database.GetClientStmt(Client);
      try
      {
        // Excellent = 3, Fair = 2, Poor = 1, All = -1. Anything else, such as Deficiencies, is 0.
        // Values 1 to 3 also index BeadState for the title.
        var check = RadioReportExcellent.Checked ? 3 :
                    RadioReportFair.Checked      ? 2 :
                    RadioReportPoor.Checked      ? 1 :
                    RadioReportAll.Checked       ? -1 : 0;
        switch (check)
        {
          case -1: PrintTitle = "All"; break;
          case 0:  PrintTitle = "Deficiencies"; break;
          case 1: case 2: case 3:
            // BeadState[check - 1] gives Poor for 1, Fair for 2 and Excellent for 3.
            PrintTitle = (BeadState[check - 1]);
            break;
        }

        CheckReportCols();
        // These 40 px heights are what ButtonPrint_Click lowers to 20 for the length of a PDF
        // export and then restores.
        GridReports.TableElement.TableHeaderHeight = 40;
        GridReports.TableElement.RowHeight = 40;
        GridReports.EnableAlternatingRowColor = true;

        string cmd =
         "SELECT m.*, z.date, z.latitude, z.longitude, s.site AS s_name, l.location, l.standard, r.lowest FROM marking_mark m"+
         " LEFT JOIN marking_zone z ON m.loc_code = z.loc_code AND m.loc_date = z.loc_date AND m.site = z.site AND m.zone = z.zone"+
         " LEFT JOIN marking_site s ON z.loc_code = s.loc_code AND z.loc_date = s.loc_date AND z.site = s.site_num"+
         " LEFT JOIN marking_location l ON s.loc_code = l.uni_code AND s.loc_date = l.date"+
         " LEFT JOIN ( SELECT loc_code, loc_date, site, zone, mark, AVG(value) AS average, MIN(value) AS lowest FROM marking_reading GROUP BY loc_code, loc_date, site, zone, mark ) r"+
                " ON r.loc_code = m.loc_code AND r.loc_date = m.loc_date AND r.site = m.site AND r.zone = m.zone AND r.mark = m.mark"+
         " WHERE www ORDER BY z.date DESC, m.mark";

        // The www placeholder becomes a 180-day window on the zone date, using the SQL Server
        // functions DATEDIFF and GETDATE.
        cmd = cmd.Replace("www", "DATEDIFF(d, z.date, GETDATE()) < 180");

        ok = st.DoSQL(cmd);
        while (ok)
        {
          bool add = true;
          List<object> row = new List<object>();

          object lat = 0.0;
          Class standard = null;
          Class markType = null;

          string fetch = st.fetch("standard");
          // Lookups match on code, so a location standard or mark type that is not in the tables
          // leaves standard or markType null.
          item = standards.FirstOrDefault(n => n.Code == fetch);
          if (item != null)
            standard = item;

          fetch = st.fetch("mark");
          item = markTypes.FirstOrDefault(n => n.Code == fetch);
          if (item != null)
            markType = item;

          // Filtering applies only when both the standard and the mark type are found in the
          // lookups. Otherwise the row is always added.
          if (check >= 0)
            if (standard != null && markType != null)
            {
              bool pass = true, fail = false, warn = false, excellent = false;
              // A mark fails when its lowest reading is below read_min or its average is below
              // avg_min for the location's standard. A width that differs from the type's width
              // also fails.
              if (st.dfetch("lowest") < standard.First || st.dfetch("average") < standard.Second)
              {
                pass = false;
                fail = true;
              }
              // Width is compared for exact equality, so 10 passes against a type width of 10.0
              // but 10.1 fails.
              if (st.dfetch("width") != markType.First)
              {
                pass = false;
                fail = true;
              }
              string e_d = st.fetch("bead_embed");
              string d_d = st.fetch("bead_distr");
              if (e_d == BeadState[0] || d_d == BeadState[0]) // Poor
              {
                pass = false;
                fail = true;
              }
              if (e_d == BeadState[1] || d_d == BeadState[1]) // Fair
                warn = true;
              if (e_d == BeadState[2] || d_d == BeadState[2]) // Excellent
                excellent = true;

              e_d = st.fetch("durability");
              d_d = st.fetch("visibility");
              // wpass, the last class by start, counts as a failure when it appears on either
              // durability or visibility.
              if (e_d == wpass || d_d == wpass)
              {
                pass = false;
                fail = true;
              }
              // A rating that is set but is neither the first nor the last class raises a warning.
              // For example, with three classes A, B and C ordered by start, only B warns.
              if (e_d != string.Empty && e_d != cpass && e_d != wpass
               || d_d != string.Empty && d_d != cpass && d_d != wpass)
                warn = true;
              // cpass on either rating marks the row excellent even when another check failed, so
              // one row can be excellent, warned and failed at once.
              if (e_d == cpass || d_d == cpass)
                excellent = true;

              // 0 keeps any row that did not pass, 1 keeps failures, 2 keeps warnings, and 3 keeps
              // rows flagged by excellent.
              switch (check)
              {
                case 0:
                  add = !pass;
                  break;
                case 1:
                  add = fail;
                  break;
                case 2:
                  add = warn;
                  break;
                case 3:
                  add = excellent;
                  break;
              }
            }
          if (add)
          {
            double ew;
            double ns;
            int zone;

            foreach (signControl.colLayout ch in ReportColDefs)
            {
              var add_data = true;
              // Columns with an empty field name add an empty cell so that the column count stays
              // aligned with ReportColDefs.
              object x     = string.Empty;
              if (ch.field != string.Empty)
              {
                x = st.ofetch(ch.field);
                switch (ch.field)
                {
                  case "mark":
                    // The mark column shows the type name instead of its code when the type is
                    // known, and the code otherwise.
                    if (markType != null)
                      x = markType.Name;
                    break;
                  case "direction":
                    // direction is stored in degrees and shown as the compass name from
                    // Globe.degreesToName.
                    x = Globe.degreesToName(myConvert.ToInt(x));
                    break;
                  case "result":
                    // Result looks only at the lowest and average readings; width and the ratings
                    // do not change it.
                    if (standard != null)
                      if (st.dfetch("lowest") < standard.First || st.dfetch("average") < standard.Second)
                        x = "Fail";
                      else
                        x = "Good";
                    break;
                  case "width":
                    if (markType != null)
                      if (st.dfetch("width") == markType.First)
                        x = LineWidthState[1]; // Acceptable
                      else
                        x = LineWidthState[0]; // Not Acceptable
                    break;
                  case "loc_date":
                    // Written with milliseconds, the same format GridReports_DoubleClick parses.
                    x = myConvert.ToDateTime(x).ToString("yyyy-MM-dd HH:mm:ss.fff");
                    break;
                  case "u_zone":
                    add_data = false;
                    break;
                  // The latitude is held until the longitude column arrives, then turned into
                  // three cells: UTM zone, easting and northing. The latitude column itself adds
                  // nothing.
                  case "latitude":
                    lat = x;
                    add_data = false;
                    break;
                  case "longitude":
                    // Calculate UTM Coordinates.
                    zone = 17; ew = 0; ns = 0;
                    UTMConvert.GeogToUTM(1, myConvert.ToDouble(lat), myConvert.ToDouble(x), ref zone, out ew, out ns);
                    row.Add(zone);
                    row.Add(Math.Round(ew));
                    x = Math.Round(ns);
                    break;
                  default:
                    // Other columns are formatted by their declared type: Decimal with at most two
                    // decimals and DateTime as month, day and year.
                    if (ch.type == "Decimal")
                      x = myConvert.ToDouble(x).ToString("0.##");
                    else
                      if (ch.type == "DateTime")
                        x = myConvert.ToDateTime(x).ToString("MMM-dd-yyyy");
                    break;
                }
              }
              if (add_data)
                row.Add(x);
            }
            // Each added row has one cell for every ReportColDefs entry, in order, which matches
            // the columns built by CheckReportCols.
            GridReports.Rows.Add(row.ToArray());
          }
          ok = st.dbSkip();
        }
        AdjustReportGridSize();

        if (GridReports.CurrentRow != null)
          GridReports.CurrentRow.IsCurrent = false;
      }
      finally
      {
        st.Close();
        st = null;
      }
    }
    #endregion

    /// <summary>
    /// Loads a theme package from the Themes folder and applies its name to every Telerik control
    /// in the tree. Any failure leaves the current theme unchanged.
    /// </summary>
    public void SetTheme(string th)
    {
      try
      {
        // The package is read from Themes\<name>.tssp in the folder of the executable.
        ThemeResolutionService.LoadPackageFile(
          Path.GetDirectoryName(Application.ExecutablePath) + "\\Themes\\" + th + ".tssp");
        // CurrentTheme changes only after the package has loaded.
        CurrentTheme = th;
        ChangeThemeName(this, th);
      }
      catch { }
    }

    private void ChangeThemeName(Control control, string themeName)
    {
      // Only controls that implement IComponentTreeHandler take a theme name, but every control is
      // walked for its children.
      var c = control as IComponentTreeHandler;
      if (c != null)
        c.ThemeName = themeName;

      foreach (Control ctrl in control.Controls)
        ChangeThemeName(ctrl, themeName);
    }

    /// <summary>
    /// Scales only Telerik controls, but recurses into every child. Drop-down minimum sizes are
    /// scaled separately here.
    /// </summary>
    private void scaleControl(Control control)
    {
      var c = control as IComponentTreeHandler;
      if (c != null)
      {
        NorleRio.Library.myGraphics.ScaleControl(control);
        if (control is RadDropDownList)
        {
          var drop = (RadDropDownList) control;
          // Both sides of the dropdown's minimum size go through AdjustXY, so the list scales
          // together with the control.
          drop.DropDownMinSize = new Size(
            NorleRio.Library.myGraphics.AdjustXY(drop.DropDownMinSize.Width),
            NorleRio.Library.myGraphics.AdjustXY(drop.DropDownMinSize.Height));
        }
      }
      foreach (Control ctrl in control.Controls)
        scaleControl(ctrl);
    }

    private void FillComboBox(RadDropDownList ctrl, SqlStmt stmt, string table, string field)
    {
      // Overload with no order and no value column, so the text column orders the list and each
      // item's Value equals its text.
      FillComboBox(ctrl, stmt, table, field, string.Empty, string.Empty);
    }

    private void FillComboBox(RadDropDownList ctrl, SqlStmt stmt, string table, string field,
                              string order)
    {
      // Overload with an order column but no value column.
      FillComboBox(ctrl, stmt, table, field, order, string.Empty);
    }

    /// <summary>
    /// Fills a list from one table. If no value column is given, or it equals the text column, each
    /// item's Value is its displayed text. The order defaults to the text column.
    /// </summary>
    private void FillComboBox(RadDropDownList ctrl, SqlStmt stmt, string table, string field,
                              string order, string value)
    {
      var items = new BindingList<RadListDataItem>();
      RadListDataItem item;
      // sel starts as the text column. The value column is added only when it differs, so the
      // query never names the same column twice.
      string sel = field;

      if (order == string.Empty)
        order = field;
      if (value != string.Empty)
        if (value != field)
          sel += "," + value;

      // For example, setup's call for ComboStandard builds SELECT name,code FROM marking_standerd
      // ORDER BY name.
      bool ok = stmt.DoSQL(string.Format("SELECT {0} FROM {1} ORDER BY {2}", sel, table, order));
      while (ok)
      {
        item = new RadListDataItem(stmt.fetch(field));
        if (value != string.Empty)
          item.Value = stmt.fetch(value);
        else
          item.Value = item.Text;

        items.Add(item);
        ok = stmt.dbSkip();
      }
      FinishComboBox(ctrl, items);
    }

    /// <summary>
    /// Builds items whose text and value are the same string, as the bead rating lists use.
    /// </summary>
    private void FillComboBox(RadDropDownList ctrl, string[] values)
    {
      BindingList<RadListDataItem> items = new BindingList<RadListDataItem>();
      RadListDataItem item;

      foreach (string value in values)
      {
        item    = new RadListDataItem(value, value);
        items.Add(item);
      }

      FinishComboBox(ctrl, items);
    }

    /// <summary>
    /// AutoSizeItems is switched off while items are added and back on afterwards. The suggest-list
    /// handler is attached only while that list's AutoSizeItems is still false, so it is hooked up
    /// once per control.
    /// </summary>
    private void FinishComboBox(RadDropDownList ctrl, BindingList<RadListDataItem> items)
    {
      // BeginUpdate and EndUpdate bracket the refill, so the list redraws once at the end.
      ctrl.BeginUpdate();
      ctrl.Items.Clear();
      if (!ctrl.DropDownListElement.AutoCompleteSuggest.DropDownList.ListElement.AutoSizeItems)
      {
        ctrl.DropDownListElement.AutoCompleteSuggest.DropDownList.ListElement.AutoSizeItems = true;
        ctrl.DropDownListElement.AutoCompleteSuggest.DropDownList.ListElement
          .VisualItemFormatting +=
          new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(ListElement_VisualItemFormatting);
      }
      // The dropdown list uses the control's own font for its items.
      ctrl.ListElement.Font = ctrl.Font;
      ctrl.AutoSizeItems    = false;
      ctrl.Items.AddRange(items);
      ctrl.AutoSizeItems    = true;
      ctrl.EndUpdate();
    }

    /// <summary>
    /// Zero shows as blank, so a stored 0 and an empty entry look the same on screen.
    /// </summary>
    private string ShowX(double value)
    {
      return value == 0.0 ? "" : value.ToString();
    }

    /// <summary>
    /// Selects the item whose Value equals the text. If none matches, the selection is cleared.
    /// </summary>
    private void ShowX(RadDropDownList list, string value)
    {
      for (int i = 0; i < list.Items.Count; i++)
        if ((string) list.Items[i].Value == value)
        {
          list.SelectedIndex = i;
          return;
        }
      list.SelectedIndex = -1;
    }

    /// <summary>
    /// Rounds a bearing to the nearest of eight points: (dir + 22.5) / 45, truncated. For example,
    /// 350 gives 8, which falls to N, and 100 gives 2, which is E. A value of -1 means not set and
    /// shows blank.
    /// </summary>
    private string ShowD(int dir)
    {
      string rslt = "";
      if (dir > -1)
        switch ((int) Math.Truncate((dir + 22.5) / 45))
        {
          case 1: rslt = "NE"; break;
          case 2: rslt = "E"; break;
          case 3: rslt = "SE"; break;
          case 4: rslt = "S"; break;
          case 5: rslt = "SW"; break;
          case 6: rslt = "W"; break;
          case 7: rslt = "NW"; break;
          default: rslt = "N"; break;
        }
      return rslt;
    }

    private string GetX(RadDropDownList list)
    {
      // Returns the selected item's Value, which is the code kept in data rather than the text
      // shown. No selection gives an empty string.
      if (list.SelectedIndex > -1)
        return (string) list.Items[list.SelectedIndex].Value;
      return "";
    }

    /// <summary>
    /// The inverse of ShowD: returns 0 to 315 in steps of 45. Unknown text maps to 0 (N), and empty
    /// text gives -1.
    /// </summary>
    private int GetD(string dir)
    {
      int rslt = -1;
      if (dir.Length > 0)
      {
        switch (dir.Trim().ToUpper())
        {
          case "NE": rslt = 1; break;
          case "E": rslt = 2; break;
          case "SE": rslt = 3; break;
          case "S": rslt = 4; break;
          case "SW": rslt = 5; break;
          case "W": rslt = 6; break;
          case "NW": rslt = 7; break;
          default: rslt = 0; break;
        }
        // For example, SW is 5 and becomes 225, and NE is 1 and becomes 45.
        rslt *= 45;
      }
      return rslt;
    }

    /// <summary>
    /// Maps a stored code back to the text shown for it, or to an empty string when no item has
    /// that code.
    /// </summary>
    private string GetText(RadDropDownList list, string value)
    {
      for (int i = 0; i < list.Items.Count; i++)
        if ((string) list.Items[i].Value == value)
          return list.Items[i].Text;
      return "";
    }

    /// <summary>
    /// Adds a site and one zone with its tab. Updating stops the tab and combo handlers from firing
    /// halfway through.
    /// </summary>
    private void fresh_data()
    {
      // add_site runs before Updating is set because it touches only Data, not controls.
      add_site();

      Updating = true;
      // Clearing the tabs also removes the three tabs placed by the designer, so only Zone 1
      // remains.
      TabsZone.TabPages.Clear();
      IZone = add_zone(true);

      // One blank combo item stands for the new site, which keeps each item index equal to its
      // site index.
      ComboSite.Items.Add(String.Empty);
      Updating = false;
    }

    private void setup()
    {
      // Every lookup list shares one master statement, which is closed in finally even if a fill
      // throws.
      SqlStmt stmt = Database.GetMasterStmt();
      try
      {
        // The standard and the four mark lists show names but keep codes as Value, so GetX returns
        // codes and saveData stores codes.
        FillComboBox(ComboStandard, stmt, "marking_standerd", "name", "name", "code");
        FillComboBox(ComboMark1, stmt, "marking_type", "name", "name", "code");
        FillComboBox(ComboMark2, stmt, "marking_type", "name", "name", "code");
        FillComboBox(ComboMark3, stmt, "marking_type", "name", "name", "code");
        FillComboBox(ComboMark4, stmt, "marking_type", "name", "name", "code");

        // Durability and visibility lists use the name as both text and value, and Report compares
        // those stored names with cpass and wpass.
        FillComboBox(ComboDurability, stmt, "marking_class", "name");
        FillComboBox(ComboVisibility, stmt, "marking_class", "name");

        // The bead lists come from the BeadState array, not from the database, so Report can
        // compare stored values with BeadState entries directly.
        FillComboBox(ComboBeadEmb, BeadState);
        FillComboBox(ComboBeadDis, BeadState);
      }
      finally
      {
        stmt.Close();
        stmt = null;
      }
    }

    /// <summary>
    /// Site codes are 1-based and follow list order, so ISite = Code - 1. saveData and load_data
    /// use the same codes to match database rows.
    /// </summary>
    private void add_site()
    {
      SiteData site      = new SiteData();
      // For example, with two sites already present the new one gets Code 3 and ISite becomes 2.
      site.Code          = Data.Sites.Count + 1;
      site.Date          = DateTime.Now;
      Data.Sites.Add(site);
      ISite = site.Code - 1;
    }

    private int add_zone(bool full)
    {
      ZoneData zone      = new ZoneData();
      // The zone date is its creation time. saveData writes it to marking_zone.date, and Report
      // filters on that column.
      zone.Date          = DateTime.Now;
      Data.Sites[ISite].Zones.Add(zone);
      // Returns the 0-based index. The tab caption and saveData both use index + 1 as the zone
      // number.
      var ret            = Data.Sites[ISite].Zones.Count - 1;

      // Do We Create New TabPage?
      if (full)
        TabsZone.TabPages.Add(new TabPage("Zone " + (ret + 1)));
      return ret;
    }

    /// <summary>
    /// With sub set, an open mark detail is closed first so its fields reach the mark before the
    /// zone is saved.
    /// </summary>
    private void get_zone(bool sub)
    {
      if (sub)
        if (GroupDetail.Visible)
          this.ButtonBack_Click(ButtonZone, null);

      // popO fills the zone object in place from the GPS boxes and the four mark rows.
      ZoneData zone      = Data.Sites[ISite].Zones[IZone];
      popO(ref zone);
      Data.Sites[ISite].Zones[IZone] = zone;
    }

    /// <summary>
    /// Shows a whole location from index 0. It guarantees at least one site and one zone so that
    /// the indexes used later stay valid.
    /// </summary>
    private void popSFull()
    {
      Updating = true;

      // Updating is set first so that changing ComboSite below cannot fire the save in
      // ComboSite_SelectedIndexChanged against a half-built list.
      this.TextLocation.Text = Data.Location;
      this.ShowX(ComboStandard, Data.Standard);
      ISite = 0;
      IZone = 0;
      IMark = 0;

      // The selection is dropped before Clear, so no selection event refers to an item that is
      // about to go.
      ComboSite.SelectedIndex = -1;
      ComboSite.Items.Clear();
      if (Data.Sites.Count == 0)
        add_site();
      if (Data.Sites[ISite].Zones.Count == 0)
        IZone = add_zone(false);
      // Items are added in Sites order, so the combo index and ISite agree.
      for (int k = 0; k < Data.Sites.Count; k++)
        ComboSite.Items.Add(Data.Sites[k].Name);
      ComboSite.SelectedIndex = ISite;

      Updating = false;

      // Called after Updating is cleared, since popS(SiteData) sets and clears the flag itself.
      popS(Data.Sites[ISite]);
    }

    /// <summary>
    /// Rebuilds one tab per zone and shows zone 0. Updating keeps the tab handler from saving the
    /// old zone into this site.
    /// </summary>
    private void popS(SiteData data)
    {
      Updating = true;

      // Clearing and adding tabs can change SelectedIndex, which is why Updating is held around
      // these steps.
      TabsZone.TabPages.Clear();
      for (int z = 0; z < data.Zones.Count; z++)
        TabsZone.TabPages.Add(new TabPage("Zone " + (z + 1)));

      IZone = 0;
      TabsZone.SelectedIndex = 0;

      Updating = false;

      popS(data.Zones[IZone]);
    }

    private void popS(ZoneData data)
    {
      // Zero coordinates show as blank through ShowX, so a zone without a fix has empty boxes.
      this.TextLongitude.Text = ShowX(data.Longitude);
      this.TextLatitude.Text  = ShowX(data.Latitude);

      // Each mark slot sets its combo by code and its direction box by compass name; an unset
      // direction of -1 shows blank.
      ShowX(ComboMark1, data.Marks[0].Type);
      TextDir1.Text = ShowD(data.Marks[0].Direction);

      ShowX(ComboMark2, data.Marks[1].Type);
      TextDir2.Text = ShowD(data.Marks[1].Direction);

      ShowX(ComboMark3, data.Marks[2].Type);
      TextDir3.Text = ShowD(data.Marks[2].Direction);

      ShowX(ComboMark4, data.Marks[3].Type);
      TextDir4.Text = ShowD(data.Marks[3].Direction);
    }

    private void popS(int index, MarkData data)
    {
      TextMark.Text = index.ToString();

      // The type name comes from ComboMark1's list, which holds the same types as the other three.
      // An unknown code shows as is.
      TextType.Text = GetText(ComboMark1, data.Type);
      if (TextType.Text.Length == 0)
        TextType.Text = data.Type;

      // Box i shows Reads[i], and a reading of 0 shows blank.
      for (int i = 0; i < FlowPanelReads.Controls.Count; i++)
      {
        TextBox tx = (TextBox) FlowPanelReads.Controls[i];
        tx.Text    = ShowX(data.Reads[i]);
      }

      // The stored average is shown as it is, not recomputed, until a reading box loses focus.
      TextAverage.Text = ShowX(data.Average);
      TextWidth.Text   = ShowX(data.Width);

      ShowX(ComboDurability, data.Durability);
      ShowX(ComboVisibility, data.Visibility);
      ShowX(ComboBeadEmb, data.BeadEmb);
      ShowX(ComboBeadDis, data.BeadDis);

      TextNote.Text = data.Note;
    }

    private void popO(ref ZoneData data)
    {
      // Empty or unparsable text becomes 0.0, the same value ShowX shows as blank.
      data.Longitude       = myConvert.StrToFloatDef(TextLongitude.Text, 0.0);
      data.Latitude        = myConvert.StrToFloatDef(TextLatitude.Text, 0.0);

      // GetX stores the selected code, or an empty string when nothing is selected, and saveData
      // treats that as an empty slot.
      data.Marks[0].Type      = GetX(ComboMark1);
      // GetD gives -1 for an empty box, the same value a new MarkData starts with.
      data.Marks[0].Direction = GetD(TextDir1.Text);

      data.Marks[1].Type      = GetX(ComboMark2);
      data.Marks[1].Direction = GetD(TextDir2.Text);

      data.Marks[2].Type      = GetX(ComboMark3);
      data.Marks[2].Direction = GetD(TextDir3.Text);

      data.Marks[3].Type      = GetX(ComboMark4);
      data.Marks[3].Direction = GetD(TextDir4.Text);
    }

    private void popO(ref MarkData data)
    {
      // Only as many entries are written as there are boxes; with the 20 boxes built in do_load
      // every Reads entry is written.
      for (int i = 0; i < FlowPanelReads.Controls.Count; i++)
      {
        TextBox tx = (TextBox) FlowPanelReads.Controls[i];
        data.Reads[i] = myConvert.StrToFloatDef(tx.Text, 0.0);
      }

      // The average is taken from the read-only TextAverage text set on Leave, not worked out from
      // Reads.
      data.Average   = myConvert.StrToFloatDef(TextAverage.Text, 0.0);
      data.Width     = myConvert.StrToFloatDef(TextWidth.Text, 0.0);
      data.Durability= GetX(ComboDurability);
      data.Visibility= GetX(ComboVisibility);
      data.BeadEmb   = GetX(ComboBeadEmb);
      data.BeadDis   = GetX(ComboBeadDis);
      data.Note      = TextNote.Text;
    }

    /// <summary>
    /// With init set, a new code and date are taken and every row is inserted. Otherwise each row
    /// is counted first and then updated if it exists or inserted if not. ok becomes false at the
    /// first failed command and stays false.
    /// </summary>
    private bool saveData(bool init)
    {
      if (init)
      {
        // Registration.UniqueId supplies the location code, and the code and date pair then keys
        // every row written below.
        Data.Code        = Registration.UniqueId;
        // DateTime.Now carries milliseconds, and the .fff format below keeps them when the key is
        // written.
        Data.Date        = DateTime.Now;
      }
      // Location and standard are copied from the form on every save, not only on the first.
      Data.Location      = this.TextLocation.Text;
      Data.Standard      = this.GetX(ComboStandard);

      Error              = string.Empty;
      bool ok            = false;

      SqlStmt sq         = Database.GetClientStmt(Client);
      try
      {
        bool cb;
        string cmd;
        SqlHelper sp;
        // wh holds the WHERE text for the table being written. For child tables its sss part is
        // replaced by that level's key columns.
        string wh          = string.Empty;
        string pr;
        bool add_it        = true;

        // sp collects column values for BuildCmd, while sq carries the @ parameters for counts and
        // filters. Both are cleared after each command so nothing leaks into the next.
        sp                = new SqlHelper();

        try
        {
          wh     = " WHERE uni_code = @codex AND date = @datex";
          add_it = true;
          if (!init)
          {
            cmd = "SELECT COUNT(*) AS amount FROM marking_location" + wh;
            sq.Add("codex", Data.Code);
            sq.Add("datex", Data.Date);

            cb = sq.DoSQL(cmd);
            if (cb)
              add_it = sq.ifetch("amount") < 1;
            sq.Clear();
          }
          if (add_it)
          {
            sp.Add("uni_code", Data.Code);
            // The date is written with milliseconds so that the code and date key matches when
            // load_data and the grids read it back.
            sp.Add("date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
          }
          else
          {
            // Value Filters.
            sq.Add("codex", Data.Code);
            sq.Add("datex", Data.Date);
          }
          sp.Add("location", Data.Location);
          sp.Add("standard", Data.Standard);

          // BuildCmd is given add_it. When the row exists, the WHERE text is appended so the
          // command touches only the keyed row.
          cmd   = sp.BuildCmd("marking_location", add_it);
          if (!add_it)
            cmd += wh;

          ok    = cb = sq.DoSQL(cmd);
          sp.Clear();
          sq.Clear();

          for (int i = 0; i < Data.Sites.Count; i++)
          {
            // For example, at site level the finished clause is WHERE loc_code = @codex AND
            // loc_date = @datex AND site_num = @sitex.
            wh     = " WHERE loc_code = @codex AND loc_date = @datex AND sss";
            pr     = "site_num = @sitex";
            add_it = true;
            if (!init)
            {
              cmd = "SELECT COUNT(*) AS amount FROM marking_site" + wh.Replace("sss", pr);
              sq.Add("codex", Data.Code);
              sq.Add("datex", Data.Date);
              sq.Add("sitex", Data.Sites[i].Code);

              cb = sq.DoSQL(cmd);
              if (cb)
                add_it = sq.ifetch("amount") < 1;
              sq.Clear();
            }
            if (add_it)
            {
              sp.Add("loc_code", Data.Code);
              sp.Add("loc_date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
              sp.Add("site_num", Data.Sites[i].Code);
            }
            else
            {
              // Value Filters.
              sq.Add("codex", Data.Code);
              sq.Add("datex", Data.Date);
              sq.Add("sitex", Data.Sites[i].Code);
            }
            sp.Add("site", Data.Sites[i].Name);
            // The site date written here is the one set by add_site or read back by load_data.
            sp.Add("date", Data.Sites[i].Date);

            cmd   = sp.BuildCmd("marking_site", add_it);
            if (!add_it)
              cmd += wh.Replace("sss", pr);

            cb    = sq.DoSQL(cmd);
            if (ok)
              ok  = cb;
            sp.Clear();
            sq.Clear();

            for (int z = 0; z < Data.Sites[i].Zones.Count; z++)
            {
              // The zone number stored is z + 1, the same 1-based number load_data matches on.
              pr     = "site = @sitex AND zone = @zonex";
              add_it = true;
              if (!init)
              {
                cmd = "SELECT COUNT(*) AS amount FROM marking_zone" + wh.Replace("sss", pr);
                sq.Add("codex", Data.Code);
                sq.Add("datex", Data.Date);
                sq.Add("sitex", Data.Sites[i].Code);
                sq.Add("zonex", (z + 1));

                cb = sq.DoSQL(cmd);
                if (cb)
                  add_it = sq.ifetch("amount") < 1;
                sq.Clear();
              }
              if (add_it)
              {
                sp.Add("loc_code", Data.Code);
                sp.Add("loc_date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sp.Add("site", Data.Sites[i].Code);
                sp.Add("zone", z + 1);
              }
              else
              {
                // Value Filters.
                sq.Add("codex", Data.Code);
                sq.Add("datex", Data.Date);
                sq.Add("sitex", Data.Sites[i].Code);
                sq.Add("zonex", (z + 1));
              }
              sp.Add("latitude", Data.Sites[i].Zones[z].Latitude);
              sp.Add("longitude", Data.Sites[i].Zones[z].Longitude);
              sp.Add("date", Data.Sites[i].Zones[z].Date);

              cmd   = sp.BuildCmd("marking_zone", add_it);
              if (!add_it)
                cmd += wh.Replace("sss", pr);

              cb = sq.DoSQL(cmd);
              if (ok)
                ok = cb;
              sp.Clear();
              sq.Clear();

              // Mark rows are keyed by type: the rows, with their readings, of a type that no
              // slot holds now (a slot's type changed or cleared) go.
              if (!init)
              {
                string[] held = new string[Data.Sites[i].Zones[z].Marks.Length];
                for (int m = 0; m < held.Length; m++)
                {
                  held[m] = "@mark" + m;
                  sq.Add("mark" + m, Data.Sites[i].Zones[z].Marks[m].Type);
                }
                // For example, with slots holding types A, B and two empty slots, the clause is
                // mark NOT IN (@mark0, @mark1, @mark2, @mark3), which keeps rows of type A, B or
                // an empty type.
                pr = "site = @sitex AND zone = @zonex AND mark NOT IN (" + string.Join(", ", held) + ")";
                sq.Add("codex", Data.Code);
                sq.Add("datex", Data.Date);
                sq.Add("sitex", Data.Sites[i].Code);
                sq.Add("zonex", (z + 1));
                // Readings are deleted before marks, and && skips the mark delete when the reading
                // delete returns false.
                cb = sq.DoSQL("DELETE FROM marking_reading" + wh.Replace("sss", pr)) && sq.DoSQL("DELETE FROM marking_mark" + wh.Replace("sss", pr));
                if (ok)
                  ok = cb;
                sq.Clear();
              }

              for (int m = 0; m < Data.Sites[i].Zones[z].Marks.Length; m++)
              {
                pr     = "site = @sitex AND zone = @zonex AND mark = @markx";
                add_it = true;
                if (!init)
                {
                  // An existing mark is found by its type, so two slots holding the same type in
                  // one zone point at the same row.
                  cmd   = "SELECT COUNT(*) AS amount FROM marking_mark" + wh.Replace("sss", pr);
                  sq.Add("codex", Data.Code);
                  sq.Add("datex", Data.Date);
                  sq.Add("sitex", Data.Sites[i].Code);
                  sq.Add("zonex", (z + 1));
                  sq.Add("markx", Data.Sites[i].Zones[z].Marks[m].Type);

                  cb    = sq.DoSQL(cmd);
                  if (cb)
                    add_it = sq.ifetch("amount") < 1;
                  sq.Clear();
                }
                // Empty mark slots are skipped only when they would be inserted. An existing row
                // is still updated.
                if (add_it && (Data.Sites[i].Zones[z].Marks[m].Type.Length < 1))
                  continue;

                if (add_it)
                {
                  sp.Add("loc_code", Data.Code);
                  sp.Add("loc_date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                  sp.Add("site", Data.Sites[i].Code);
                  sp.Add("zone", z + 1);
                  sp.Add("mark", Data.Sites[i].Zones[z].Marks[m].Type);
                }
                else
                {
                  // Value Filters.
                  sq.Add("codex", Data.Code);
                  sq.Add("datex", Data.Date);
                  sq.Add("sitex", Data.Sites[i].Code);
                  sq.Add("zonex", (z + 1));
                  sq.Add("markx", Data.Sites[i].Zones[z].Marks[m].Type);
                }

                // These columns are written on insert and on update alike.
                sp.Add("direction", Data.Sites[i].Zones[z].Marks[m].Direction);
                sp.Add("average", Data.Sites[i].Zones[z].Marks[m].Average);
                sp.Add("width", Data.Sites[i].Zones[z].Marks[m].Width);
                sp.Add("durability", Data.Sites[i].Zones[z].Marks[m].Durability);
                sp.Add("visibility", Data.Sites[i].Zones[z].Marks[m].Visibility);
                sp.Add("bead_embed", Data.Sites[i].Zones[z].Marks[m].BeadEmb);
                sp.Add("bead_distr", Data.Sites[i].Zones[z].Marks[m].BeadDis);
                sp.Add("comments", Data.Sites[i].Zones[z].Marks[m].Note);

                cmd = sp.BuildCmd("marking_mark", add_it);
                if (!add_it)
                  cmd += wh.Replace("sss", pr);

                cb = sq.DoSQL(cmd);
                if (ok)
                  ok = cb;
                sp.Clear();
                sq.Clear();

                // item is x + 1, so readings are numbered 1 to 20 in the database.
                for (int x = 0; x < Data.Sites[i].Zones[z].Marks[m].Reads.Length; x++)
                {
                  pr     = "site = @sitex AND zone = @zonex AND mark = @markx AND item = @itemx";
                  add_it = true;
                  if (!init)
                  {
                    cmd = "SELECT COUNT(*) AS amount FROM marking_reading" + wh.Replace("sss", pr);
                    sq.Add("codex", Data.Code);
                    sq.Add("datex", Data.Date);
                    sq.Add("sitex", Data.Sites[i].Code);
                    sq.Add("zonex", (z + 1));
                    sq.Add("markx", Data.Sites[i].Zones[z].Marks[m].Type);
                    sq.Add("itemx", (x + 1));

                    cb = sq.DoSQL(cmd);
                    if (cb)
                      add_it = sq.ifetch("amount") < 1;
                    sq.Clear();
                  }
                  // Readings of zero or below are not inserted, so an unfilled box creates no row.
                  // An existing reading row is still updated.
                  if (add_it && (Data.Sites[i].Zones[z].Marks[m].Reads[x] <= 0.0))
                    continue;

                  if (add_it)
                  {
                    sp.Add("loc_code", Data.Code);
                    sp.Add("loc_date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                    sp.Add("site", Data.Sites[i].Code);
                    sp.Add("zone", z + 1);
                    sp.Add("mark", Data.Sites[i].Zones[z].Marks[m].Type);
                    sp.Add("item", (x + 1));
                  }
                  else
                  {
                    // Value Filters.
                    sq.Add("codex", Data.Code);
                    sq.Add("datex", Data.Date);
                    sq.Add("sitex", Data.Sites[i].Code);
                    sq.Add("zonex", (z + 1));
                    sq.Add("markx", Data.Sites[i].Zones[z].Marks[m].Type);
                    sq.Add("itemx", (x + 1));
                  }
                  sp.Add("value", Data.Sites[i].Zones[z].Marks[m].Reads[x]);

                  cmd = sp.BuildCmd("marking_reading", add_it);
                  if (!add_it)
                    cmd += wh.Replace("sss", pr);

                  cb = sq.DoSQL(cmd);
                  if (ok)
                    ok = cb;
                  sp.Clear();
                  sq.Clear();
                }
              }
            }
          }
        }
        catch (Exception x)
        {
          // Only exceptions set Error. Commands that just return false leave it empty, which gives
          // the plain error message.
          Error = x.Message;
          ok    = false;
        }
      }
      finally
      {
        // The statement is closed whether the save worked, failed or threw.
        sq.Close();
        sq = null;
      }

      return ok;
    }

    /// <summary>
    /// Rebuilds Data from the database for one code and date, and returns false only if the
    /// location row is missing. Zones are numbered by position and matched as zone = index + 1.
    /// </summary>
    private bool load_data(int code, DateTime date)
    {
      bool ok;
      string cmd;

      SqlStmt sq   = Database.GetClientStmt(Client);
      try
      {
        // Locations
        cmd = "SELECT * FROM marking_location WHERE uni_code = @code AND date = @date";

        sq.Add("code", code);
        sq.Add("date", date);

        // Only this first query decides the result. Later queries that find nothing just leave
        // sites, zones or marks empty.
        ok = sq.DoSQL(cmd);
        if (ok)
        {
          // Data is replaced only once the location row exists, so a failed load leaves the
          // inspection on screen in place.
          Data           = new PavementMarking.LocationData();
          Data.Code      = sq.ifetch("uni_code");
          Data.Date      = sq.dtfetch("date");
          Data.Location  = sq.fetch("location");
          Data.Standard  = sq.fetch("standard");
        }
        else
          return false;
        // sq.Clear drops the parameters before the next query adds its own.
        sq.Clear();

        cmd = "SELECT * FROM marking_site WHERE loc_code = @code AND loc_date = @date ORDER BY site_num";

        sq.Add("code", code);
        sq.Add("date", date);

        ok = sq.DoSQL(cmd);
        while (ok)
        {
          PavementMarking.SiteData  st = new PavementMarking.SiteData();
          // Sites are kept in site_num order, and add_site numbers any new site from the count of
          // sites loaded.
          st.Code  = sq.ifetch("site_num");
          st.Name  = sq.fetch("site");
          st.Date  = sq.dtfetch("date");

          Data.Sites.Add(st);
          ok = sq.dbSkip();
        }
        for (int s = 0; s < Data.Sites.Count; s++)
        {
          sq.Clear();
          cmd = "SELECT * FROM marking_zone WHERE loc_code = @code AND loc_date = @date AND site = @site ORDER BY zone";

          sq.Add("code", code);
          sq.Add("date", date);
          sq.Add("site", Data.Sites[s].Code);

          ok = sq.DoSQL(cmd);
          while (ok)
          {
            PavementMarking.ZoneData  zn = new PavementMarking.ZoneData();
            zn.Latitude  = sq.dfetch("latitude");
            zn.Longitude = sq.dfetch("longitude");
            zn.Date      = sq.dtfetch("date");

            Data.Sites[s].Zones.Add(zn);
            ok = sq.dbSkip();
          }
          for (int z = 0; z < Data.Sites[s].Zones.Count; z++)
          {
            sq.Clear();
            cmd = "SELECT * FROM marking_mark WHERE loc_code = @code AND loc_date = @date AND site = @site AND zone = @zone"+
                  " ORDER BY id";

            sq.Add("code", code);
            sq.Add("date", date);
            sq.Add("site", Data.Sites[s].Code);
            sq.Add("zone", (z + 1));

            ok  = sq.DoSQL(cmd);
            // m counts the slots filled, and slots past the rows found keep their empty defaults.
            int m = 0;
            // Marks are taken in id order into the four fixed slots. Any extra rows are ignored.
            while (ok)
            {
              PavementMarking.MarkData  mr = new PavementMarking.MarkData();
              mr.Type        = sq.fetch("mark");
              mr.Direction   = sq.ifetch("direction");
              mr.Average     = sq.dfetch("average");
              mr.Width       = sq.dfetch("width");
              mr.Durability  = sq.fetch("durability");
              mr.Visibility  = sq.fetch("visibility");
              mr.BeadEmb     = sq.fetch("bead_embed");
              mr.BeadDis     = sq.fetch("bead_distr");
              mr.Note        = sq.fetch("comments");

              Data.Sites[s].Zones[z].Marks[m] = mr;
              ok = sq.dbSkip();
              if (++m >= Data.Sites[s].Zones[z].Marks.Length)
                break;
            }
            for (m = 0; m < Data.Sites[s].Zones[z].Marks.Length; m++)
            {
              sq.Clear();
              cmd = "SELECT * FROM marking_reading WHERE loc_code = @code AND loc_date = @date AND site = @site AND zone = @zone "+
                    " AND mark = @mark ORDER BY item";

              sq.Add("code", code);
              sq.Add("date", date);
              sq.Add("site", Data.Sites[s].Code);
              sq.Add("zone", (z + 1));
              // Readings are fetched by mark type, so an empty slot queries with an empty type.
              sq.Add("mark", Data.Sites[s].Zones[z].Marks[m].Type);

              ok  = sq.DoSQL(cmd);
              int r = 0;
              while (ok)
              {
                // The item column picks the slot, so item 3 goes into Reads[2].
                Data.Sites[s].Zones[z].Marks[m].Reads[sq.ifetch("item") - 1] = sq.dfetch("value");

                ok = sq.dbSkip();
                // At most 20 readings are read, matching Reads.Length.
                if (++r >= Data.Sites[s].Zones[z].Marks[m].Reads.Length)
                  break;
              }
            }
          }
        }
      }
      finally
      {
        sq.Close();
        sq = null;
      }

      // After a load, saves update the loaded inspection instead of creating a new one.
      First = false;
      return true;
    }

    /// <summary>
    /// Both indexes point at loc_code by position in GridColDefs and ReportColDefs, so they must
    /// move if columns are added before it.
    /// </summary>
    private const int GridIndex   = 7;
    private const int ReportIndex = 14;

    /// <summary>
    /// Set by SetTheme once a package has loaded.
    /// </summary>
    private string CurrentTheme;

    /// <summary>
    /// Order matters: UpdateNearBy fills cells in this order, AdjustGridSize reads widths by
    /// position, and "calc_direct" has to come before "in_front". The visible percentages add up to
    /// 100.
    /// </summary>
    private static signControl.colLayout[] GridColDefs =
    {
      new signControl.colLayout("Text", "Location", "location", 30),
      new signControl.colLayout("Text", "Site", "s_name", 24),
      new signControl.colLayout("Text", "Zone", "zone", 8),
      new signControl.colLayout("DateTime", "When", "date", 20),
      new signControl.colLayout("Decimal", "Dist (m)", "distance", 10),
      new signControl.colLayout("Text", "Dir", "calc_direct", 5),
      new signControl.colLayout("Text", "^", "in_front", 3),
      new signControl.colLayout("Text", "", "loc_code", 0),
      new signControl.colLayout("Text", "", "loc_date", 0),
      new signControl.colLayout("Text", "", "site", 0),
      new signControl.colLayout("Text", "", "zone", 0)
    };

    /// <summary>
    /// widthPct is used here only as a switch: 0 hides the column and any other value shows it at
    /// best-fit width.
    /// </summary>
    private static signControl.colLayout[] ReportColDefs =
    {
      new signControl.colLayout("Text", "Location", "location", 1),
      new signControl.colLayout("Text", "Site", "s_name", 1),
      new signControl.colLayout("Text", "Zone", "zone", 1),
      new signControl.colLayout("DateTime", "Inspected", "date", 1),
      new signControl.colLayout("Text", "Mark", "mark", 1),
      new signControl.colLayout("Text", "Direction", "direction", 1),
      new signControl.colLayout("Decimal", "Average", "average", 1),
      new signControl.colLayout("Text", "Result", "result", 1),
      new signControl.colLayout("Text", "Width", "width", 1),
      new signControl.colLayout("Text", "Durability", "durability", 1),
      new signControl.colLayout("Text", "Visibility", "visibility", 1),
      new signControl.colLayout("Text", "Bead Emb.", "bead_embed", 1),
      new signControl.colLayout("Text", "Bead Dis.", "bead_distr", 1),
      new signControl.colLayout("Text", "Comment", "comments", 1),
      new signControl.colLayout("Text", "", "loc_code", 0),
      new signControl.colLayout("Text", "", "loc_date", 0)
    };

    /// <summary>
    /// Static, so every instance of the control shares the last report title.
    /// </summary>
    private static string PrintTitle = string.Empty;

    /// <summary>
    /// Set while code refills the site combo or the zone tabs, so their change handlers return
    /// early.
    /// </summary>
    private bool Updating = false;
    /// <summary>
    /// ISite and IZone are 0-based indexes into Data.Sites and that site's Zones, and IMark into
    /// the zone's Marks.
    /// </summary>
    private int ISite = 0;
    private int IZone = 0;
    private int IMark = 0;
    private LocationData Data = new LocationData();
    /// <summary>
    /// Order matters: Report reads entries 0, 1 and 2 as Poor, Fair and Excellent, and the bead
    /// lists are filled from this array.
    /// </summary>
    private string[] BeadState = new string[] { "Poor", "Fair", "Excellent" };
    /// <summary>
    /// Entry 1 is shown when a mark's width matches its type width, and entry 0 otherwise.
    /// </summary>
    private string[] LineWidthState = new string[] { "Not Acceptable", "Acceptable" };

    /// <summary>
    /// Lookup row: First and Second hold read_min and avg_min for standards, and First holds width
    /// for mark types.
    /// </summary>
    private class Class
    {
      public string Code   = "";
      public string Name   = "";
      public double First  = 0.0;
      public double Second = 0.0;
    }

    private class LocationData
    {
      /// <summary>
      /// Code and Date together key the location in every marking table.
      /// </summary>
      public int Code         = 0;
      public DateTime Date    = DateTime.MinValue;
      public string Location  = "";
      public string Standard  = "";
      public List<SiteData> Sites = new List<SiteData>();
    }

    private class SiteData
    {
      /// <summary>
      /// 1-based site number, written as site_num in marking_site and as site in the zone, mark and
      /// reading rows.
      /// </summary>
      public int Code       = 0;
      public string Name    = "";
      public DateTime Date  = DateTime.MinValue;
      public List<ZoneData> Zones = new List<ZoneData>();
    }

    /// <summary>
    /// Each zone always has exactly four mark slots, matching the four mark rows on the form.
    /// </summary>
    private class ZoneData
    {
      public double Latitude;
      public double Longitude;
      public DateTime Date;
      public MarkData[] Marks;

      public ZoneData()
      {
        Latitude  = 0.0;
        Longitude = 0.0;
        Date      = DateTime.MinValue;
        Marks     = new MarkData[4];
        for (int i = 0; i < Marks.Length; i++)
          Marks[i] = new MarkData();
      }
    }

    private class MarkData
    {
      /// <summary>
      /// Type holds the mark type code, and is empty for an unused slot.
      /// </summary>
      public string Type;
      public int Direction;
      public double[] Reads;
      public double Average;
      public double Width;
      public string Durability;
      public string Visibility;
      public string BeadEmb;
      public string BeadDis;
      public string Note;

      /// <summary>
      /// Direction -1 means no direction. Readings start at 0, which counts as empty.
      /// </summary>
      public MarkData()
      {
        Type       = "";
        Direction  = -1;
        Reads      = new double[20];
        for (int i = 0; i < Reads.Length; i++)
          Reads[i] = 0.0;
        Average    = 0.0;
        Width      = 0.0;
        Durability = "";
        Visibility = "";
        BeadEmb    = "";
        BeadDis    = "";
        Note       = "";
      }
    }

    #region Designer

    /// <summary>
    /// Holds the timer, so Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TabPage TabReport;
    private System.Windows.Forms.Button ButtonRefresh;
    private System.Windows.Forms.GroupBox GroupInspection;
    private System.Windows.Forms.RadioButton RadioReportVisual;
    private System.Windows.Forms.RadioButton RadioReportReflect;
    private System.Windows.Forms.Button ButtonExcel;
    private System.Windows.Forms.Button ButtonPrint;
    private Telerik.WinControls.UI.RadGridView GridReports;
    private System.Windows.Forms.GroupBox GroupReport;
    private System.Windows.Forms.RadioButton RadioReportAll;
    private System.Windows.Forms.RadioButton RadioButtonDeficiency;
    private System.Windows.Forms.RadioButton RadioReportFair;
    private System.Windows.Forms.RadioButton RadioReportPoor;
    private System.Windows.Forms.RadioButton RadioReportExcellent;
    private System.Windows.Forms.TabPage TabNearBy;
    private System.Windows.Forms.Button ButtonRefreshOff;
    private System.Windows.Forms.TextBox TextCurDir;
    private System.Windows.Forms.TextBox TextCurSpeed;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private Telerik.WinControls.UI.RadGridView GridNearBy;
    private System.Windows.Forms.TabPage TabInput;
    private System.Windows.Forms.Label lblVisualLastInspect;
    private System.Windows.Forms.TabControl TabsMain;
    private System.Windows.Forms.Button ButtonZone;
    private System.Windows.Forms.Button ButtonSave;
    private System.Windows.Forms.Panel PanelZone;
    private System.Windows.Forms.Button ButtonGPS;
    private System.Windows.Forms.Button ButtonMark4;
    private System.Windows.Forms.Button ButtonMark3;
    private System.Windows.Forms.Button ButtonMark2;
    private System.Windows.Forms.Button ButtonMark1;
    private System.Windows.Forms.Label LabelGPS;
    private System.Windows.Forms.TextBox TextLongitude;
    private System.Windows.Forms.TextBox TextLatitude;
    private System.Windows.Forms.TextBox TextDir4;
    private Telerik.WinControls.UI.RadDropDownList ComboMark4;
    private System.Windows.Forms.Label LabelMark4;
    private System.Windows.Forms.TextBox TextDir3;
    private Telerik.WinControls.UI.RadDropDownList ComboMark3;
    private System.Windows.Forms.Label LabelMark3;
    private System.Windows.Forms.TextBox TextDir2;
    private Telerik.WinControls.UI.RadDropDownList ComboMark2;
    private System.Windows.Forms.Label LabelMark2;
    private System.Windows.Forms.TextBox TextDir1;
    private Telerik.WinControls.UI.RadDropDownList ComboMark1;
    private System.Windows.Forms.Label LabelMark1;
    private System.Windows.Forms.Label LabelDirection;
    private System.Windows.Forms.Label LabelMark;
    /// <summary>
    /// The three tabs set up here are replaced at load, so the zone tabs always match Data.
    /// </summary>
    private System.Windows.Forms.TabControl TabsZone;
    private System.Windows.Forms.TabPage TabZone1;
    private System.Windows.Forms.TabPage TabZone2;
    private System.Windows.Forms.TabPage TabZone3;
    private System.Windows.Forms.GroupBox GroupSite;
    private System.Windows.Forms.Button ButtonSite;
    private System.Windows.Forms.ComboBox ComboSite;
    private System.Windows.Forms.Label LabelStandard;
    private System.Windows.Forms.TextBox TextLocation;
    private System.Windows.Forms.Label LabelLocation;
    private System.Windows.Forms.GroupBox GroupDetail;
    private System.Windows.Forms.FlowLayoutPanel FlowPanelReads;
    private System.Windows.Forms.TextBox TextWidth;
    private System.Windows.Forms.Label LabelWidth;
    private System.Windows.Forms.TextBox TextMark;
    private System.Windows.Forms.Button ButtonBack;
    private System.Windows.Forms.TextBox TextNote;
    private System.Windows.Forms.Label LabelNote;
    private Telerik.WinControls.UI.RadDropDownList ComboBeadDis;
    private System.Windows.Forms.Label LabelBeadDis;
    private Telerik.WinControls.UI.RadDropDownList ComboBeadEmb;
    private System.Windows.Forms.Label LabelBeadEmb;
    private System.Windows.Forms.Label LabelReads;
    private Telerik.WinControls.UI.RadDropDownList ComboVisibility;
    private System.Windows.Forms.Label LabelVisibility;
    private Telerik.WinControls.UI.RadDropDownList ComboDurability;
    private System.Windows.Forms.Label LabelDurability;
    private System.Windows.Forms.TextBox TextAverage;
    private System.Windows.Forms.Label LabelAverage;
    private System.Windows.Forms.TextBox TextType;
    private System.Windows.Forms.Label LabelType;
    private Telerik.WinControls.UI.RadDropDownList ComboStandard;
    private System.Windows.Forms.Timer TimerNearBy;
    private System.Windows.Forms.Button ButtonClear;

    /// <summary>
    /// Disposes the designer components, the timer among them, before the base control.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the events. do_load moves some of these controls again after it
    /// runs.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.TabReport = new System.Windows.Forms.TabPage();
      this.ButtonRefresh = new System.Windows.Forms.Button();
      this.GroupInspection = new System.Windows.Forms.GroupBox();
      this.RadioReportVisual = new System.Windows.Forms.RadioButton();
      this.RadioReportReflect = new System.Windows.Forms.RadioButton();
      this.ButtonExcel = new System.Windows.Forms.Button();
      this.ButtonPrint = new System.Windows.Forms.Button();
      this.GridReports = new Telerik.WinControls.UI.RadGridView();
      this.GroupReport = new System.Windows.Forms.GroupBox();
      this.RadioReportAll = new System.Windows.Forms.RadioButton();
      this.RadioButtonDeficiency = new System.Windows.Forms.RadioButton();
      this.RadioReportFair = new System.Windows.Forms.RadioButton();
      this.RadioReportPoor = new System.Windows.Forms.RadioButton();
      this.RadioReportExcellent = new System.Windows.Forms.RadioButton();
      this.TabNearBy = new System.Windows.Forms.TabPage();
      this.ButtonRefreshOff = new System.Windows.Forms.Button();
      this.TextCurDir = new System.Windows.Forms.TextBox();
      this.TextCurSpeed = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.GridNearBy = new Telerik.WinControls.UI.RadGridView();
      this.TabInput = new System.Windows.Forms.TabPage();
      this.ButtonClear = new System.Windows.Forms.Button();
      this.ButtonZone = new System.Windows.Forms.Button();
      this.ButtonSave = new System.Windows.Forms.Button();
      this.PanelZone = new System.Windows.Forms.Panel();
      this.ButtonGPS = new System.Windows.Forms.Button();
      this.ButtonMark4 = new System.Windows.Forms.Button();
      this.ButtonMark3 = new System.Windows.Forms.Button();
      this.ButtonMark2 = new System.Windows.Forms.Button();
      this.ButtonMark1 = new System.Windows.Forms.Button();
      this.LabelGPS = new System.Windows.Forms.Label();
      this.TextLongitude = new System.Windows.Forms.TextBox();
      this.TextLatitude = new System.Windows.Forms.TextBox();
      this.TextDir4 = new System.Windows.Forms.TextBox();
      this.ComboMark4 = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelMark4 = new System.Windows.Forms.Label();
      this.TextDir3 = new System.Windows.Forms.TextBox();
      this.ComboMark3 = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelMark3 = new System.Windows.Forms.Label();
      this.TextDir2 = new System.Windows.Forms.TextBox();
      this.ComboMark2 = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelMark2 = new System.Windows.Forms.Label();
      this.TextDir1 = new System.Windows.Forms.TextBox();
      this.ComboMark1 = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelMark1 = new System.Windows.Forms.Label();
      this.LabelDirection = new System.Windows.Forms.Label();
      this.LabelMark = new System.Windows.Forms.Label();
      this.TabsZone = new System.Windows.Forms.TabControl();
      this.TabZone1 = new System.Windows.Forms.TabPage();
      this.TabZone2 = new System.Windows.Forms.TabPage();
      this.TabZone3 = new System.Windows.Forms.TabPage();
      this.GroupSite = new System.Windows.Forms.GroupBox();
      this.ButtonSite = new System.Windows.Forms.Button();
      this.ComboSite = new System.Windows.Forms.ComboBox();
      this.ComboStandard = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelStandard = new System.Windows.Forms.Label();
      this.TextLocation = new System.Windows.Forms.TextBox();
      this.LabelLocation = new System.Windows.Forms.Label();
      this.GroupDetail = new System.Windows.Forms.GroupBox();
      this.FlowPanelReads = new System.Windows.Forms.FlowLayoutPanel();
      this.TextWidth = new System.Windows.Forms.TextBox();
      this.LabelWidth = new System.Windows.Forms.Label();
      this.TextMark = new System.Windows.Forms.TextBox();
      this.ButtonBack = new System.Windows.Forms.Button();
      this.TextNote = new System.Windows.Forms.TextBox();
      this.LabelNote = new System.Windows.Forms.Label();
      this.ComboBeadDis = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelBeadDis = new System.Windows.Forms.Label();
      this.ComboBeadEmb = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelBeadEmb = new System.Windows.Forms.Label();
      this.LabelReads = new System.Windows.Forms.Label();
      this.ComboVisibility = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelVisibility = new System.Windows.Forms.Label();
      this.ComboDurability = new Telerik.WinControls.UI.RadDropDownList();
      this.LabelDurability = new System.Windows.Forms.Label();
      this.TextAverage = new System.Windows.Forms.TextBox();
      this.LabelAverage = new System.Windows.Forms.Label();
      this.TextType = new System.Windows.Forms.TextBox();
      this.LabelType = new System.Windows.Forms.Label();
      this.lblVisualLastInspect = new System.Windows.Forms.Label();
      this.TabsMain = new System.Windows.Forms.TabControl();
      this.TimerNearBy = new System.Windows.Forms.Timer(this.components);
      this.TabReport.SuspendLayout();
      this.GroupInspection.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.GridReports).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.GridReports.MasterTemplate).BeginInit();
      this.GroupReport.SuspendLayout();
      this.TabNearBy.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.GridNearBy).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.GridNearBy.MasterTemplate).BeginInit();
      this.TabInput.SuspendLayout();
      this.PanelZone.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark4).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark3).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark2).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark1).BeginInit();
      this.TabsZone.SuspendLayout();
      this.GroupSite.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.ComboStandard).BeginInit();
      this.GroupDetail.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize) this.ComboBeadDis).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboBeadEmb).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboVisibility).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboDurability).BeginInit();
      this.TabsMain.SuspendLayout();
      this.SuspendLayout();
      //
      // TabReport
      //
      this.TabReport.Controls.Add(this.ButtonRefresh);
      this.TabReport.Controls.Add(this.GroupInspection);
      this.TabReport.Controls.Add(this.ButtonExcel);
      this.TabReport.Controls.Add(this.ButtonPrint);
      this.TabReport.Controls.Add(this.GridReports);
      this.TabReport.Controls.Add(this.GroupReport);
      this.TabReport.Location = new System.Drawing.Point(4, 44);
      this.TabReport.Name = "TabReport";
      this.TabReport.Padding = new System.Windows.Forms.Padding(3);
      this.TabReport.Size = new System.Drawing.Size(1016, 602);
      this.TabReport.TabIndex = 4;
      this.TabReport.Text = "Reports/Export";
      this.TabReport.UseVisualStyleBackColor = true;
      this.TabReport.Resize += new System.EventHandler(this.TabReport_Resize);
      //
      // ButtonRefresh
      //
      this.ButtonRefresh.Location = new System.Drawing.Point(272, 72);
      this.ButtonRefresh.Name = "ButtonRefresh";
      this.ButtonRefresh.Size = new System.Drawing.Size(110, 40);
      this.ButtonRefresh.TabIndex = 107;
      this.ButtonRefresh.Text = "&Refresh";
      this.ButtonRefresh.UseVisualStyleBackColor = true;
      this.ButtonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
      //
      // GroupInspection
      //
      this.GroupInspection.Controls.Add(this.RadioReportVisual);
      this.GroupInspection.Controls.Add(this.RadioReportReflect);
      this.GroupInspection.Location = new System.Drawing.Point(16, 8);
      this.GroupInspection.Name = "GroupInspection";
      this.GroupInspection.Size = new System.Drawing.Size(200, 59);
      this.GroupInspection.TabIndex = 105;
      this.GroupInspection.TabStop = false;
      this.GroupInspection.Text = "Inspection type";
      //
      // RadioReportVisual
      //
      this.RadioReportVisual.AutoSize = true;
      this.RadioReportVisual.Location = new System.Drawing.Point(120, 24);
      this.RadioReportVisual.Name = "RadioReportVisual";
      this.RadioReportVisual.Size = new System.Drawing.Size(70, 24);
      this.RadioReportVisual.TabIndex = 1;
      this.RadioReportVisual.TabStop = true;
      this.RadioReportVisual.Text = "Visual";
      this.RadioReportVisual.UseVisualStyleBackColor = true;
      this.RadioReportVisual.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // RadioReportReflect
      //
      this.RadioReportReflect.AutoSize = true;
      this.RadioReportReflect.Checked = true;
      this.RadioReportReflect.Location = new System.Drawing.Point(8, 24);
      this.RadioReportReflect.Name = "RadioReportReflect";
      this.RadioReportReflect.Size = new System.Drawing.Size(111, 24);
      this.RadioReportReflect.TabIndex = 0;
      this.RadioReportReflect.TabStop = true;
      this.RadioReportReflect.Text = "Retroreflect";
      this.RadioReportReflect.UseVisualStyleBackColor = true;
      this.RadioReportReflect.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // ButtonExcel
      //
      this.ButtonExcel.Location = new System.Drawing.Point(136, 72);
      this.ButtonExcel.Name = "ButtonExcel";
      this.ButtonExcel.Size = new System.Drawing.Size(110, 40);
      this.ButtonExcel.TabIndex = 104;
      this.ButtonExcel.Text = "&Excel";
      this.ButtonExcel.UseVisualStyleBackColor = true;
      this.ButtonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
      //
      // ButtonPrint
      //
      this.ButtonPrint.Location = new System.Drawing.Point(16, 72);
      this.ButtonPrint.Name = "ButtonPrint";
      this.ButtonPrint.Size = new System.Drawing.Size(110, 40);
      this.ButtonPrint.TabIndex = 103;
      this.ButtonPrint.Text = "&Print";
      this.ButtonPrint.UseVisualStyleBackColor = true;
      this.ButtonPrint.Click += new System.EventHandler(this.ButtonPrint_Click);
      //
      // GridReports
      //
      this.GridReports.AutoScroll = true;
      this.GridReports.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.GridReports.Location = new System.Drawing.Point(16, 136);
      this.GridReports.MasterTemplate.AllowAddNewRow = false;
      this.GridReports.MasterTemplate.AllowColumnChooser = false;
      this.GridReports.MasterTemplate.AllowColumnHeaderContextMenu = false;
      this.GridReports.MasterTemplate.AllowColumnReorder = false;
      this.GridReports.MasterTemplate.AllowDeleteRow = false;
      this.GridReports.MasterTemplate.AllowEditRow = false;
      this.GridReports.MasterTemplate.AutoGenerateColumns = false;
      this.GridReports.Name = "GridReports";
      this.GridReports.ReadOnly = true;
      this.GridReports.ShowGroupPanel = false;
      this.GridReports.Size = new System.Drawing.Size(331, 76);
      this.GridReports.TabIndex = 102;
      this.GridReports.Text = "Reports";
      this.GridReports.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.GridReports_RowFormatting);
      this.GridReports.DoubleClick += new System.EventHandler(this.GridReports_DoubleClick);
      //
      // GroupReport
      //
      this.GroupReport.Controls.Add(this.RadioReportAll);
      this.GroupReport.Controls.Add(this.RadioButtonDeficiency);
      this.GroupReport.Controls.Add(this.RadioReportFair);
      this.GroupReport.Controls.Add(this.RadioReportPoor);
      this.GroupReport.Controls.Add(this.RadioReportExcellent);
      this.GroupReport.Location = new System.Drawing.Point(224, 8);
      this.GroupReport.Name = "GroupReport";
      this.GroupReport.Size = new System.Drawing.Size(408, 59);
      this.GroupReport.TabIndex = 100;
      this.GroupReport.TabStop = false;
      this.GroupReport.Text = "Report on";
      //
      // RadioReportAll
      //
      this.RadioReportAll.AutoSize = true;
      this.RadioReportAll.Location = new System.Drawing.Point(8, 24);
      this.RadioReportAll.Name = "RadioReportAll";
      this.RadioReportAll.Size = new System.Drawing.Size(44, 24);
      this.RadioReportAll.TabIndex = 4;
      this.RadioReportAll.TabStop = true;
      this.RadioReportAll.Text = "All";
      this.RadioReportAll.UseVisualStyleBackColor = true;
      this.RadioReportAll.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // RadioButtonDeficiency
      //
      this.RadioButtonDeficiency.AutoSize = true;
      this.RadioButtonDeficiency.Location = new System.Drawing.Point(288, 24);
      this.RadioButtonDeficiency.Name = "RadioButtonDeficiency";
      this.RadioButtonDeficiency.Size = new System.Drawing.Size(113, 24);
      this.RadioButtonDeficiency.TabIndex = 3;
      this.RadioButtonDeficiency.TabStop = true;
      this.RadioButtonDeficiency.Text = "Deficiencies";
      this.RadioButtonDeficiency.UseVisualStyleBackColor = true;
      this.RadioButtonDeficiency.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // RadioReportFair
      //
      this.RadioReportFair.AutoSize = true;
      this.RadioReportFair.Location = new System.Drawing.Point(160, 24);
      this.RadioReportFair.Name = "RadioReportFair";
      this.RadioReportFair.Size = new System.Drawing.Size(54, 24);
      this.RadioReportFair.TabIndex = 1;
      this.RadioReportFair.TabStop = true;
      this.RadioReportFair.Text = "Fair";
      this.RadioReportFair.UseVisualStyleBackColor = true;
      this.RadioReportFair.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // RadioReportPoor
      //
      this.RadioReportPoor.AutoSize = true;
      this.RadioReportPoor.Location = new System.Drawing.Point(216, 24);
      this.RadioReportPoor.Name = "RadioReportPoor";
      this.RadioReportPoor.Size = new System.Drawing.Size(60, 24);
      this.RadioReportPoor.TabIndex = 2;
      this.RadioReportPoor.TabStop = true;
      this.RadioReportPoor.Text = "Poor";
      this.RadioReportPoor.UseVisualStyleBackColor = true;
      this.RadioReportPoor.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // RadioReportExcellent
      //
      this.RadioReportExcellent.AutoSize = true;
      this.RadioReportExcellent.Location = new System.Drawing.Point(64, 24);
      this.RadioReportExcellent.Name = "RadioReportExcellent";
      this.RadioReportExcellent.Size = new System.Drawing.Size(91, 24);
      this.RadioReportExcellent.TabIndex = 0;
      this.RadioReportExcellent.TabStop = true;
      this.RadioReportExcellent.Text = "Excellent";
      this.RadioReportExcellent.UseVisualStyleBackColor = true;
      this.RadioReportExcellent.CheckedChanged += new System.EventHandler(this.RadioReport_CheckedChanged);
      //
      // TabNearBy
      //
      this.TabNearBy.Controls.Add(this.ButtonRefreshOff);
      this.TabNearBy.Controls.Add(this.TextCurDir);
      this.TabNearBy.Controls.Add(this.TextCurSpeed);
      this.TabNearBy.Controls.Add(this.label3);
      this.TabNearBy.Controls.Add(this.label2);
      this.TabNearBy.Controls.Add(this.GridNearBy);
      this.TabNearBy.Location = new System.Drawing.Point(4, 44);
      this.TabNearBy.Name = "TabNearBy";
      this.TabNearBy.Padding = new System.Windows.Forms.Padding(3);
      this.TabNearBy.Size = new System.Drawing.Size(1016, 602);
      this.TabNearBy.TabIndex = 3;
      this.TabNearBy.Text = "Locations";
      this.TabNearBy.UseVisualStyleBackColor = true;
      this.TabNearBy.Resize += new System.EventHandler(this.TabNearBy_Resize);
      //
      // ButtonRefreshOff
      //
      this.ButtonRefreshOff.Location = new System.Drawing.Point(440, 8);
      this.ButtonRefreshOff.Name = "ButtonRefreshOff";
      this.ButtonRefreshOff.Size = new System.Drawing.Size(110, 40);
      this.ButtonRefreshOff.TabIndex = 108;
      this.ButtonRefreshOff.Text = "Refresh &Off";
      this.ButtonRefreshOff.UseVisualStyleBackColor = true;
      this.ButtonRefreshOff.Click += new System.EventHandler(this.ButtonRefreshOff_Click);
      //
      // TextCurDir
      //
      this.TextCurDir.Location = new System.Drawing.Point(240, 8);
      this.TextCurDir.MaxLength = 0;
      this.TextCurDir.Name = "TextCurDir";
      this.TextCurDir.Size = new System.Drawing.Size(56, 26);
      this.TextCurDir.TabIndex = 5;
      //
      // TextCurSpeed
      //
      this.TextCurSpeed.Location = new System.Drawing.Point(72, 8);
      this.TextCurSpeed.MaxLength = 0;
      this.TextCurSpeed.Name = "TextCurSpeed";
      this.TextCurSpeed.Size = new System.Drawing.Size(64, 26);
      this.TextCurSpeed.TabIndex = 3;
      //
      // label3
      //
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(160, 8);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(72, 20);
      this.label3.TabIndex = 4;
      this.label3.Text = "Direction";
      //
      // label2
      //
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(56, 20);
      this.label2.TabIndex = 2;
      this.label2.Text = "Speed";
      //
      // GridNearBy
      //
      this.GridNearBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.GridNearBy.Location = new System.Drawing.Point(8, 56);
      this.GridNearBy.MasterTemplate.AllowAddNewRow = false;
      this.GridNearBy.MasterTemplate.AllowDeleteRow = false;
      this.GridNearBy.MasterTemplate.AllowEditRow = false;
      this.GridNearBy.MasterTemplate.AutoGenerateColumns = false;
      this.GridNearBy.Name = "GridNearBy";
      this.GridNearBy.ReadOnly = true;
      this.GridNearBy.ShowGroupPanel = false;
      this.GridNearBy.Size = new System.Drawing.Size(331, 76);
      this.GridNearBy.TabIndex = 0;
      this.GridNearBy.Text = "Nearby Assets";
      this.GridNearBy.DoubleClick += new System.EventHandler(this.GridNearBy_DoubleClick);
      //
      // TabInput
      //
      this.TabInput.Controls.Add(this.ButtonClear);
      this.TabInput.Controls.Add(this.ButtonZone);
      this.TabInput.Controls.Add(this.ButtonSave);
      this.TabInput.Controls.Add(this.PanelZone);
      this.TabInput.Controls.Add(this.TabsZone);
      this.TabInput.Controls.Add(this.GroupSite);
      this.TabInput.Controls.Add(this.ComboStandard);
      this.TabInput.Controls.Add(this.LabelStandard);
      this.TabInput.Controls.Add(this.TextLocation);
      this.TabInput.Controls.Add(this.LabelLocation);
      this.TabInput.Controls.Add(this.GroupDetail);
      this.TabInput.Controls.Add(this.lblVisualLastInspect);
      this.TabInput.Location = new System.Drawing.Point(4, 44);
      this.TabInput.Name = "TabInput";
      this.TabInput.Padding = new System.Windows.Forms.Padding(3);
      this.TabInput.Size = new System.Drawing.Size(1016, 602);
      this.TabInput.TabIndex = 1;
      this.TabInput.Text = "Inspection";
      this.TabInput.UseVisualStyleBackColor = true;
      //
      // ButtonClear
      //
      this.ButtonClear.Location = new System.Drawing.Point(16, 432);
      this.ButtonClear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonClear.Name = "ButtonClear";
      this.ButtonClear.Size = new System.Drawing.Size(96, 35);
      this.ButtonClear.TabIndex = 109;
      this.ButtonClear.Text = "Clear";
      this.ButtonClear.UseVisualStyleBackColor = true;
      this.ButtonClear.Click += new System.EventHandler(this.ButtonClear_Click);
      //
      // ButtonZone
      //
      this.ButtonZone.Location = new System.Drawing.Point(608, 120);
      this.ButtonZone.Name = "ButtonZone";
      this.ButtonZone.Size = new System.Drawing.Size(80, 32);
      this.ButtonZone.TabIndex = 98;
      this.ButtonZone.Text = "Add";
      this.ButtonZone.UseVisualStyleBackColor = true;
      this.ButtonZone.Click += new System.EventHandler(this.ButtonZone_Click);
      //
      // ButtonSave
      //
      this.ButtonSave.Location = new System.Drawing.Point(600, 432);
      this.ButtonSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonSave.Name = "ButtonSave";
      this.ButtonSave.Size = new System.Drawing.Size(96, 35);
      this.ButtonSave.TabIndex = 104;
      this.ButtonSave.Text = "Save";
      this.ButtonSave.UseVisualStyleBackColor = true;
      this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
      //
      // PanelZone
      //
      this.PanelZone.BackColor = System.Drawing.SystemColors.Window;
      this.PanelZone.Controls.Add(this.ButtonGPS);
      this.PanelZone.Controls.Add(this.ButtonMark4);
      this.PanelZone.Controls.Add(this.ButtonMark3);
      this.PanelZone.Controls.Add(this.ButtonMark2);
      this.PanelZone.Controls.Add(this.ButtonMark1);
      this.PanelZone.Controls.Add(this.LabelGPS);
      this.PanelZone.Controls.Add(this.TextLongitude);
      this.PanelZone.Controls.Add(this.TextLatitude);
      this.PanelZone.Controls.Add(this.TextDir4);
      this.PanelZone.Controls.Add(this.ComboMark4);
      this.PanelZone.Controls.Add(this.LabelMark4);
      this.PanelZone.Controls.Add(this.TextDir3);
      this.PanelZone.Controls.Add(this.ComboMark3);
      this.PanelZone.Controls.Add(this.LabelMark3);
      this.PanelZone.Controls.Add(this.TextDir2);
      this.PanelZone.Controls.Add(this.ComboMark2);
      this.PanelZone.Controls.Add(this.LabelMark2);
      this.PanelZone.Controls.Add(this.TextDir1);
      this.PanelZone.Controls.Add(this.ComboMark1);
      this.PanelZone.Controls.Add(this.LabelMark1);
      this.PanelZone.Controls.Add(this.LabelDirection);
      this.PanelZone.Controls.Add(this.LabelMark);
      this.PanelZone.Location = new System.Drawing.Point(16, 168);
      this.PanelZone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.PanelZone.Name = "PanelZone";
      this.PanelZone.Size = new System.Drawing.Size(680, 256);
      this.PanelZone.TabIndex = 105;
      //
      // ButtonGPS
      //
      this.ButtonGPS.Location = new System.Drawing.Point(368, 24);
      this.ButtonGPS.Name = "ButtonGPS";
      this.ButtonGPS.Size = new System.Drawing.Size(96, 32);
      this.ButtonGPS.TabIndex = 109;
      this.ButtonGPS.Text = "Get GPS";
      this.ButtonGPS.UseVisualStyleBackColor = true;
      this.ButtonGPS.Click += new System.EventHandler(this.ButtonGPS_Click);
      //
      // ButtonMark4
      //
      this.ButtonMark4.Location = new System.Drawing.Point(440, 208);
      this.ButtonMark4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonMark4.Name = "ButtonMark4";
      this.ButtonMark4.Size = new System.Drawing.Size(80, 32);
      this.ButtonMark4.TabIndex = 21;
      this.ButtonMark4.Text = "Detail";
      this.ButtonMark4.UseVisualStyleBackColor = true;
      this.ButtonMark4.Click += new System.EventHandler(this.ButtonMark_Click);
      //
      // ButtonMark3
      //
      this.ButtonMark3.Location = new System.Drawing.Point(440, 168);
      this.ButtonMark3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonMark3.Name = "ButtonMark3";
      this.ButtonMark3.Size = new System.Drawing.Size(81, 32);
      this.ButtonMark3.TabIndex = 20;
      this.ButtonMark3.Text = "Detail";
      this.ButtonMark3.UseVisualStyleBackColor = true;
      this.ButtonMark3.Click += new System.EventHandler(this.ButtonMark_Click);
      //
      // ButtonMark2
      //
      this.ButtonMark2.Location = new System.Drawing.Point(440, 128);
      this.ButtonMark2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonMark2.Name = "ButtonMark2";
      this.ButtonMark2.Size = new System.Drawing.Size(81, 32);
      this.ButtonMark2.TabIndex = 19;
      this.ButtonMark2.Text = "Detail";
      this.ButtonMark2.UseVisualStyleBackColor = true;
      this.ButtonMark2.Click += new System.EventHandler(this.ButtonMark_Click);
      //
      // ButtonMark1
      //
      this.ButtonMark1.Location = new System.Drawing.Point(440, 88);
      this.ButtonMark1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonMark1.Name = "ButtonMark1";
      this.ButtonMark1.Size = new System.Drawing.Size(81, 32);
      this.ButtonMark1.TabIndex = 18;
      this.ButtonMark1.Text = "Detail";
      this.ButtonMark1.UseVisualStyleBackColor = true;
      this.ButtonMark1.Click += new System.EventHandler(this.ButtonMark_Click);
      //
      // LabelGPS
      //
      this.LabelGPS.AutoSize = true;
      this.LabelGPS.Location = new System.Drawing.Point(24, 24);
      this.LabelGPS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelGPS.Name = "LabelGPS";
      this.LabelGPS.Size = new System.Drawing.Size(43, 20);
      this.LabelGPS.TabIndex = 0;
      this.LabelGPS.Text = "GPS";
      //
      // TextLongitude
      //
      this.TextLongitude.Location = new System.Drawing.Point(224, 24);
      this.TextLongitude.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextLongitude.MaxLength = 20;
      this.TextLongitude.Name = "TextLongitude";
      this.TextLongitude.Size = new System.Drawing.Size(127, 26);
      this.TextLongitude.TabIndex = 1;
      //
      // TextLatitude
      //
      this.TextLatitude.Location = new System.Drawing.Point(80, 24);
      this.TextLatitude.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextLatitude.MaxLength = 20;
      this.TextLatitude.Name = "TextLatitude";
      this.TextLatitude.Size = new System.Drawing.Size(128, 26);
      this.TextLatitude.TabIndex = 2;
      //
      // TextDir4
      //
      this.TextDir4.Location = new System.Drawing.Point(352, 208);
      this.TextDir4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextDir4.Name = "TextDir4";
      this.TextDir4.Size = new System.Drawing.Size(64, 26);
      this.TextDir4.TabIndex = 17;
      //
      // ComboMark4
      //
      this.ComboMark4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboMark4.AutoSize = false;
      this.ComboMark4.AutoSizeItems = true;
      this.ComboMark4.DefaultItemsCountInDropDown = 10;
      this.ComboMark4.DropDownAnimationEnabled = true;
      this.ComboMark4.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboMark4.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboMark4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboMark4.Location = new System.Drawing.Point(48, 208);
      this.ComboMark4.MaxDropDownItems = 10;
      this.ComboMark4.Name = "ComboMark4";
      this.ComboMark4.ShowImageInEditorArea = true;
      this.ComboMark4.Size = new System.Drawing.Size(280, 24);
      this.ComboMark4.TabIndex = 108;
      //
      // LabelMark4
      //
      this.LabelMark4.AutoSize = true;
      this.LabelMark4.Location = new System.Drawing.Point(24, 208);
      this.LabelMark4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelMark4.Name = "LabelMark4";
      this.LabelMark4.Size = new System.Drawing.Size(18, 20);
      this.LabelMark4.TabIndex = 16;
      this.LabelMark4.Text = "4";
      //
      // TextDir3
      //
      this.TextDir3.Location = new System.Drawing.Point(352, 168);
      this.TextDir3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextDir3.Name = "TextDir3";
      this.TextDir3.Size = new System.Drawing.Size(64, 26);
      this.TextDir3.TabIndex = 14;
      //
      // ComboMark3
      //
      this.ComboMark3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboMark3.AutoSize = false;
      this.ComboMark3.AutoSizeItems = true;
      this.ComboMark3.DefaultItemsCountInDropDown = 10;
      this.ComboMark3.DropDownAnimationEnabled = true;
      this.ComboMark3.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboMark3.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboMark3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboMark3.Location = new System.Drawing.Point(48, 168);
      this.ComboMark3.MaxDropDownItems = 10;
      this.ComboMark3.Name = "ComboMark3";
      this.ComboMark3.ShowImageInEditorArea = true;
      this.ComboMark3.Size = new System.Drawing.Size(280, 24);
      this.ComboMark3.TabIndex = 108;
      //
      // LabelMark3
      //
      this.LabelMark3.AutoSize = true;
      this.LabelMark3.Location = new System.Drawing.Point(24, 168);
      this.LabelMark3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelMark3.Name = "LabelMark3";
      this.LabelMark3.Size = new System.Drawing.Size(18, 20);
      this.LabelMark3.TabIndex = 13;
      this.LabelMark3.Text = "3";
      //
      // TextDir2
      //
      this.TextDir2.Location = new System.Drawing.Point(352, 128);
      this.TextDir2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextDir2.Name = "TextDir2";
      this.TextDir2.Size = new System.Drawing.Size(64, 26);
      this.TextDir2.TabIndex = 11;
      //
      // ComboMark2
      //
      this.ComboMark2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboMark2.AutoSize = false;
      this.ComboMark2.AutoSizeItems = true;
      this.ComboMark2.DefaultItemsCountInDropDown = 10;
      this.ComboMark2.DropDownAnimationEnabled = true;
      this.ComboMark2.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboMark2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboMark2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboMark2.Location = new System.Drawing.Point(48, 128);
      this.ComboMark2.MaxDropDownItems = 10;
      this.ComboMark2.Name = "ComboMark2";
      this.ComboMark2.ShowImageInEditorArea = true;
      this.ComboMark2.Size = new System.Drawing.Size(280, 24);
      this.ComboMark2.TabIndex = 108;
      //
      // LabelMark2
      //
      this.LabelMark2.AutoSize = true;
      this.LabelMark2.Location = new System.Drawing.Point(24, 128);
      this.LabelMark2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelMark2.Name = "LabelMark2";
      this.LabelMark2.Size = new System.Drawing.Size(18, 20);
      this.LabelMark2.TabIndex = 10;
      this.LabelMark2.Text = "2";
      //
      // TextDir1
      //
      this.TextDir1.Location = new System.Drawing.Point(352, 88);
      this.TextDir1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextDir1.Name = "TextDir1";
      this.TextDir1.Size = new System.Drawing.Size(64, 26);
      this.TextDir1.TabIndex = 8;
      //
      // ComboMark1
      //
      this.ComboMark1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboMark1.AutoSize = false;
      this.ComboMark1.AutoSizeItems = true;
      this.ComboMark1.DefaultItemsCountInDropDown = 10;
      this.ComboMark1.DropDownAnimationEnabled = true;
      this.ComboMark1.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboMark1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboMark1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboMark1.Location = new System.Drawing.Point(48, 88);
      this.ComboMark1.MaxDropDownItems = 10;
      this.ComboMark1.Name = "ComboMark1";
      this.ComboMark1.ShowImageInEditorArea = true;
      this.ComboMark1.Size = new System.Drawing.Size(280, 24);
      this.ComboMark1.TabIndex = 108;
      //
      // LabelMark1
      //
      this.LabelMark1.AutoSize = true;
      this.LabelMark1.Location = new System.Drawing.Point(24, 88);
      this.LabelMark1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelMark1.Name = "LabelMark1";
      this.LabelMark1.Size = new System.Drawing.Size(18, 20);
      this.LabelMark1.TabIndex = 6;
      this.LabelMark1.Text = "1";
      //
      // LabelDirection
      //
      this.LabelDirection.AutoSize = true;
      this.LabelDirection.Location = new System.Drawing.Point(352, 64);
      this.LabelDirection.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelDirection.Name = "LabelDirection";
      this.LabelDirection.Size = new System.Drawing.Size(72, 20);
      this.LabelDirection.TabIndex = 7;
      this.LabelDirection.Text = "Direction";
      //
      // LabelMark
      //
      this.LabelMark.AutoSize = true;
      this.LabelMark.Location = new System.Drawing.Point(48, 56);
      this.LabelMark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelMark.Name = "LabelMark";
      this.LabelMark.Size = new System.Drawing.Size(111, 20);
      this.LabelMark.TabIndex = 5;
      this.LabelMark.Text = "Marking Types";
      //
      // TabsZone
      //
      this.TabsZone.Controls.Add(this.TabZone1);
      this.TabsZone.Controls.Add(this.TabZone2);
      this.TabsZone.Controls.Add(this.TabZone3);
      this.TabsZone.Location = new System.Drawing.Point(16, 136);
      this.TabsZone.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabsZone.Name = "TabsZone";
      this.TabsZone.SelectedIndex = 0;
      this.TabsZone.Size = new System.Drawing.Size(680, 32);
      this.TabsZone.TabIndex = 102;
      this.TabsZone.SelectedIndexChanged += new System.EventHandler(this.TabsZone_SelectedIndexChanged);
      //
      // TabZone1
      //
      this.TabZone1.Location = new System.Drawing.Point(4, 29);
      this.TabZone1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabZone1.Name = "TabZone1";
      this.TabZone1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabZone1.Size = new System.Drawing.Size(672, 0);
      this.TabZone1.TabIndex = 0;
      this.TabZone1.Text = "Zone 1";
      this.TabZone1.UseVisualStyleBackColor = true;
      //
      // TabZone2
      //
      this.TabZone2.Location = new System.Drawing.Point(4, 29);
      this.TabZone2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabZone2.Name = "TabZone2";
      this.TabZone2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabZone2.Size = new System.Drawing.Size(672, 0);
      this.TabZone2.TabIndex = 1;
      this.TabZone2.Text = "Zone 2";
      this.TabZone2.UseVisualStyleBackColor = true;
      //
      // TabZone3
      //
      this.TabZone3.Location = new System.Drawing.Point(4, 29);
      this.TabZone3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TabZone3.Name = "TabZone3";
      this.TabZone3.Size = new System.Drawing.Size(672, 0);
      this.TabZone3.TabIndex = 2;
      this.TabZone3.Text = "Zone 3";
      this.TabZone3.UseVisualStyleBackColor = true;
      //
      // GroupSite
      //
      this.GroupSite.Controls.Add(this.ButtonSite);
      this.GroupSite.Controls.Add(this.ComboSite);
      this.GroupSite.Location = new System.Drawing.Point(16, 40);
      this.GroupSite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.GroupSite.Name = "GroupSite";
      this.GroupSite.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.GroupSite.Size = new System.Drawing.Size(648, 80);
      this.GroupSite.TabIndex = 101;
      this.GroupSite.TabStop = false;
      this.GroupSite.Text = "Site";
      //
      // ButtonSite
      //
      this.ButtonSite.Location = new System.Drawing.Point(344, 32);
      this.ButtonSite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonSite.Name = "ButtonSite";
      this.ButtonSite.Size = new System.Drawing.Size(80, 32);
      this.ButtonSite.TabIndex = 6;
      this.ButtonSite.Text = "Add";
      this.ButtonSite.UseVisualStyleBackColor = true;
      this.ButtonSite.Click += new System.EventHandler(this.ButtonSite_Click);
      //
      // ComboSite
      //
      this.ComboSite.FormattingEnabled = true;
      this.ComboSite.Location = new System.Drawing.Point(16, 32);
      this.ComboSite.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ComboSite.MaxLength = 128;
      this.ComboSite.Name = "ComboSite";
      this.ComboSite.Size = new System.Drawing.Size(298, 28);
      this.ComboSite.TabIndex = 7;
      this.ComboSite.SelectedIndexChanged += new System.EventHandler(this.ComboSite_SelectedIndexChanged);
      this.ComboSite.TextUpdate += new System.EventHandler(this.ComboSite_TextUpdate);
      //
      // ComboStandard
      //
      this.ComboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboStandard.AutoSize = false;
      this.ComboStandard.AutoSizeItems = true;
      this.ComboStandard.DefaultItemsCountInDropDown = 10;
      this.ComboStandard.DropDownAnimationEnabled = true;
      this.ComboStandard.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboStandard.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboStandard.Location = new System.Drawing.Point(480, 8);
      this.ComboStandard.MaxDropDownItems = 10;
      this.ComboStandard.Name = "ComboStandard";
      this.ComboStandard.ShowImageInEditorArea = true;
      this.ComboStandard.Size = new System.Drawing.Size(168, 24);
      this.ComboStandard.TabIndex = 108;
      //
      // LabelStandard
      //
      this.LabelStandard.AutoSize = true;
      this.LabelStandard.Location = new System.Drawing.Point(384, 8);
      this.LabelStandard.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelStandard.Name = "LabelStandard";
      this.LabelStandard.Size = new System.Drawing.Size(75, 20);
      this.LabelStandard.TabIndex = 100;
      this.LabelStandard.Text = "Standard";
      //
      // TextLocation
      //
      this.TextLocation.Location = new System.Drawing.Point(88, 8);
      this.TextLocation.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextLocation.MaxLength = 128;
      this.TextLocation.Name = "TextLocation";
      this.TextLocation.Size = new System.Drawing.Size(280, 26);
      this.TextLocation.TabIndex = 99;
      //
      // LabelLocation
      //
      this.LabelLocation.AutoSize = true;
      this.LabelLocation.Location = new System.Drawing.Point(16, 8);
      this.LabelLocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelLocation.Name = "LabelLocation";
      this.LabelLocation.Size = new System.Drawing.Size(70, 20);
      this.LabelLocation.TabIndex = 97;
      this.LabelLocation.Text = "Location";
      //
      // GroupDetail
      //
      this.GroupDetail.Controls.Add(this.FlowPanelReads);
      this.GroupDetail.Controls.Add(this.TextWidth);
      this.GroupDetail.Controls.Add(this.LabelWidth);
      this.GroupDetail.Controls.Add(this.TextMark);
      this.GroupDetail.Controls.Add(this.ButtonBack);
      this.GroupDetail.Controls.Add(this.TextNote);
      this.GroupDetail.Controls.Add(this.LabelNote);
      this.GroupDetail.Controls.Add(this.ComboBeadDis);
      this.GroupDetail.Controls.Add(this.LabelBeadDis);
      this.GroupDetail.Controls.Add(this.ComboBeadEmb);
      this.GroupDetail.Controls.Add(this.LabelBeadEmb);
      this.GroupDetail.Controls.Add(this.LabelReads);
      this.GroupDetail.Controls.Add(this.ComboVisibility);
      this.GroupDetail.Controls.Add(this.LabelVisibility);
      this.GroupDetail.Controls.Add(this.ComboDurability);
      this.GroupDetail.Controls.Add(this.LabelDurability);
      this.GroupDetail.Controls.Add(this.TextAverage);
      this.GroupDetail.Controls.Add(this.LabelAverage);
      this.GroupDetail.Controls.Add(this.TextType);
      this.GroupDetail.Controls.Add(this.LabelType);
      this.GroupDetail.Location = new System.Drawing.Point(16, 472);
      this.GroupDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.GroupDetail.Name = "GroupDetail";
      this.GroupDetail.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
      this.GroupDetail.Size = new System.Drawing.Size(680, 288);
      this.GroupDetail.TabIndex = 103;
      this.GroupDetail.TabStop = false;
      this.GroupDetail.Text = "Detail";
      this.GroupDetail.Visible = false;
      //
      // FlowPanelReads
      //
      this.FlowPanelReads.AutoScroll = true;
      this.FlowPanelReads.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.FlowPanelReads.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.FlowPanelReads.Location = new System.Drawing.Point(96, 72);
      this.FlowPanelReads.Margin = new System.Windows.Forms.Padding(0);
      this.FlowPanelReads.Name = "FlowPanelReads";
      this.FlowPanelReads.Size = new System.Drawing.Size(144, 120);
      this.FlowPanelReads.TabIndex = 26;
      this.FlowPanelReads.WrapContents = false;
      //
      // TextWidth
      //
      this.TextWidth.Location = new System.Drawing.Point(296, 96);
      this.TextWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextWidth.MaxLength = 13;
      this.TextWidth.Name = "TextWidth";
      this.TextWidth.Size = new System.Drawing.Size(48, 26);
      this.TextWidth.TabIndex = 25;
      //
      // LabelWidth
      //
      this.LabelWidth.AutoSize = true;
      this.LabelWidth.Location = new System.Drawing.Point(280, 72);
      this.LabelWidth.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelWidth.Name = "LabelWidth";
      this.LabelWidth.Size = new System.Drawing.Size(85, 20);
      this.LabelWidth.TabIndex = 24;
      this.LabelWidth.Text = "Width (cm)";
      //
      // TextMark
      //
      this.TextMark.Location = new System.Drawing.Point(128, 32);
      this.TextMark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextMark.Name = "TextMark";
      this.TextMark.ReadOnly = true;
      this.TextMark.Size = new System.Drawing.Size(40, 26);
      this.TextMark.TabIndex = 23;
      //
      // ButtonBack
      //
      this.ButtonBack.Location = new System.Drawing.Point(592, 240);
      this.ButtonBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.ButtonBack.Name = "ButtonBack";
      this.ButtonBack.Size = new System.Drawing.Size(80, 35);
      this.ButtonBack.TabIndex = 22;
      this.ButtonBack.Text = "Back";
      this.ButtonBack.UseVisualStyleBackColor = true;
      this.ButtonBack.Click += new System.EventHandler(this.ButtonBack_Click);
      //
      // TextNote
      //
      this.TextNote.Location = new System.Drawing.Point(104, 240);
      this.TextNote.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextNote.MaxLength = 1024;
      this.TextNote.Name = "TextNote";
      this.TextNote.Size = new System.Drawing.Size(472, 26);
      this.TextNote.TabIndex = 21;
      //
      // LabelNote
      //
      this.LabelNote.AutoSize = true;
      this.LabelNote.Location = new System.Drawing.Point(16, 240);
      this.LabelNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelNote.Name = "LabelNote";
      this.LabelNote.Size = new System.Drawing.Size(86, 20);
      this.LabelNote.TabIndex = 20;
      this.LabelNote.Text = "Comments";
      //
      // ComboBeadDis
      //
      this.ComboBeadDis.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboBeadDis.AutoSize = false;
      this.ComboBeadDis.AutoSizeItems = true;
      this.ComboBeadDis.DefaultItemsCountInDropDown = 10;
      this.ComboBeadDis.DropDownAnimationEnabled = true;
      this.ComboBeadDis.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboBeadDis.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboBeadDis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboBeadDis.Location = new System.Drawing.Point(464, 200);
      this.ComboBeadDis.MaxDropDownItems = 10;
      this.ComboBeadDis.Name = "ComboBeadDis";
      this.ComboBeadDis.ShowImageInEditorArea = true;
      this.ComboBeadDis.Size = new System.Drawing.Size(136, 24);
      this.ComboBeadDis.TabIndex = 108;
      //
      // LabelBeadDis
      //
      this.LabelBeadDis.AutoSize = true;
      this.LabelBeadDis.Location = new System.Drawing.Point(320, 200);
      this.LabelBeadDis.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelBeadDis.Name = "LabelBeadDis";
      this.LabelBeadDis.Size = new System.Drawing.Size(131, 20);
      this.LabelBeadDis.TabIndex = 18;
      this.LabelBeadDis.Text = "Bead Distribution";
      //
      // ComboBeadEmb
      //
      this.ComboBeadEmb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboBeadEmb.AutoSize = false;
      this.ComboBeadEmb.AutoSizeItems = true;
      this.ComboBeadEmb.DefaultItemsCountInDropDown = 10;
      this.ComboBeadEmb.DropDownAnimationEnabled = true;
      this.ComboBeadEmb.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboBeadEmb.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboBeadEmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboBeadEmb.Location = new System.Drawing.Point(464, 160);
      this.ComboBeadEmb.MaxDropDownItems = 10;
      this.ComboBeadEmb.Name = "ComboBeadEmb";
      this.ComboBeadEmb.ShowImageInEditorArea = true;
      this.ComboBeadEmb.Size = new System.Drawing.Size(136, 24);
      this.ComboBeadEmb.TabIndex = 108;
      //
      // LabelBeadEmb
      //
      this.LabelBeadEmb.AutoSize = true;
      this.LabelBeadEmb.Location = new System.Drawing.Point(320, 160);
      this.LabelBeadEmb.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelBeadEmb.Name = "LabelBeadEmb";
      this.LabelBeadEmb.Size = new System.Drawing.Size(138, 20);
      this.LabelBeadEmb.TabIndex = 16;
      this.LabelBeadEmb.Text = "Bead Embedment";
      //
      // LabelReads
      //
      this.LabelReads.AutoSize = true;
      this.LabelReads.Location = new System.Drawing.Point(16, 72);
      this.LabelReads.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelReads.Name = "LabelReads";
      this.LabelReads.Size = new System.Drawing.Size(77, 20);
      this.LabelReads.TabIndex = 15;
      this.LabelReads.Text = "Readings";
      //
      // ComboVisibility
      //
      this.ComboVisibility.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboVisibility.AutoSize = false;
      this.ComboVisibility.AutoSizeItems = true;
      this.ComboVisibility.DefaultItemsCountInDropDown = 10;
      this.ComboVisibility.DropDownAnimationEnabled = true;
      this.ComboVisibility.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboVisibility.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboVisibility.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboVisibility.Location = new System.Drawing.Point(464, 112);
      this.ComboVisibility.MaxDropDownItems = 10;
      this.ComboVisibility.Name = "ComboVisibility";
      this.ComboVisibility.ShowImageInEditorArea = true;
      this.ComboVisibility.Size = new System.Drawing.Size(136, 24);
      this.ComboVisibility.TabIndex = 108;
      //
      // LabelVisibility
      //
      this.LabelVisibility.AutoSize = true;
      this.LabelVisibility.Location = new System.Drawing.Point(392, 112);
      this.LabelVisibility.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelVisibility.Name = "LabelVisibility";
      this.LabelVisibility.Size = new System.Drawing.Size(64, 20);
      this.LabelVisibility.TabIndex = 10;
      this.LabelVisibility.Text = "Visibility";
      //
      // ComboDurability
      //
      this.ComboDurability.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.ComboDurability.AutoSize = false;
      this.ComboDurability.AutoSizeItems = true;
      this.ComboDurability.DefaultItemsCountInDropDown = 10;
      this.ComboDurability.DropDownAnimationEnabled = true;
      this.ComboDurability.DropDownMinSize = new System.Drawing.Size(0, 165);
      this.ComboDurability.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      this.ComboDurability.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.ComboDurability.Location = new System.Drawing.Point(464, 72);
      this.ComboDurability.MaxDropDownItems = 10;
      this.ComboDurability.Name = "ComboDurability";
      this.ComboDurability.ShowImageInEditorArea = true;
      this.ComboDurability.Size = new System.Drawing.Size(136, 24);
      this.ComboDurability.TabIndex = 108;
      //
      // LabelDurability
      //
      this.LabelDurability.AutoSize = true;
      this.LabelDurability.Location = new System.Drawing.Point(384, 72);
      this.LabelDurability.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
      this.LabelDurability.Name = "LabelDurability";
      this.LabelDurability.Size = new System.Drawing.Size(74, 20);
      this.LabelDurability.TabIndex = 8;
      this.LabelDurability.Text = "Durability";
      //
      // TextAverage
      //
      this.TextAverage.Location = new System.Drawing.Point(96, 200);
      this.TextAverage.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextAverage.Name = "TextAverage";
      this.TextAverage.ReadOnly = true;
      this.TextAverage.Size = new System.Drawing.Size(144, 26);
      this.TextAverage.TabIndex = 5;
      //
      // LabelAverage
      //
      this.LabelAverage.AutoSize = true;
      this.LabelAverage.Location = new System.Drawing.Point(16, 200);
      this.LabelAverage.Name = "LabelAverage";
      this.LabelAverage.Size = new System.Drawing.Size(68, 20);
      this.LabelAverage.TabIndex = 4;
      this.LabelAverage.Text = "Average";
      //
      // TextType
      //
      this.TextType.Location = new System.Drawing.Point(192, 32);
      this.TextType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
      this.TextType.Name = "TextType";
      this.TextType.ReadOnly = true;
      this.TextType.Size = new System.Drawing.Size(184, 26);
      this.TextType.TabIndex = 2;
      //
      // LabelType
      //
      this.LabelType.AutoSize = true;
      this.LabelType.Location = new System.Drawing.Point(16, 32);
      this.LabelType.Name = "LabelType";
      this.LabelType.Size = new System.Drawing.Size(103, 20);
      this.LabelType.TabIndex = 0;
      this.LabelType.Text = "Marking Type";
      //
      // lblVisualLastInspect
      //
      this.lblVisualLastInspect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.lblVisualLastInspect.AutoSize = true;
      this.lblVisualLastInspect.Location = new System.Drawing.Point(830, 295);
      this.lblVisualLastInspect.Name = "lblVisualLastInspect";
      this.lblVisualLastInspect.Size = new System.Drawing.Size(0, 20);
      this.lblVisualLastInspect.TabIndex = 96;
      //
      // TabsMain
      //
      this.TabsMain.Controls.Add(this.TabInput);
      this.TabsMain.Controls.Add(this.TabNearBy);
      this.TabsMain.Controls.Add(this.TabReport);
      this.TabsMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabsMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.TabsMain.ItemSize = new System.Drawing.Size(43, 40);
      this.TabsMain.Location = new System.Drawing.Point(0, 0);
      this.TabsMain.Name = "TabsMain";
      this.TabsMain.Padding = new System.Drawing.Point(10, 3);
      this.TabsMain.SelectedIndex = 0;
      this.TabsMain.Size = new System.Drawing.Size(1024, 650);
      this.TabsMain.TabIndex = 1;
      //
      // TimerNearBy
      //
      this.TimerNearBy.Interval = 900;
      this.TimerNearBy.Tick += new System.EventHandler(this.TimerNearBy_Tick);
      //
      // PavementMarking
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.TabsMain);
      this.MinimumSize = new System.Drawing.Size(0, 650);
      this.Name = "PavementMarking";
      this.Size = new System.Drawing.Size(1024, 650);
      this.Load += new System.EventHandler(this.do_load);
      this.TabReport.ResumeLayout(false);
      this.GroupInspection.ResumeLayout(false);
      this.GroupInspection.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.GridReports.MasterTemplate).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.GridReports).EndInit();
      this.GroupReport.ResumeLayout(false);
      this.GroupReport.PerformLayout();
      this.TabNearBy.ResumeLayout(false);
      this.TabNearBy.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.GridNearBy.MasterTemplate).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.GridNearBy).EndInit();
      this.TabInput.ResumeLayout(false);
      this.TabInput.PerformLayout();
      this.PanelZone.ResumeLayout(false);
      this.PanelZone.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark4).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark3).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark2).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboMark1).EndInit();
      this.TabsZone.ResumeLayout(false);
      this.GroupSite.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize) this.ComboStandard).EndInit();
      this.GroupDetail.ResumeLayout(false);
      this.GroupDetail.PerformLayout();
      ((System.ComponentModel.ISupportInitialize) this.ComboBeadDis).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboBeadEmb).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboVisibility).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.ComboDurability).EndInit();
      this.TabsMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
