using System;
using System.Configuration;
using System.Data.Common;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Changes the password of the user the program logs on to its databases with: the Password
    /// of the Credentials setting every connection string ends with. The program reads its
    /// settings once, so boolClose asks the main window to close after a change.
    /// </summary>
    public partial class ChangePassword : Form
    {
        public static bool boolClose = false;

        public ChangePassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Configuration objConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            DbConnectionStringBuilder objCredentials = new DbConnectionStringBuilder();
            objCredentials.ConnectionString = objConfig.AppSettings.Settings["Credentials"].Value;
            string strPassword = objCredentials.ContainsKey("Password") ? objCredentials["Password"].ToString() : "";
            if (tbxOldPassword.Text != strPassword)
            {
                MessageBox.Show("The old password is not correct.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxOldPassword.Focus();
                return;
            }
            if (tbxNewPassword.Text != tbxConfirmPassword.Text)
            {
                MessageBox.Show("The new password and its confirmation differ.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxConfirmPassword.Focus();
                return;
            }
            objCredentials["Password"] = tbxNewPassword.Text;
            objConfig.AppSettings.Settings["Credentials"].Value = objCredentials.ConnectionString + ";";
            objConfig.Save(ConfigurationSaveMode.Modified);
            MessageBox.Show("The password is changed. FS-Tools closes now; start it again.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
            boolClose = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
