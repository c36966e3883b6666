/*
 * Hosts the CentralStationReport control, which gets the customers and brands for its lists.
 * Report generation starts only after a building and a brand are chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// Hosts the CentralStationReport control: choose customer, site, building, brand and report
    /// type, then generate the report.
    /// </summary>
    public partial class CentralStationCLSS : Form
    {
        public CentralStationCLSS(IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> customers, List<CSRESDFilter> brandDetails)
        {
            InitializeComponent();
            centralStationReport.InitializeSiteDetails(customers, brandDetails);
        }

        private void BtnGenerate_Click(object sender, EventArgs e)
        {
            // The control resets BuildingId to 0 whenever the customer or site changes, so 0 or
            // less means no building is picked yet.
            if (centralStationReport.BuildingId <= 0)
            {
                MessageBox.Show(this, "Please select the Building to continue.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // brandId stays 0 until a real brand is picked, because the "Select" placeholder never
            // sets it.
            if (centralStationReport.brandId <= 0)
            {
                MessageBox.Show(this, "Please select the Brand Type to continue.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            centralStationReport.GenerateCSR();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
