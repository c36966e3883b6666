/*
 * Stores the configuration held in PanelConfigutaion.udtFACPForDataPopulation as a template of the
 * current customer, under a name the user types. Save trims and checks the name, calls
 * Manager.addData, and closes with DialogResult.OK only when that call returns 0.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Saves the configuration shown in PanelConfigutaion as a named template.
    /// </summary>
    public partial class SaveAsTemplate : Form
    {
        public SaveAsTemplate()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty.
            string strTemplateName = txtTemplateName.Text.Trim();
            if (strTemplateName == "")
            {
                MessageBox.Show("Enter a template name.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Manager udtManager = new Manager();
            int intReturnValue = udtManager.addData(CustomerDetail.intCustId, FACPType.Template, strTemplateName, ref PanelConfigutaion.udtFACPForDataPopulation);
            // Any nonzero result counts as a failure, and the dialog stays open so the user can
            // try again.
            if (intReturnValue != 0)
            {
                MessageBox.Show("The template could not be saved.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
