using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /*************************************************************************************************
     * Class DeleteTemplate
     * ---------------------------------
     * Template > Delete Template of the main window: lists the templates saved for the chosen
     * addressable panel type and deletes the selected one. The "Factory Default" template, which
     * the Manager loads by that name, is not offered.
     ************************************************************************************************/
    public partial class DeleteTemplate : Form
    {
        private const string strFactoryDefault = "Factory Default";
        private Manager objManager = new Manager();
        private PanelRevisionAddr objPanelRevision = new PanelRevisionAddr();

        public DeleteTemplate()
        {
            InitializeComponent();
            // The panel types offered for a new customer in the main window.
            ArrayList arlPanelTypes = new ArrayList();
            if (objManager.getPanelTypes(ref arlPanelTypes, "ESSeries") == 0)
            {
                foreach (object objPanelType in arlPanelTypes)
                {
                    cbxPanelType.Items.Add(objPanelType.ToString());
                }
            }
        }

        /// <summary>
        /// Lists the templates of the chosen panel type's revision.
        /// </summary>
        private void cbxPanelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstTemplates.Items.Clear();
            if (objManager.getPanelInformation(cbxPanelType.Text, ref objPanelRevision) != 0)
            {
                return;
            }
            int intCount = objManager.getTemplateCount(objPanelRevision.lngPanelRevisionID);
            if (intCount <= 0)
            {
                return;
            }
            string[] strNames = new string[intCount];
            if (objManager.getTemplateNames(ref strNames, objPanelRevision.lngPanelRevisionID) != 0)
            {
                return;
            }
            foreach (string strName in strNames)
            {
                if (strName != strFactoryDefault)
                {
                    lstTemplates.Items.Add(strName);
                }
            }
        }

        /// <summary>
        /// Deletes the selected template after confirmation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItem == null)
            {
                MessageBox.Show("Please select a template to delete.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string strTemplateName = lstTemplates.SelectedItem.ToString();
            if (MessageBox.Show("Do you want to delete the template " + strTemplateName + "?", "FS-Tools", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            if (objManager.deleteTemplateData(strTemplateName, objPanelRevision.lngPanelRevisionID) != 0)
            {
                MessageBox.Show("The template could not be deleted.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lstTemplates.Items.Remove(strTemplateName);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
