using System;
using System.IO;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.IO;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Points a client at the databases of a server (the opposite of the switch to the client's
    /// own databases): the server path's PSTools-Database folder must hold a database of this
    /// version (Manager.IsLegacyDatabase); the four database paths and IsLocalDBInClient are
    /// written to the configuration, and the main window closes for the restart.
    /// </summary>
    public partial class SwitchClientServer : Form
    {
        public SwitchClientServer()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlgFolder = new FolderBrowserDialog();
            if (dlgFolder.ShowDialog(this) == DialogResult.OK)
                tbxServerPath.Text = dlgFolder.SelectedPath;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strServerPath = tbxServerPath.Text.Trim();
            if (strServerPath.Length == 0 || new Honeywell.Zenvefen.PKPlus.Panel.Manager().IsLegacyDatabase(strServerPath))
            {
                MessageBox.Show("Chosen database incompatible with FS-Tools.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CustomerDetail.WriteConfigKeyValues("Data Source=" + strServerPath + "\\PSTools-Database");
            IOManager.writeConfigSettings("IsLocalDBInClient", "false");
            CustomerDetail.bIsRestoreDb = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
