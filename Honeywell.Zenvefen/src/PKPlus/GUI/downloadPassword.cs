using System;
using System.Configuration;
using System.Data.Common;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Asks for the download password before a download or a panel command: the password of the
    /// Credentials setting the program logs on to its databases with (ChangePassword changes it).
    /// boolPasswordcheck holds the outcome of the last prompt.
    /// </summary>
    public partial class downloadPassword : Form
    {
        public static bool boolPasswordcheck = false;

        public downloadPassword()
        {
            InitializeComponent();
            boolPasswordcheck = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DbConnectionStringBuilder objCredentials = new DbConnectionStringBuilder();
            objCredentials.ConnectionString = ConfigurationManager.AppSettings["Credentials"] ?? "";
            string strPassword = objCredentials.ContainsKey("Password") ? objCredentials["Password"].ToString() : "";
            boolPasswordcheck = (tbxPassword.Text == strPassword);
            if (!boolPasswordcheck)
            {
                MessageBox.Show("Invalid password.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbxPassword.Focus();
                return;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            boolPasswordcheck = false;
            this.Close();
        }
    }
}
