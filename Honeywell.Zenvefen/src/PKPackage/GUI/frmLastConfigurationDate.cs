/*
 * Shows a customer name and a last-configuration date, passed in as ready-made strings, in two
 * read-only text boxes; OK closes the form.
 */
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Shows when the customer's configuration was last changed.
    /// </summary>
    public partial class frmLastConfigurationDate : Form
    {
        public frmLastConfigurationDate(string strLastConfigurationDate, string strCustomerName)
        {
            // This call must come first, because it creates the text boxes that the next two lines
            // fill.
            InitializeComponent();
            tbxCustomer.Text = strCustomerName;
            tbxLastConfigurationDate.Text = strLastConfigurationDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
