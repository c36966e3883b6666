using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Picks two conventional customers and one configuration of each, and opens the comparison
    /// of the two (CompareAfterSelect), which reads the choice from the static fields here.
    /// </summary>
    public partial class CompareFiles : Form
    {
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
            Customer udtCustomer = new Customer();
            udtCustomerList.Clear();
            udtCustomer.getCustomer(ref udtCustomerList);
            foreach (Customer udtListed in udtCustomerList)
            {
                cbxFirstCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
                cbxSecondCustomer.Items.Add(udtListed.FirstName + " " + udtListed.LastName);
            }
        }

        /// <summary>
        /// Lists the factory default and the saved configurations of the chosen customer.
        /// </summary>
        private void fillConfigurations(ComboBox cbxCustomer, ComboBox cbxConfiguration)
        {
            cbxConfiguration.Items.Clear();
            if (cbxCustomer.SelectedIndex < 0)
                return;
            cbxConfiguration.Items.Add(CustomerDetail.udtMessages[2].ToString());
            Customer udtCustomer = (Customer)udtCustomerList[cbxCustomer.SelectedIndex];
            PanelRevision udtRevision = udtManager.getPanelRevision(CustomerDetail.udtMessages[565].ToString());
            string[] arrConfigType = udtManager.getConfigurationType(udtCustomer.CustomerID, udtRevision.lngPanelRevisionID);
            if (arrConfigType != null)
            {
                foreach (string strConfigType in arrConfigType)
                {
                    if (strConfigType != null)
                        cbxConfiguration.Items.Add(strConfigType);
                }
            }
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
            if (cbxFirstCustomer.SelectedIndex < 0 || cbxSecondCustomer.SelectedIndex < 0)
            {
                MessageBox.Show("Please select two customers to compare.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            strFirstCustomer = cbxFirstCustomer.Text;
            strFirstCustomerConfiguration = cbxFirstConfiguration.Text;
            intCustIdForFirstCustomer = ((Customer)udtCustomerList[cbxFirstCustomer.SelectedIndex]).CustomerID;
            strSecondCustomer = cbxSecondCustomer.Text;
            strSecondCustomerConfiguration = cbxSecondConfiguration.Text;
            intCustIdForSecondCustomer = ((Customer)udtCustomerList[cbxSecondCustomer.SelectedIndex]).CustomerID;
            // CompareAfterSelect sets this cursor back once it has loaded both configurations.
            this.Cursor = Cursors.WaitCursor;
            CompareAfterSelect objCompare = new CompareAfterSelect();
            objCompare.ShowDialog(this);
            this.Cursor = Cursors.Default;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
