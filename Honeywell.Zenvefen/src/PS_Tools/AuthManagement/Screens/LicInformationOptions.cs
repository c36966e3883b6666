/*
 * Shows the signed-in user, the login state and the days left, filled once when the dialog is
 * built.
 */
using System;
using System.Windows.Forms;

namespace PS_Tools.AuthManagement.Screens
{
    /// <summary>
    /// The licence information of the signed-in user, from the offline token.
    /// </summary>
    public partial class LicInformationOptions : Form
    {
        public LicInformationOptions()
        {
            InitializeComponent();
            // Refreshes the shared PersistentVariables before the labels read it; with an invalid
            // token, UserName keeps any earlier value.
            PersistentVariables.Instance.ReadTokenInformation();
            LblUserValue.Text = PersistentVariables.Instance.UserName;
            LblStatusValue.Text = PersistentVariables.Instance.ToolsLicensePermissions.LoginStatus ? "Logged in to CLSS" : "Not logged in";
            // ExpireDate is rounded up, so 2.3 days shows "3 days left".
            LblDaysValue.Text = PersistentVariables.Instance.ToolsLicensePermissions.LoginStatus ? PersistentVariables.Instance.ExpireDate + " days left" : string.Empty;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
