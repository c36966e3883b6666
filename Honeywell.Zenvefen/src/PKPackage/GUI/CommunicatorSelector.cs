using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks which communicator the uploaded ES panel uses. CommunicatorSelectedIndex is "1" for the
    /// panel's communicator and "2" for the Pathway communicator; it keeps "1" when the dialog is
    /// closed without a choice.
    /// </summary>
    public partial class CommunicatorSelector : Form
    {
        public string CommunicatorSelectedIndex = "1";

        public CommunicatorSelector()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CommunicatorSelectedIndex = radPathwayCommunicator.Checked ? "2" : "1";
            this.Close();
        }
    }
}
