using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks for the customer details of a migrated database that holds none. After ShowDialog the
    /// caller reads the text boxes when bFlag is true (OK pressed).
    /// </summary>
    public partial class CustomerDetailsMigration : Form
    {
        public bool bFlag = false;

        public CustomerDetailsMigration()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bFlag = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            bFlag = false;
            this.Close();
        }
    }
}
