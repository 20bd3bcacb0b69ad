/*
 * Runs a culvert inspection dialog. On load it turns the detail sections from Common.LoadForm into
 * one panel per category on the Details tab, each item a row of label, Yes/No checkbox, location
 * box and remarks box, and reopens a saved inspection when a code and date were given. PopO copies
 * the header boxes and each row into the shared CulvertData object, and PopS copies it back; both
 * find a row's controls by their position next to its checkbox. SaveData calls PopO, writes the
 * header to inspection_culvert and each item to inspection_culvert_item, inserting on the first
 * save and counting existing rows later to choose between update and insert, then hands item
 * images to Main.InspectionsControl. The First flag selects those paths, and Error carries the
 * last failure text to the Save message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NorleRio.Library;

namespace AssetInspection
{
	public class fSpecificCulvert : Form
	{
		/// <summary>
		/// Tag offset for generated row controls: the checkbox gets item key + 10000 and text
		/// column j gets key + j*10000, so item 5 tags 10005, 20005 and 30005, and key % TagX gives
		/// 5 back while keys stay below 10000.
		/// </summary>
		private const int TagX = 10000;
		//
		// Controls
		//
		private TabControl TabControlMain;
		private TabPage TabBridge;
		private Label LabelDate;
		private TextBox TextDate;
		private Label LabelRoad;
		private TextBox TextRoad;
		private Label LabelLocation;
		private TextBox TextLocation;
		private Label LabelInspector;
		private TextBox TextSize;
		private TextBox TextInspector;
		private Label LabelSize;
		private Label LabelStructure;
		private TextBox TextStructure;
		private Label LabelPatrol;
		private TextBox TextRegion;
		private TextBox TextPatrol;
		private Label LabelRegion;
		private TabPage TabDetails;
		private FlowLayoutPanel FlowPanelItems;
		private Button ButtonExit;
		private Button ButtonSave;
		private System.ComponentModel.IContainer components = null;
		//
		// Variables
		//
		private SpecificContol.Category Mode; // Specific Inspection
		private AssetControl Source = null; // Main Asset Control
		private string Client = "Clients"; // Client Being Processed
		
		private List<FormDetailSection> FormDetails = null; // Details to Show
		private CulvertData Data = null; // Main Data
		/// <summary>
		/// True until a save has run or a saved inspection has loaded; SaveData then assigns a new
		/// code, date and position and skips the existence counts.
		/// </summary>
		private bool First; // FIrst Record Flag
		private string Error = ""; // Last Error Message
		private int OpenCode = 0; // Saved Inspection to Reopen
		private DateTime OpenDate = DateTime.MinValue;
		
		//
		// Creation
		//
		public fSpecificCulvert(AssetControl parent, SpecificContol.Category mode)
		{
			InitializeComponent();
			Source = parent;
			Client = Source.cClient;
			Mode = mode;
		}
		//
		// Reopen a Saved Inspection (a date of DateTime.MinValue starts a new one)
		//
		public fSpecificCulvert(AssetControl parent, SpecificContol.Category mode, int code, DateTime date) : this(parent, mode)
		{
			OpenCode = code;
			OpenDate = date;
		}
		//
		// Load 
		//
		private void fSpecificCulvert_Load(object sender, EventArgs e)
		{
			switch (Mode)
			{
				case SpecificContol.Category.CulvertSteel:
					Text = "Steel Culvert Inspection";
					break;
				case SpecificContol.Category.CulvertConcrete:
					Text = "Concrete Culvert Inspection";
					break;
			}
			// PrepareDetail builds the rows from FormDetails, so it must follow LoadForm and
			// precede PopS, which fills those rows.
			Common.LoadForm((int)Mode,out FormDetails); // Load the Form Details
			PrepareDetail(); // Prepare for Inspections
			TextDate.Text = DateTime.Now.ToString("MMM-dd-yyyy"); // Current Date
			Data = new CulvertData();
			First = true;
			// LoadData sets First to false on success, so the next save updates the reopened rows;
			// if no header is found, Data and First stay as set above and the form acts as a new
			// inspection. Exceptions from LoadData are not caught here.
			if (OpenDate != DateTime.MinValue && LoadData(OpenCode, OpenDate))
				PopS();
			WindowState = FormWindowState.Maximized;
		}
		//
		// Resize the Form
		//
		private void FlowPanelItems_Resize(object sender, EventArgs e)
		{
			for (int i = 0; i < FlowPanelItems.Controls.Count; i++)
			{
				if (FlowPanelItems.Controls[i] is Panel)
				{
					Panel p = (Panel)FlowPanelItems.Controls[i];
					// Same width formula as PrepareDetail; with the designer's 960-pixel panel and
					// the default 3-pixel margin this is 960 - 6 - 20 = 934, the sum of the four
					// column widths.
					p.Width = FlowPanelItems.Width - FlowPanelItems.Margin.All * 2 - 20;
					for (int j = 0; j < p.Controls.Count; j++)
					{
						if (p.Controls[j] is TextBox)
						{
							TextBox t = (TextBox)p.Controls[j];
							// Only tags above 30000 stretch, which for any positive key is the
							// remarks box (key + 3*TagX), so the last column takes the extra
							// width.
							if ((int)t.Tag > 30000)
								t.Width = p.Width - t.Left;
						}
					}
				}
			}
			// Toggling AutoScroll with pending messages processed in between makes the panel
			// recompute its scroll area after the rows are resized.
			if (FlowPanelItems.HorizontalScroll.Visible)
			{
				FlowPanelItems.AutoScroll=false;
				Application.DoEvents();
				FlowPanelItems.AutoScroll=true;
			}
		}
		//
		// Specific Area Items
		//
		private void LabelItem_DoubleClick(object sender, EventArgs e)
		{
			// The sender is the item's name label, the control PopO later passes to
			// Source.GetImages for that row.
			Source.GetCameraImage((Label)sender);
		}
		//
		// Checkbox Values
		//
		private void CheckDefect_CheckedChanged(object sender, EventArgs e)
		{
			// Also runs when PopS changes Checked, so reloaded rows show the matching Yes or No.
			CheckBox c = (CheckBox)sender;
			if (c.Checked)
				c.Text = "Yes";
			else
				c.Text = "No";
		}
		//
		// Save Inspection
		//
		private void ButtonSave_Click(object sender, EventArgs e)
		{
			// Disabled while saving so a second click can't start an overlapping save.
			ButtonSave.Enabled = false;
			if (SaveData(First))
				NorleRio.Library.myMessageBox.Show("Culvert Inspection Saved");
			else
			{
				string s;
				if (Error.Length == 0)
					s = "Error:  Unable to Save";
				else
					s = "Error:  Unable to Save [" + Error + "]";
				NorleRio.Library.myMessageBox.Show(s, "Error", MessageBoxIcon.Hand);
			}
			// Cleared even after a failed save: the code and date from the first attempt are kept,
			// and later saves find rows by them.
			First = false;
			ButtonSave.Enabled = true;
		}
		//
		// Close the Form
		//
		private void ButtonExit_Click(object sender, EventArgs e)
		{
			// Closes the form when shown modally; nothing is saved here.
			DialogResult = DialogResult.OK;
		}
		private void PrepareDetail()
		{
			if (FormDetails == null) return;
			// Widths pair with headers by index; each control is 2 pixels narrower than its column
			// to leave a gap.
			string[] headers = new string[] { "Inspection Item", "Y/N", "Location of Damage", "Remarks/Extent of Damage"};
			int[] sizes = new int[] { 300, 60, 274, 300 };
			float baseF = Font.Size;
			foreach (FormDetailSection s in FormDetails)
			{
				foreach (FormDetailCategory p in s.Parts)
				{
					Panel pp = new Panel();
					pp.Width = FlowPanelItems.Width - FlowPanelItems.Margin.All * 2-20;
					Label l = QuickLabel( baseF * 1.25F, true, 0, 0, pp.Width - 2, p.Name );
					pp.Controls.Add(l);
					// vert is the next row's top inside the panel: title height plus 8, then the
					// header row, then each item row's text box height plus 8.
					int vert = l.Height + 8;
					int horz = 0;
					for (int i = 0; i < headers.Length; i++)
					{
						l = QuickLabel(baseF, true, vert, horz, sizes[i] - 2, headers[i]);
						pp.Controls.Add(l);
						horz += sizes[i];
					}
					vert += l.Height;
					foreach (System.Collections.Generic.KeyValuePair<int, string> item in p.Items)
					{
						int key = item.Key;
						horz = 0;
						l = QuickLabel(baseF, false, vert, horz, sizes[0] - 2, item.Value);
						l.DoubleClick += new EventHandler(LabelItem_DoubleClick);
						pp.Controls.Add(l);
						horz += sizes[0];
						// Per row the order is label, checkbox, location box, remarks box; PopO
						// and PopS read the label at checkbox index - 1 and the boxes at + 1 and +
						// 2.
						CheckBox c = new CheckBox();
						c.Text = "No";
						c.Tag = key + TagX;
						c.Top = vert;
						c.Left = horz;
						c.Width = sizes[1] - 2;
						c.CheckedChanged += new EventHandler(CheckDefect_CheckedChanged);
						pp.Controls.Add(c);
						horz += sizes[1];
						TextBox t = null;
						for (int j = 2; j < headers.Length; j++)
						{
							t = new TextBox();
							t.Size = new Size(125, 23);
							t.Tag = key + j * TagX;
							t.Top = vert;
							t.Left = horz;
							t.Width = sizes[j] - 2;
							t.MaxLength = 128;
							pp.Controls.Add(t);
							horz += sizes[j];
						}
						vert += t.Height + 8;
					}
					pp.Height = vert;
					FlowPanelItems.Controls.Add(pp);
				}
			}
		}
		//
		// Quick Label
		//
		private Label QuickLabel(float size, bool bold, int top, int left, int width, string text)
		{
			Label l = new Label();
			// AutoSize off with AutoEllipsis keeps the fixed width and ends long text in an
			// ellipsis; non-bold labels keep the default style.
			l.Font = new Font(l.Font.FontFamily, size, (bold) ? FontStyle.Bold : l.Font.Style);
			l.Text = text;
			l.AutoEllipsis = true;
			l.AutoSize = false;
			l.Top = top;
			l.Left = left;
			l.Width = width;
			return l;
		}
		//
		// Pop Data from Form to Class
		//
		private void PopO()
		{
			if (Data == null) return;
			Data.Region = TextRegion.Text;
			Data.Structure = TextStructure.Text;
			Data.Size = NorleRio.myConvert.StrToFloatDef(TextSize.Text, 0);
			Data.Road = TextRoad.Text;
			Data.Location = TextLocation.Text;
			Data.Inspector = TextInspector.Text;
			Data.Patrol = TextPatrol.Text;
			// Items are rebuilt from the row controls on every call.
			Data.Items.Clear();
			//
			// Cycle Thru Panels
			// 
			foreach (Control c in FlowPanelItems.Controls)
				if (c is Panel)
				{
					Panel p = (Panel)c;
					int i;
					for (i = 0; i < p.Controls.Count; i++)
						if (p.Controls[i] is CheckBox) // We Got One
						{
							// Not Very Clean
							if (i <= 0 || (i + 2) >= p.Controls.Count) 
								continue;
							// A checkbox at index 0 or without two following controls has no full
							// row and is skipped; the modulo recovers the key, e.g. 10005 % 10000
							// = 5.
							int key = (int)p.Controls[i].Tag;
							key = key % TagX;
							ItemData item = new ItemData();
							item.Code = key;
							item.Defect = ((CheckBox)p.Controls[i]).Checked;
							item.Location = ((TextBox)p.Controls[i + 1]).Text;
							item.Note = ((TextBox)p.Controls[i + 2]).Text;
							item.Images = Source.GetImages((Label)p.Controls[i - 1]);
							Data.Items.Add(item);
						}
				}
		}
		//
		// Pop Data from Class to Form
		// 
		private void PopS()
		{
			if (Data == null) return;
			// Replaces the current date Load showed with the inspection's own date.
			TextDate.Text = Data.Date.ToString("MMM-dd-yyyy");
			TextRegion.Text = Data.Region;
			TextStructure.Text = Data.Structure;
			TextSize.Text = Data.Size.ToString();
			TextRoad.Text = Data.Road;
			TextLocation.Text = Data.Location;
			TextInspector.Text = Data.Inspector;
			TextPatrol.Text = Data.Patrol;
			foreach (Control c in FlowPanelItems.Controls)
				if (c is Panel)
				{
					Panel p = (Panel)c;
					int i;
					for (i = 0; i < p.Controls.Count; i++)
						if (p.Controls[i] is CheckBox)
						{
							if (i <= 0 || (i + 2) >= p.Controls.Count)
								continue;
							int key = (int)p.Controls[i].Tag;
							key = key % TagX;
							// An item with no saved row gets a blank ItemData, resetting the row
							// to No, empty text and null images.
							ItemData item = FindItem(key);
							if (item == null)
								item = new ItemData();
							((CheckBox)p.Controls[i]).Checked = item.Defect;
							((TextBox)p.Controls[i + 1]).Text = item.Location;
							((TextBox)p.Controls[i + 2]).Text = item.Note;
							((Label)p.Controls[i - 1]).Tag = item.Images;
						}
				}
		}
		//
		// Find an Item by Code
		//
		private ItemData FindItem(int code)
		{
			foreach (ItemData d in Data.Items)
				if (d.Code == code) return d;
			return null;
		}
		private bool SaveData(bool init)
		{
			//
			// Ensure we have valid data
			//
			if (Data == null) 
				return false;
			// The first save fixes the record's identity: new code, current time and type, plus
			// the GPS position when one is available.
			if (init)
			{
				Data.Code = NorleRio.Registration.UniqueId;
				Data.Date = DateTime.Now;
				Data.Type = (int)Mode;
				Location position; // Where the inspection is made
				if (Source.GetCurrentGPS(out position)) { Data.Latitude = position.Latitude; Data.Longitude = position.Longitude; }
			}
			PopO();
			Error = "";
			//
			// Save and Update
			//
			bool status = false, found, add;
			string sql = "", key = "";
			NorleRio.SqlStmt cs = Database.GetClientStmt(Client); 
			try
			{
				NorleRio.SqlHelper h = new NorleRio.SqlHelper();
				key = " WHERE uni_code = @codex AND date = @datex";
				add = true;
				if (!init)
				{
					// add becomes false only when the count succeeds and finds a row, so a failed
					// count leads to an insert.
					sql = "SELECT COUNT(*) AS amount FROM inspection_culvert" + key;
					cs.Add("codex", Data.Code);
					cs.Add("datex", Data.Date);
					found = cs.DoSQL(sql);
					if (found) add = cs.ifetch("amount") < 1;
					cs.Clear();
				}
				// For an insert the key columns are values, the date written as text to
				// milliseconds; for an update they bind the @codex and @datex parameters of the
				// appended WHERE clause.
				if (add)
				{
					h.Add("uni_code", Data.Code);
					h.Add("date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
				}
				else
				{
					cs.Add("codex", Data.Code);
					cs.Add("datex", Data.Date);
				}
				h.Add("type", Data.Type);
				h.Add("region", Data.Region);
				h.Add("structure", Data.Structure);
				h.Add("diameter", Data.Size);
				h.Add("road", Data.Road);
				h.Add("location", Data.Location);
				h.Add("inspector", Data.Inspector);
				h.Add("patrol", Data.Patrol);
				h.Add("latitude", Data.Latitude);
				h.Add("longitude", Data.Longitude);
				sql = h.BuildCmd("inspection_culvert", add);
				if (!add)
					sql += key;
				status = found = cs.DoSQL(sql);
				h.Clear();
				cs.Clear();
				//
				// Now Relationships
				//
				key += " AND issue = @issux";
				for (int i = 0; i < Data.Items.Count; i++)
				{
					// Items with no defect, no location, no remarks and no photos are not written,
					// so untouched rows never create a database entry; a row an earlier save stored
					// is still updated, so a cleared item is cleared in the database too.
					bool empty = !Data.Items[i].Defect && Data.Items[i].Location.Trim().Length < 1
							&& Data.Items[i].Note.Trim().Length < 1
							&& Data.Items[i].Images.Count == 0;
					add = true;
					if (!init)
					{
						sql = "SELECT COUNT(*) AS amount FROM inspection_culvert_item" + key;
						cs.Add("codex", Data.Code);
						cs.Add("datex", Data.Date);
						cs.Add("issux", Data.Items[i].Code);
						found = cs.DoSQL(sql);
						if (found) add = cs.ifetch("amount") < 1;
						cs.Clear();
					}
					// A new, empty item is skipped entirely, including its image save.
					if (add && empty)
						continue;
					if (add)
					{
						h.Add("uni_code", Data.Code);
						h.Add("date", Data.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
						h.Add("issue", Data.Items[i].Code);
					}
					else
					{
						cs.Add("codex", Data.Code);
						cs.Add("datex", Data.Date);
						cs.Add("issux", Data.Items[i].Code);
					}
					h.Add("defect", Data.Items[i].Defect);
					h.Add("location", Data.Items[i].Location);
					h.Add("note", Data.Items[i].Note);
					sql = h.BuildCmd("inspection_culvert_item", add);
					if (!add)
						sql += key;
					found = cs.DoSQL(sql);
					// status takes the header result and afterwards can only drop, so one failed
					// item makes the save report failure while later items are still written.
					if (status)
						status = found;
					h.Clear();
					cs.Clear();
					//
					// Images
					//
					if (!Main.InspectionsControl.SaveImages(Data.Code,Data.Date,Data.Items[i].Code,Data.Items[i].Images))
					{
						status = false;
						Error = "Saved, except for some images.";
					}
					else
 						Main.InspectionsControl.MarkImages(ref Data.Items[i].Images);
				}
			}
			catch (Exception el) { Error = el.Message;  status = false; }
			finally { cs.Close(); cs = null; }
			return status;
		}
		private bool LoadData(int code, DateTime date)
		{
			bool st;
			string sql;
			// No catch here: a database exception closes the statement in finally and propagates
			// to the caller.
			NorleRio.SqlStmt cs = Database.GetClientStmt( Client );
			try
			{
				//
				// Do Header
				//
				sql = "SELECT * FROM inspection_culvert WHERE uni_code = @code AND date = @date";
				cs.Add("code", code);
				cs.Add("date", date);
				st = cs.DoSQL(sql);
				if (st)
				{
					Data = new CulvertData();
					Data.Code = cs.ifetch("uni_code");
					Data.Date = cs.dtfetch("date");
					Data.Type = cs.ifetch("type");
					Data.Region = cs.fetch("region");
					Data.Structure = cs.fetch("structure");
					Data.Size = cs.dfetch("diameter");
					Data.Road = cs.fetch("road");
					Data.Location = cs.fetch("location");
					Data.Inspector = cs.fetch("inspector");
					Data.Patrol = cs.fetch("patrol");
					Data.Latitude = cs.dfetch("latitude");
					Data.Longitude = cs.dfetch("longitude");
				}
				else
					return false;
				cs.Clear();
				//
				// Do Measures
				//
				sql = "SELECT * FROM inspection_culvert_item WHERE uni_code = @code AND date = @date ORDER BY issue";
				cs.Add("code", code);
				cs.Add("date", date);
				st = cs.DoSQL(sql);
				while (st)
				{
					ItemData item = new ItemData();
					item.Code = cs.ifetch( "issue" );
					item.Defect = cs.tfetch( "defect" );
					item.Location = cs.fetch( "location" );
					item.Note = cs.fetch("note");
					Main.InspectionsControl.LoadImages(code, date, item.Code, ref item.Images);
					Data.Items.Add(item);
					st = cs.dbSkip();
				}
			}
			finally { cs.Close(); cs = null; }
			First = false;
			return true;
		}
		//
		// Clean Up
		//
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		//
		// Form Layout
		//
		private void InitializeComponent()
		{
			TabControlMain = new TabControl();
			TabBridge = new TabPage();
			LabelDate = new Label();
			TextDate = new TextBox();
			LabelRoad = new Label();
			TextRoad = new TextBox();
			LabelLocation = new Label();
			TextLocation = new TextBox();
			LabelInspector = new Label();
			TextSize = new TextBox();
			TextInspector = new TextBox();
			LabelSize = new Label();
			LabelStructure = new Label();
			TextStructure = new TextBox();
			LabelPatrol = new Label();
			TextRegion = new TextBox();
			TextPatrol = new TextBox();
			LabelRegion = new Label();
			TabDetails = new TabPage();
			FlowPanelItems = new FlowLayoutPanel();
			ButtonExit = new Button();
			ButtonSave = new Button();
			TabControlMain.SuspendLayout();
			TabBridge.SuspendLayout();
			TabDetails.SuspendLayout();
			SuspendLayout();
			// TabControlMain
			TabControlMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			TabControlMain.Controls.Add(TabBridge);
			TabControlMain.Controls.Add(TabDetails);
			TabControlMain.Location = new Point(8, 8);
			TabControlMain.Name = "TabControlMain";
			TabControlMain.SelectedIndex = 0;
			TabControlMain.Size = new Size(984, 488);
			TabControlMain.TabIndex = 30;
			// TabBridge
			TabBridge.Controls.Add(LabelDate);
			TabBridge.Controls.Add(TextDate);
			TabBridge.Controls.Add(LabelRoad);
			TabBridge.Controls.Add(TextRoad);
			TabBridge.Controls.Add(LabelLocation);
			TabBridge.Controls.Add(TextLocation);
			TabBridge.Controls.Add(LabelInspector);
			TabBridge.Controls.Add(TextSize);
			TabBridge.Controls.Add(TextInspector);
			TabBridge.Controls.Add(LabelSize);
			TabBridge.Controls.Add(LabelStructure);
			TabBridge.Controls.Add(TextStructure);
			TabBridge.Controls.Add(LabelPatrol);
			TabBridge.Controls.Add(TextRegion);
			TabBridge.Controls.Add(TextPatrol);
			TabBridge.Controls.Add(LabelRegion);
			TabBridge.Location = new Point(4, 29);
			TabBridge.Name = "TabBridge";
			TabBridge.Padding = new Padding(3);
			TabBridge.Size = new Size(976, 455);
			TabBridge.TabIndex = 0;
			TabBridge.Text = "Culvert";
			TabBridge.UseVisualStyleBackColor = true;
			// LabelDate
			LabelDate.AutoSize = true;
			LabelDate.Location = new Point(16, 16);
			LabelDate.Margin = new Padding(4, 0, 4, 0);
			LabelDate.Name = "LabelDate";
			LabelDate.Size = new Size(44, 20);
			LabelDate.TabIndex = 0;
			LabelDate.Text = "Date";
			// TextDate
			TextDate.Location = new Point(128, 16);
			TextDate.Name = "TextDate";
			TextDate.ReadOnly = true;
			TextDate.Size = new Size(112, 26);
			TextDate.TabIndex = 1;
			// LabelRoad
			LabelRoad.AutoSize = true;
			LabelRoad.Location = new Point(16, 96);
			LabelRoad.Name = "LabelRoad";
			LabelRoad.Size = new Size(43, 20);
			LabelRoad.TabIndex = 2;
			LabelRoad.Text = "Hwy.";
			// TextRoad
			TextRoad.Location = new Point(128, 96);
			TextRoad.MaxLength = 30;
			TextRoad.Name = "TextRoad";
			TextRoad.Size = new Size(112, 26);
			TextRoad.TabIndex = 3;
			// LabelLocation
			LabelLocation.AutoSize = true;
			LabelLocation.Location = new Point(320, 96);
			LabelLocation.Name = "LabelLocation";
			LabelLocation.Size = new Size(70, 20);
			LabelLocation.TabIndex = 4;
			LabelLocation.Text = "Location";
			// TextLocation
			TextLocation.Location = new Point(408, 96);
			TextLocation.MaxLength = 100;
			TextLocation.Name = "TextLocation";
			TextLocation.Size = new Size(456, 26);
			TextLocation.TabIndex = 5;
			// LabelInspector
			LabelInspector.AutoSize = true;
			LabelInspector.Location = new Point(16, 176);
			LabelInspector.Name = "LabelInspector";
			LabelInspector.Size = new Size(100, 20);
			LabelInspector.TabIndex = 6;
			LabelInspector.Text = "Inspected by";
			// TextSize
			TextSize.Location = new Point(408, 56);
			TextSize.MaxLength = 13;
			TextSize.Name = "TextSize";
			TextSize.Size = new Size(112, 26);
			TextSize.TabIndex = 17;
			// TextInspector
			TextInspector.Location = new Point(128, 176);
			TextInspector.MaxLength = 30;
			TextInspector.Name = "TextInspector";
			TextInspector.Size = new Size(160, 26);
			TextInspector.TabIndex = 7;
			// LabelSize
			LabelSize.AutoSize = true;
			LabelSize.Location = new Point(320, 56);
			LabelSize.Name = "LabelSize";
			LabelSize.Size = new Size(74, 20);
			LabelSize.TabIndex = 16;
			LabelSize.Text = "Diameter";
			// LabelStructure
			LabelStructure.AutoSize = true;
			LabelStructure.Location = new Point(16, 56);
			LabelStructure.Name = "LabelStructure";
			LabelStructure.Size = new Size(97, 20);
			LabelStructure.TabIndex = 8;
			LabelStructure.Text = "Structure Id.";
			// TextStructure
			TextStructure.Location = new Point(128, 56);
			TextStructure.MaxLength = 30;
			TextStructure.Name = "TextStructure";
			TextStructure.Size = new Size(112, 26);
			TextStructure.TabIndex = 9;
			// LabelPatrol
			LabelPatrol.AutoSize = true;
			LabelPatrol.Location = new Point(16, 136);
			LabelPatrol.Name = "LabelPatrol";
			LabelPatrol.Size = new Size(50, 20);
			LabelPatrol.TabIndex = 10;
			LabelPatrol.Text = "Patrol";
			// TextRegion
			TextRegion.Location = new Point(408, 16);
			TextRegion.MaxLength = 30;
			TextRegion.Name = "TextRegion";
			TextRegion.Size = new Size(112, 26);
			TextRegion.TabIndex = 13;
			// TextPatrol
			TextPatrol.Location = new Point(128, 136);
			TextPatrol.MaxLength = 30;
			TextPatrol.Name = "TextPatrol";
			TextPatrol.Size = new Size(160, 26);
			TextPatrol.TabIndex = 11;
			// LabelRegion
			LabelRegion.AutoSize = true;
			LabelRegion.Location = new Point(320, 16);
			LabelRegion.Name = "LabelRegion";
			LabelRegion.Size = new Size(57, 20);
			LabelRegion.TabIndex = 12;
			LabelRegion.Text = "AMC #";
			// TabDetails
			TabDetails.Controls.Add(FlowPanelItems);
			TabDetails.Location = new Point(4, 29);
			TabDetails.Name = "TabDetails";
			TabDetails.Padding = new Padding(3);
			TabDetails.Size = new Size(976, 455);
			TabDetails.TabIndex = 1;
			TabDetails.Text = "Details";
			TabDetails.UseVisualStyleBackColor = true;
			// FlowPanelItems
			FlowPanelItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			FlowPanelItems.AutoScroll = true;
			FlowPanelItems.BorderStyle = BorderStyle.FixedSingle;
			FlowPanelItems.FlowDirection = FlowDirection.TopDown;
			FlowPanelItems.Location = new Point(8, 8);
			FlowPanelItems.Name = "FlowPanelItems";
			FlowPanelItems.Size = new Size(960, 440);
			FlowPanelItems.TabIndex = 22;
			FlowPanelItems.WrapContents = false;
			FlowPanelItems.Resize += new EventHandler(FlowPanelItems_Resize);
			// ButtonExit
			ButtonExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonExit.Location = new Point(912, 504);
			ButtonExit.Name = "ButtonExit";
			ButtonExit.Size = new Size(80, 40);
			ButtonExit.TabIndex = 32;
			ButtonExit.Text = "Close";
			ButtonExit.UseVisualStyleBackColor = true;
			ButtonExit.Click += new EventHandler(ButtonExit_Click);
			// ButtonSave
			ButtonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonSave.Location = new Point(768, 504);
			ButtonSave.Name = "ButtonSave";
			ButtonSave.Size = new Size(80, 40);
			ButtonSave.TabIndex = 31;
			ButtonSave.Text = "Save";
			ButtonSave.UseVisualStyleBackColor = true;
			ButtonSave.Click += new EventHandler(ButtonSave_Click);
			// fSpecificCulvert
			AutoScaleDimensions = new SizeF(9F, 20F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1001, 553);
			Controls.Add(ButtonExit);
			Controls.Add(ButtonSave);
			Controls.Add(TabControlMain);
			Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Margin = new Padding(4, 5, 4, 5);
			MaximumSize = new Size(4000, 3000);
			MinimizeBox = false;
			MinimumSize = new Size(1017, 591);
			Name = "fSpecificCulvert";
			Text = "fSpecificCulvert";
			Load += new EventHandler(fSpecificCulvert_Load);
			TabControlMain.ResumeLayout(false);
			TabBridge.ResumeLayout(false);
			TabBridge.PerformLayout();
			TabDetails.ResumeLayout(false);
			ResumeLayout(false);
		}
		//
		// Culvert Data Class
		//
		private class CulvertData
		{
			/// <summary>
			/// Code and Date together select the header row and the item rows of one inspection.
			/// </summary>
			public int Code = 0;
			public DateTime Date = DateTime.MinValue;
			public int Type = 0;
			public string Region = "";
			public string Structure = "";
			public double Size = 0;
			public string Road = "";
			public string Location = "";
			public string Inspector = "";
			public string Patrol = "";
			public double Latitude = 0;
			public double Longitude = 0;
			public List<ItemData> Items = new List<ItemData>();
		}
		//
		// Culvert Item Class
		//
		private class ItemData
		{
			public int Code = 0;
			public bool Defect = false;
			public string Location = "";
			public string Note = "";
			/// <summary>
			/// Null until PopO stores what Source.GetImages returns or LoadData loads them; PopS
			/// puts this list on the row label's Tag.
			/// </summary>
			public List<System.Drawing.Bitmap> Images = null;
		}
	}
}
