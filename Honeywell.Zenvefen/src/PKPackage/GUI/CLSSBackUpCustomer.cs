/*
 * Asks for the name under which an imported panel configuration is saved as a new customer.
 * FillForm must run first, because it keeps the FACP and Customer and fills in both name boxes.
 * Save then writes the trimmed names back into that same Customer and passes both objects to
 * customerDetail, which the caller must assign beforehand.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Keeps the existing customer when an imported one has its ID: the imported configuration is
    /// saved as a new customer under the name entered here.
    /// </summary>
    public partial class CLSSBackUpCustomer : Form
    {
        public CustomerDetail customerDetail;
        private FACP _udtFACP;
        private Customer _udtCustomer;

        public CLSSBackUpCustomer()
        {
            InitializeComponent();
        }

        public void FillForm(FACP udtFACP, Customer udtCustomer)
        {
            _udtFACP = udtFACP;
            _udtCustomer = udtCustomer;
            TxtFirstName.Text = udtCustomer.FirstName;
            TxtLastName.Text = udtCustomer.LastName;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Only the first name is required. A blank last name is saved as an empty string.
            if (TxtFirstName.Text.Trim() == string.Empty)
            {
                MessageBox.Show(this, "Please enter the first name of the customer.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The caller's Customer is changed in place, so it already has the new names before
            // addAddressableConfiguration runs.
            _udtCustomer.FirstName = TxtFirstName.Text.Trim();
            _udtCustomer.LastName = TxtLastName.Text.Trim();
            customerDetail.addAddressableConfiguration(_udtFACP, _udtCustomer, false);
            this.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
