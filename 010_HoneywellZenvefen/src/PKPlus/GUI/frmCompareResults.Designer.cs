using System;
using System.Windows.Forms;
using DataAccess;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Resources;
using System.Diagnostics;
using System.Drawing;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : System.Windows.Forms.Form
    {
        #region Form Members
        
        private void checkDPI()
        {
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float dpiY = graphics.DpiY;

            if (dpiY == 120)
            {
                // decrease the form width & height.
                this.Height = this.Height - 100;
                this.Width = this.Width - 100;

                SizeF scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert
                    .ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                Font dataFont = new Font("Tahoma", 6.5f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                // reseting the controls scale.
                foreach (Control control in this.Controls)
                {
                    control.Scale(scale);
                    if (control is Button)
                    {
                        control.Font = dataFont;
                    }
                }

                // changing labels content because i used this label for to keep track of the selected item (customer/configuration).
                lblSelectedConfiguration.Text = "Select Config.";
                lblSelectedConfiguration2.Text = "Select Config.";

                // setting buttons position in OKButtonPanel as same as DPI 96.
                btnPrintDiff.SetBounds(btnPrintDiff.Location.X-20, btnPrintDiff.Location.Y, btnPrintDiff.Width, btnPrintDiff.Height);
                btn_Close_On_CompareFiles1.SetBounds(btn_Close_On_CompareFiles1.Location.X-40, btn_Close_On_CompareFiles1.Location.Y, btn_Close_On_CompareFiles1.Width, btn_Close_On_CompareFiles1.Height);


                // increase the Form Width & Height.
                this.Width = this.Width + 150;
                this.Height = this.Height + 40;

                // scale the form.
                Font oldFont = new Font("Microsoft Sans Serif", 8.75f);
                SizeF oldSize = GetAutoScaleSize(oldFont);
                SizeF newSize = GetAutoScaleSize(this.Font);

                foreach (Control control in this.Controls)
                {
                    control.Scale(newSize.Width / oldSize.Width, newSize.Height / oldSize.Height);
                }
                this.Scale(newSize.Width / oldSize.Width, newSize.Height / oldSize.Height);

                /****************Please read here******************/
                /*Here scrollbars are enabled after scaling the controls.
                 * I have enabled vertical and horizontal scroll bars to adjust content of datagrid.
                 * Done to set all the details to be visible to user.
                */

                gridSystemConfig.ScrollBars = ScrollBars.Both;
                dataGridDetectors.ScrollBars = ScrollBars.Both;
                dataGridModules.ScrollBars = ScrollBars.Both;
                dataGridEventCodes.ScrollBars = ScrollBars.Both;
                dataGridZones.ScrollBars = ScrollBars.Both;

                gridSystemConfig.AutoSize = true;
                gridSystemConfig.SetBounds(gridSystemConfig.Location.X, gridSystemConfig.Location.Y, gridSystemConfig.Width + 100, gridSystemConfig.Height);
                this.Width = this.Width + 50;

                /**************************************************/
            }
        }

        #endregion
        
        private void tabCompare_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool IsCollapse;

            switch (tabCompare.SelectedIndex)
            {
                case 0: // checking SystemConfig grid first.
                    IsCollapse = IsCollapseModeSystemConfig();
                    if (IsCollapse)
                    {
                        btnExpandAll.Enabled = true;
                        btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        btnCollapseAll.Enabled = true;
                        btnExpandAll.Enabled = false;
                    }
                    break;

                case 4: // we have to check Events grid.
                    IsCollapse = IsCollapseModeEventCodes();
                    if (IsCollapse)
                    {
                        btnExpandAll.Enabled = true;
                        btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        btnCollapseAll.Enabled = true;
                        btnExpandAll.Enabled = false;
                    }
                    break;

                case 1: 
                case 2: // Zones, Detectors, Modules Grid Views are not collapsible. so..
                case 3:
                    btnExpandAll.Enabled = false;
                    btnCollapseAll.Enabled = false;
                    break;
            }
        }
         
        private void btnPrintDiff_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (CheckAllArraysContainInfo() == true)
                {
                    CustomerDetail.lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    // generates the configuration files according to which the global arrays are populated with string data.
                    CustomerDetail.generateAddrReportsDifference(CompareFiles.strFirstCustomerConfiguration, CompareFiles.strSecondCustomerConfiguration);
                }
                else
                {
                    MessageBox.Show("No Differences In the Configuration.", "FS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception caught_exc1)
            {
                string ExceptionString = caught_exc1.StackTrace;
            }
            
        }
        
        /// <summary>
        /// this function checks whether all arrays are populated with some valid string data.
        /// and returns true if at least one of arrays contain content.
        /// </summary>
        /// <returns></returns>
        private bool CheckAllArraysContainInfo()
        {
            if (udtArrayistEvents.Count == 0 && udtArrayListDetectors.Count == 0 && udtArrayListModules.Count == 0
                && udtArrayListSystemInfo.Count == 0 && udtArrayListZones.Count == 0)
            { return false; }
            else
            { return true; }
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
