using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Shows the program's version, the assembly version, in lblVerInfo.
    /// </summary>
    public partial class AboutBoxForPkPlus : Form
    {
        public AboutBoxForPkPlus()
        {
            InitializeComponent();
            lblVerInfo.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
