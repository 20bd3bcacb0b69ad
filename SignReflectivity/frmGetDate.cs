using System;
using System.Windows.Forms;

namespace SignReflectivity
{
    /// <summary>
    /// Picks the day an inspection is saved under (back-dating); the caller reads
    /// calInspectionDate.FocusedDate after OK.
    /// </summary>
    public partial class frmGetDate : Form
    {
        public frmGetDate()
        {
            InitializeComponent();
        }
    }
}
