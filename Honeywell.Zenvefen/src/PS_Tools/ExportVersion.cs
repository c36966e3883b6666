using System;
using System.Windows.Forms;

namespace PS_Tools
{
    /// <summary>
    /// Asks for the panel firmware version the thumb-drive file is written for. After ShowDialog
    /// returns OK, exportVersion holds the chosen version ("1.0" ... "3.0").
    /// </summary>
    public partial class ExportVersion : Form
    {
        public string exportVersion = string.Empty;

        public ExportVersion(int intPanelType)
        {
            InitializeComponent();
            cmbVersion.Items.AddRange(new object[] { "1.0", "1.1", "1.2", "1.3", "2.0", "3.0" });
            cmbVersion.SelectedIndex = cmbVersion.Items.Count - 1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            exportVersion = cmbVersion.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
