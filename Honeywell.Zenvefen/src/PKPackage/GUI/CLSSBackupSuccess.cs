using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Tells that the project backup to CLSS is done, or shows the message given.
    /// </summary>
    public partial class CLSSBackupSuccess : Form
    {
        public CLSSBackupSuccess()
        {
            InitializeComponent();
        }

        public CLSSBackupSuccess(string strMessage) : this()
        {
            LblMessage.Text = strMessage;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
