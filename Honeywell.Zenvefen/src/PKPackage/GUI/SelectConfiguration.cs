using System;
using System.Collections;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Asks which configuration of the customer to open: the factory default, the saved one or a
    /// template saved for the customer's panel revision. The choice is left in
    /// strSelectedPanelObject ("Factory Default", "Saved" or the template name).
    /// </summary>
    public partial class SelectConfiguration : Form
    {
        public static string strSelectedPanelObject = "Factory Default";
        public static bool boolError = false;

        public SelectConfiguration()
        {
            InitializeComponent();
            cbxConfigType.Items.AddRange(new object[] { "Factory Default", "Saved Configuration" });
            cbxConfigType.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the templates of the selected customer's panel revision after the two fixed
        /// choices (the "Factory Default" template is the first of them).
        /// </summary>
        private void SelectConfiguration_Load(object sender, EventArgs e)
        {
            ArrayList arlTemplateNames = new ArrayList();
            if (CustomerDetail.bIsAddressable)
            {
                Honeywell.Zenvefen.PKPlus.Panel.Manager objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                int intCount = objManager.getTemplateCount(CustomerDetail.objPanelRevision.lngPanelRevisionID);
                string[] strNames = new string[Math.Max(intCount, 0)];
                if (intCount > 0 && objManager.getTemplateNames(ref strNames, CustomerDetail.objPanelRevision.lngPanelRevisionID) == 0)
                {
                    arlTemplateNames.AddRange(strNames);
                }
            }
            else
            {
                // Conventional templates are stored under revision 1 (Manager.addData).
                new Honeywell.Zenvefen.PKPackage.Panel.Manager().getTemplateNames(1, ref arlTemplateNames);
            }
            foreach (string strName in arlTemplateNames)
            {
                if (strName != "Factory Default")
                {
                    cbxConfigType.Items.Add(strName);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            strSelectedPanelObject = cbxConfigType.Text == "Saved Configuration" ? "Saved" : cbxConfigType.Text;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
