using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks for the date and time to download to the panel. The caller reads the static
    /// results after ShowDialog: boolCancel, and dateTimeForDownlaod when not cancelled.
    /// </summary>
    public partial class DateTimeForm : Form
    {
        public static bool boolCancel = true;
        public static DateTime dateTimeForDownlaod = DateTime.Now;

        public DateTimeForm()
        {
            InitializeComponent();
            boolCancel = true;
            dtpDate.Value = DateTime.Now;
            dtpTime.Value = DateTime.Now;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dateTimeForDownlaod = dtpDate.Value.Date + dtpTime.Value.TimeOfDay;
            boolCancel = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            boolCancel = true;
            this.Close();
        }
    }
}
