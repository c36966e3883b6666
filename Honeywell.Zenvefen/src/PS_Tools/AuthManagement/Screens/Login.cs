/*
 * Sends the typed user name and password to OfflineTokenGenerator for an offline token. A null
 * token shows the generator's strErrorMsg and keeps the dialog open for another try; any other
 * token closes the dialog with OK.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PS_Tools.AuthManagement.Screens
{
    /// <summary>
    /// CLSS sign-in: stores the tokens the validators read and closes with OK.
    /// </summary>
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            OfflineTokenGenerator offlineTokenGenerator = new OfflineTokenGenerator();
            // The call runs on a thread-pool thread, but .Result blocks the UI thread until it
            // finishes, so the form does not respond while the sign-in is in progress.
            OfflineTokenInfo token = Task.Run(() => offlineTokenGenerator.GetOfflineToken(TxtUserName.Text, TxtPassword.Text)).Result;
            if (token == null)
            {
                MessageBox.Show(this, "Login failed. Please check the user name and password.\n" + offlineTokenGenerator.strErrorMsg, "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
