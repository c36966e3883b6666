using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks which configuration of the customer to open: the factory default or the saved one.
    /// The choice is left in strSelectedPanelObject ("Factory Default" or "Saved").
    /// </summary>
    public partial class SelectConfiguration : Form
    {
        public static string strSelectedPanelObject = "Factory Default";
        public static bool boolError = false;

        public SelectConfiguration()
        {
            InitializeComponent();
            cbxConfigType.Items.AddRange(new object[] { "Factory Default", "Saved Configuration" });
            cbxConfigType.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strSelectedPanelObject = cbxConfigType.Text == "Saved Configuration" ? "Saved" : cbxConfigType.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
