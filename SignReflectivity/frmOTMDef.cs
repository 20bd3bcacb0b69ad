/*
 * Lists the rows of the otmdefs table as check boxes, pre-ticking each one whose bit is set in
 * curDefs, and reads the ticks back as a bit set through getDefs. The caller sets curDefs and
 * lastDef before showing the form, because Load reads them, and calls getDefs after the dialog
 * closes.
 */
using System;
using System.Windows.Forms;
using NorleRio;
using NorleRio.Library;

namespace SignReflectivity
{
    /// <summary>
    /// Ticks the OTM deficiencies of one sign. The set is a bit field: deficiency otmdef_no is bit
    /// otmdef_no-1.
    /// </summary>
    public partial class frmOTMDef : Form
    {
        public int curDefs = 0;
        public DateTime lastDef = DateTime.MinValue;

        public frmOTMDef()
        {
            InitializeComponent();
        }

        private void frmOTMDef_Load(object sender, EventArgs e)
        {
            // DateTime.MinValue means there is no earlier deficiency, so the label stays empty.
            lblLastDef.Text = lastDef == DateTime.MinValue ? string.Empty : "Last: " + lastDef.ToString("MMM-dd-yyyy");
            lstDefs.Items.Clear();
            SqlStmt stmt = Database.GetMasterStmt();
            try
            {
                bool ok = stmt.DoSQL("select * from otmdefs order by otmdef_no");
                while (ok)
                {
                    // otmdef_no 3 gives 1 << 2 = 4, and the item starts ticked when bit 4 is set
                    // in curDefs.
                    int bit = 1 << (stmt.ifetch("otmdef_no") - 1);
                    lstDefs.Items.Add(new OTMDef(bit, stmt.fetch("name")), (curDefs & bit) != 0);
                    ok = stmt.dbSkip();
                }
            }
            finally
            {
                stmt.Close();
                stmt = null;
            }
        }

        /// <summary>
        /// The ticked deficiencies as a bit set.
        /// </summary>
        public int getDefs()
        {
            int defs = 0;
            foreach (OTMDef def in lstDefs.CheckedItems)
                defs |= def.Bit;
            return defs;
        }

        private class OTMDef
        {
            public readonly int Bit;
            private readonly string name;

            public OTMDef(int bit, string pname)
            {
                Bit = bit;
                name = pname;
            }

            public override string ToString()
            {
                return name;
            }
        }
    }
}
