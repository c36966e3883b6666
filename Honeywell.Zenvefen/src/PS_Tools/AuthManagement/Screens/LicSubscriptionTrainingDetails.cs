/*
 * Shows the signed-in user's subscription and training expiry dates from
 * PersistentVariables.Instance, each as a short date or "Not available", and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace PS_Tools.AuthManagement.Screens
{
    /// <summary>
    /// The subscription and training expiry dates of the signed-in user.
    /// </summary>
    public partial class LicSubscriptionTrainingDetails : Form
    {
        public LicSubscriptionTrainingDetails()
        {
            InitializeComponent();
            LblSubscriptionValue.Text = DateText(PersistentVariables.Instance.SubscriptionExpiryDate);
            LblIFPTrainingValue.Text = DateText(PersistentVariables.Instance.IFPTrainingExpiryDate);
            LblGWFTrainingValue.Text = DateText(PersistentVariables.Instance.GWFTrainingExpiryDate);
        }

        private static string DateText(DateTime dtDate)
        {
            // new DateTime() is 0001-01-01, the default an unset date holds, so an unset date
            // shows "Not available"; any other date is formatted with the current culture's short
            // pattern.
            return dtDate == new DateTime() ? "Not available" : dtDate.ToShortDateString();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
