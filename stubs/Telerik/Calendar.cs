// Stand-in for Telerik UI for WinForms (Telerik.WinControls.UI): RadCalendar, built on the WinForms
// MonthCalendar; the focused date is the one selected day.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>Month calendar (WinForms MonthCalendar) with one selected day.</summary>
    public class RadCalendar : MonthCalendar, IComponentTreeHandler, ISupportInitialize
    {
        public RadCalendar()
        {
            MaxSelectionCount = 1;
        }

        public string ThemeName { get; set; }

        public DateTime FocusedDate
        {
            get { return SelectionStart; }
            set { SetDate(value); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
