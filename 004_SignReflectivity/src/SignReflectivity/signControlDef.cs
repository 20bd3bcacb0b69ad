using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using Telerik.WinControls.UI;

using NorleRio;
using NorleRio.Library;

namespace SignReflectivity
{
    public partial class signControl : UserControl
    {
        private void Report()
        {
            SqlStmt stmt = Database.GetClientStmt(cClient);
            SqlStmt stmtxx = Database.GetMasterStmt();
            try
            {
                // Index into performance: 2 for acceptable, 1 for marginal, 0 when no other button
                // is checked, and -1 for all, which skips the performance filter below.
                int iPerf = rbtnReportAcceptable.Checked ? 2 :
                            rbtnReportMarginal.Checked ? 1 :
                            rbtnReportAll.Checked ? -1 : 0;
                bool btemp = rbtnDeficiency.Checked;
                // Column set is rebuilt on every run: the shared columns first, then exactly one
                // of the deficiency, visual or retroreflectivity sets.
                colReportDefs.Clear();
                colReportDefs.AddRange(colReportBoth);
                if (btemp) colReportDefs.AddRange(colReportDefy);
                else if (rbtnReportVisual.Checked) colReportDefs.AddRange(colReportVisual);
                else colReportDefs.AddRange(colReportReflect);
                // Must follow the column rebuild so the grid matches colReportDefs before rows are
                // added, because rows are filled positionally in that order.
                CheckReportCols();
                gridReports.TableElement.TableHeaderHeight = 40;
                gridReports.TableElement.RowHeight = 40;
                gridReports.EnableAlternatingRowColor = true;
                bool bret = false;

                if (btemp)
                {
                    // Loads the deficiency names from the master database so OTMDefToNames can
                    // turn the otm_def bit field into text for each row.
                    getOTMDefs(stmtxx);
                    PrintTitle = "OTM Deficiencies";
                    bret = stmt.DoSQL("select * from signs where otm_def<>0 order by def_date desc");
                }
                else
                {
                    string sperf = string.Empty;
                    if (iPerf < 0) PrintTitle = "All";
                    else
                    {
                        // Capitalises the first letter for the print title, e.g. "marginal"
                        // becomes "Marginal"; the performance entry must not be empty.
                        PrintTitle = performance[iPerf].Substring(0,1).ToUpper() + performance[iPerf].Substring(1);
                        sperf = string.Format("i.performance='{0}' and ", performance[iPerf]);
                    }
                    stmt.Add("visual", rbtnReportVisual.Checked);
                    // Only inspections younger than 180 days are listed, newest first; the left
                    // join keeps an inspection even when its sign row is missing.
                    bret = stmt.DoSQL("select * from inspections i left join signs s on i.sign_id=s.sign_id where " +
                                     sperf + "i.visual=@visual and datediff(d,i.insp_date,getdate())<180 order by i.insp_date desc");
                }
                // DoSQL returns true when a first row is positioned, and dbSkip returns false
                // after the last, so an empty result adds no rows.
                while (bret)
                {
                    // Holds the latitude until the longitude column is reached; the layout must
                    // list latitude before longitude or the conversion uses 0.
                    object lat = (double)0.0;
                    List<object> row = new List<object>();
                    foreach (colLayout col in colReportDefs)
                    {
                        // When false, the case has already added its own cell or adds none, so the
                        // generic add at the end of the loop is skipped.
                        bool bovrpop = true;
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
                                    // Adds a null image when no file matches the sign name, so the
                                    // row keeps one cell per column.
                                    Image img = null;
                                    string sfil = nameToImage(stmtxx, stmt.fetch("name"));
                                    if (sfil != string.Empty) img = LibFuncs.ResizeImage(Image.FromFile(sfil), 24, 24, false);
                                    row.Add(img);
                                    bovrpop = false;
                                    break;
                                case "otm_def":
                                    valu = OTMDefToNames(myConvert.ToInt(valu));
                                    break;
                                case "zone":
                                    // Zone gets no cell here because the longitude case adds it
                                    // just ahead of easting and northing.
                                    bovrpop = false;
                                    break;
                                case "latitude":
                                    lat = valu;
                                    bovrpop = false;
                                    break;
                                case "longitude":
                                    // Zone 17 is only the starting value passed by ref; GeogToUTM
                                    // writes the zone it uses back into z.
                                    int z = 17;
                                    double xe = 0, yn = 0;
                                    // One longitude column fills three cells: zone, easting and
                                    // northing, each rounded to whole metres.
                                    UTMConvert.GeogToUTM(1, myConvert.ToDouble(lat), myConvert.ToDouble(valu), ref z, out xe, out yn);
                                    row.Add(z);
                                    row.Add(Math.Round(xe));
                                    valu = Math.Round(yn);
                                    break;
                                default:
                                    // Measurement columns are shown with at most two decimals,
                                    // e.g. 12.345 becomes "12.35"; date columns are formatted only
                                    // when visible (nonzero width).
                                    if (col.field.StartsWith("text_") || col.field.StartsWith("face_")) valu = myConvert.ToDouble(valu).ToString("0.##");
                                    else if (col.field.EndsWith("_date")) if (col.widthPct != 0) valu = myConvert.ToDateTime(valu).ToString("MMM-dd-yyyy");
                                    break;
                            }
                        }
                        if (bovrpop) row.Add(valu);
                    }
                    gridReports.Rows.Add(row.ToArray());
                    bret = stmt.dbSkip();
                }
                AdjustReportGridSize(false);
                // Clears the current row so the grid opens with nothing highlighted.
                if (gridReports.CurrentRow != null) gridReports.CurrentRow.IsCurrent = false;
            }
            finally
            {
                // Both statements are closed even when a query or image load throws; stmtxx is
                // checked for null and stmt is not.
                if (stmtxx != null) { stmtxx.Close(); stmtxx = null; }
                stmt.Close(); stmt = null;
            }
        }

        private void gridReports_DoubleClick(object sender, EventArgs e)
        {
            if (gridReports.SelectedRows.Count > 0)
            {
                SqlStmt stmt = Database.GetClientStmt(cClient);
                try
                {
                    string signid = gridReports.SelectedRows[0].Cells["sign_id"].Value.ToString();
                    DateTime insp_date = DateTime.MinValue;
                    // An inspection date is only looked up when the grid has that column;
                    // deficiency reports go straight to the retro tab without it.
                    if (gridReports.SelectedRows[0].Cells["insp_date"] != null)
                        insp_date = myConvert.ToDateTime(gridReports.SelectedRows[0].Cells["insp_date"].Value);
                    stmt.Add("selsign", signid);
                    if (stmt.DoSQL("select * from signs where sign_id=@selsign"))
                    {
                        FillSign(stmt, true);
                        if (rbtnDeficiency.Checked) tabControl.SelectedTab = tabPageRetro;
                        else
                        {
                            if (insp_date != DateTime.MinValue)
                            {
                                stmt.Add("signid", signid);
                                stmt.Add("inspdate", insp_date);
                                stmt.Add("visual", rbtnReportVisual.Checked);
                                // sign_id, date and visual type together select the one inspection
                                // behind the clicked row.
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

        private void btnShape_Click(object sender, EventArgs e)
        {
            // The button stays disabled while exporting so a second click cannot start another
            // export; the outer finally always enables it again.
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
                        // Builds a comma-separated list of deficiency names per sign by testing
                        // bit otmdef_no-1 of otm_def, e.g. otm_def 5 matches entries 1 and 3.
                        bok = stmt.DoSQL("select replace(replace(replace((select b.name from belvitor.dbo.otmdefs b where s.otm_def&power(2,b.otmdef_no-1)<>0 order by b.otmdef_no for XML Raw),'\"/><row name=\"',', '),'<row name=\"',''),'\"/>','') as otmdefs,s.* from signs s where s.otm_def<>0 order by s.def_date desc");
                        sTyp = "Deficieny";
                    }
                    else
                    {
                        string sperf = string.Empty;
                        // Unlike Report, no checked button here gives -1, so nothing is filtered
                        // by performance; visual and retroreflectivity inspections are both
                        // exported.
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
                            // The type name is also the shape file base name and is cut to eight
                            // characters, e.g. "Deficieny" becomes "Deficien".
                            if (sTyp.Length > 8) sTyp = sTyp.Substring(0, 8);
                            // The driver choice is read from the configuration on each export so a
                            // changed setting takes effect without restarting.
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
            // A null Tag marks a new comment; the edit handler stores the record id there, and the
            // save handler uses it to choose insert or update.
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
                    string i = lstComments.Items[lstComments.SelectedIndices[0]].Text;
                    stmt.Add("id", i);
                    if (stmt.DoSQL("SELECT * FROM comments WHERE id=@id"))
                    {
                        grpEditComment.Text = " Edit Comment ";
                        txtComment.Text = stmt.fetch("comment");
                        grpEditComment.Visible = true;
                        // Takes the id from the database row rather than the list text, so the
                        // save handler can cast the Tag to int.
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
                // Deletes only the first selected comment, after a Yes confirmation.
                if (lstComments.SelectedItems != null)
                    if (lstComments.SelectedItems.Count > 0)
                        if (myMessageBox.Show("Remove this comment, are you sure?", "Delete Client", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SqlStmt stmt = Database.GetMasterStmt();
                            try
                            {
                                stmt.Add("id", lstComments.SelectedItems[0].Text);
                                stmt.DoSQL("DELETE FROM comments WHERE id=@id");
                            }
                            finally
                            {
                                stmt.Close(); stmt = null;
                            }
                            // Reloads after the statement is closed so the list and both combo
                            // boxes no longer show the removed comment.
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
                // A comment made only of whitespace is refused, but a nonblank one is saved with
                // its surrounding spaces kept.
                if (txtComment.Text.Trim().Length == 0)
                {
                    myMessageBox.Show("The comment cannot be blank.  Please re-enter.", "Invalid Comment");
                    txtComment.Focus();
                }
                else
                {
                    SqlHelper smtX = new SqlHelper();
                    smtX.Add("comment", txtComment.Text);
                    string Stmt;
                    if (grpEditComment.Tag == null)
                        Stmt = smtX.BuildInsert("INSERT INTO comments");
                    else
                        Stmt = smtX.BuildUpdate("UPDATE comments", string.Format("WHERE id={0}", (int)grpEditComment.Tag));

                    SqlStmt stmt = Database.GetMasterStmt();
                    try
                    {
                        stmt.DoSQL(Stmt);
                        // The SQL error is shown, but the panel still closes and the list reloads
                        // afterwards.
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
                    // A single comment is selected automatically so edit and delete work without a
                    // click.
                    if (lstComments.Items.Count == 1) lstComments.Items[0].Selected = true;
                }
                // Both combo boxes are refilled from the same table so the inspection pages offer
                // the current comments.
                FillComboBox(stmt, cbxComments, "Comments", "comment");
                FillComboBox(stmt, cbxVisualComments, "Comments", "comment");
            }
            finally
            {
                stmt.Close(); stmt = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
