/*
 * Fills two customer lists from the customer store of the current panel family and refills a
 * customer's configuration list whenever that customer changes. On Compare it writes both
 * customers, their IDs and their configurations into the static fields, then opens the comparison
 * as a modal dialog. The load handler fills udtCustomerList and both customer combo boxes in the
 * same order, so a combo box index is also an index into the list. CustomerDetail.bIsAddressable
 * picks the element type at load and the cast in getCustomerId, so it must not change while the
 * form is open.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Picks two customers and one configuration of each, and opens the comparison of the two,
    /// which reads the choice from the static fields here: CompareAfterSelect for conventional
    /// customers, frmCompareResults for addressable ones (CustomerDetail.bIsAddressable).
    /// </summary>
    public partial class CompareFiles : Form
    {
        /// <summary>
        /// Only btnCompare_Click sets these, just before the comparison opens, and they keep the
        /// last choice after this form closes.
        /// </summary>
        public static string strFirstCustomer;
        public static string strFirstCustomerConfiguration;
        public static string strSecondCustomer;
        public static string strSecondCustomerConfiguration;
        public static int intCustIdForFirstCustomer;
        public static int intCustIdForSecondCustomer;

        private ArrayList udtCustomerList = new ArrayList();
        private Manager udtManager = new Manager();

        public CompareFiles()
        {
            InitializeComponent();
        }

        private void CompareFiles_Load(object sender, EventArgs e)
        {
            udtCustomerList.Clear();
            if (CustomerDetail.bIsAddressable)
            {
                PKPlus.Panel.Customer udtCustomerAddr = new PKPlus.Panel.Customer();
                udtCustomerAddr.getCustomer(ref udtCustomerList);
                foreach (PKPlus.Panel.Customer udtListed in udtCustomerList)
                {
                    cbxFirstCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
                    cbxSecondCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
                }
                return;
            }
            Customer udtCustomer = new Customer();
            udtCustomer.getCustomer(ref udtCustomerList);
            foreach (Customer udtListed in udtCustomerList)
            {
                cbxFirstCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
                cbxSecondCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
            }
        }

        /// <summary>
        /// Needs a selected customer, because SelectedIndex -1 makes the ArrayList indexer throw
        /// ArgumentOutOfRangeException, so callers check the index first. For example, index 2
        /// returns the CustomerID of the third customer loaded.
        /// </summary>
        private int getCustomerId(ComboBox cbxCustomer)
        {
            object objCustomer = udtCustomerList[cbxCustomer.SelectedIndex];
            return CustomerDetail.bIsAddressable ? ((PKPlus.Panel.Customer)objCustomer).CustomerID : ((Customer)objCustomer).CustomerID;
        }

        /// <summary>
        /// Lists the factory default and the saved configurations of the chosen customer.
        /// </summary>
        private void fillConfigurations(ComboBox cbxCustomer, ComboBox cbxConfiguration)
        {
            cbxConfiguration.Items.Clear();
            // Reached with -1 when nothing is selected, and the configuration list is then left
            // empty.
            if (cbxCustomer.SelectedIndex < 0)
                return;
            string[] arrConfigType;
            if (CustomerDetail.bIsAddressable)
            {
                arrConfigType = new PKPlus.Panel.Manager().getConfigurationType(getCustomerId(cbxCustomer), CustomerDetail.objPanelRevision.lngPanelRevisionID);
            }
            else
            {
                // Only the conventional branch adds this message entry ahead of the stored types,
                // and it looks up its panel revision by name instead of using
                // CustomerDetail.objPanelRevision.
                cbxConfiguration.Items.Add(CustomerDetail.udtMessages[2].ToString());
                PanelRevision udtRevision = udtManager.getPanelRevision(CustomerDetail.udtMessages[565].ToString());
                arrConfigType = udtManager.getConfigurationType(getCustomerId(cbxCustomer), udtRevision.lngPanelRevisionID);
            }
            // A null array and null entries are skipped, so a customer with no saved
            // configurations still gets the conventional entry above, or an empty list when
            // addressable.
            if (arrConfigType != null)
            {
                foreach (string strConfigType in arrConfigType)
                {
                    if (strConfigType != null)
                        cbxConfiguration.Items.Add(strConfigType);
                }
            }
            // Selecting the first item fills the configuration Text as soon as a customer is
            // chosen. With an empty list the Text stays empty.
            if (cbxConfiguration.Items.Count > 0)
                cbxConfiguration.SelectedIndex = 0;
        }

        private void cbxFirstCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillConfigurations(cbxFirstCustomer, cbxFirstConfiguration);
        }

        private void cbxSecondCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillConfigurations(cbxSecondCustomer, cbxSecondConfiguration);
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            // Only the customers are checked, so an empty configuration passes, and so does the
            // same customer chosen twice.
            if (cbxFirstCustomer.SelectedIndex < 0 || cbxSecondCustomer.SelectedIndex < 0)
            {
                MessageBox.Show("Please select two customers to compare.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // These are written before ShowDialog so that the comparison sees this choice and not
            // the previous one.
            strFirstCustomer = cbxFirstCustomer.Text;
            strFirstCustomerConfiguration = cbxFirstConfiguration.Text;
            intCustIdForFirstCustomer = getCustomerId(cbxFirstCustomer);
            strSecondCustomer = cbxSecondCustomer.Text;
            strSecondCustomerConfiguration = cbxSecondConfiguration.Text;
            intCustIdForSecondCustomer = getCustomerId(cbxSecondCustomer);
            // CompareAfterSelect sets this cursor back once it has loaded both configurations.
            this.Cursor = Cursors.WaitCursor;
            if (CustomerDetail.bIsAddressable)
                new PKPlus.GUI.frmCompareResults() { StartPosition = FormStartPosition.CenterScreen }.ShowDialog(this);
            else
                new CompareAfterSelect().ShowDialog(this);
            // ShowDialog blocks until the comparison closes, so the cursor is reset here in either
            // branch.
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
