using System;
using System.Collections;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Zone mapping of a multi-criteria detector's sensor or of its sounder base. ZoneVal picks
    /// the zones edited on the owning DeviceSettings: 1 CO, 2 photo, 3 heat, 4 sounder base.
    /// </summary>
    public partial class frmFireCOZone : Form
    {
        public int ZoneVal = 1;
        private ArrayList arlAddresses = new ArrayList();
        private DeviceSettings objDeviceSettings = null;

        public frmFireCOZone()
        {
            InitializeComponent();
        }

        public frmFireCOZone(ArrayList arlDeviceAddresses, DeviceSettings objOwner)
        {
            InitializeComponent();
            arlAddresses = arlDeviceAddresses;
            objDeviceSettings = objOwner;
        }

        private TextBox[] zoneBoxes()
        {
            return new TextBox[] { txtZone1, txtZone2, txtZone3, txtZone4, txtZone5 };
        }

        private FeatureMap[] currentZones()
        {
            switch (ZoneVal)
            {
                case 1: return new FeatureMap[] { objDeviceSettings.DCOObj.Zone1, objDeviceSettings.DCOObj.Zone2, objDeviceSettings.DCOObj.Zone3, objDeviceSettings.DCOObj.Zone4, objDeviceSettings.DCOObj.Zone5 };
                case 2: return new FeatureMap[] { objDeviceSettings.DPhotoObj.Zone1, objDeviceSettings.DPhotoObj.Zone2, objDeviceSettings.DPhotoObj.Zone3, objDeviceSettings.DPhotoObj.Zone4, objDeviceSettings.DPhotoObj.Zone5 };
                case 3: return new FeatureMap[] { objDeviceSettings.DHeatObj.Zone1, objDeviceSettings.DHeatObj.Zone2, objDeviceSettings.DHeatObj.Zone3, objDeviceSettings.DHeatObj.Zone4, objDeviceSettings.DHeatObj.Zone5 };
                default: return new FeatureMap[] { objDeviceSettings.DSBZone.Zone1, objDeviceSettings.DSBZone.Zone2, objDeviceSettings.DSBZone.Zone3, objDeviceSettings.DSBZone.Zone4, objDeviceSettings.DSBZone.Zone5 };
            }
        }

        private void frmFireCOZone_Load(object sender, EventArgs e)
        {
            string[] arrTitles = { "", "Fire CO - CO Zones", "Fire CO - Photo Zones", "Fire CO - Heat Zones", "Sounder Base Zones" };
            Text = (ZoneVal >= 1 && ZoneVal <= 4 ? arrTitles[ZoneVal] : arrTitles[4]) + " (" + arlAddresses.Count + " device(s))";
            if (objDeviceSettings == null)
                return;
            FeatureMap[] arrZones = currentZones();
            TextBox[] arrBoxes = zoneBoxes();
            for (int i = 0; i < 5; i++)
                arrBoxes[i].Text = arrZones[i].strFeatureValue;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TextBox[] arrBoxes = zoneBoxes();
            int iZone;
            foreach (TextBox txtZone in arrBoxes)
            {
                if (txtZone.Text != "" && !int.TryParse(txtZone.Text, out iZone))
                {
                    MessageBox.Show("Zone number is not in Valid Range. Please Reenter.", "FS-Tools", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtZone.Focus();
                    return;
                }
            }
            if (objDeviceSettings != null)
            {
                FeatureMap[] arrZones = currentZones();
                for (int i = 0; i < 5; i++)
                {
                    arrZones[i].strFeatureValue = arrBoxes[i].Text;
                    arrZones[i].strFeatureValueDesc = arrBoxes[i].Text;
                }
                switch (ZoneVal)
                {
                    case 1: objDeviceSettings.DCOObj.Zone1 = arrZones[0]; objDeviceSettings.DCOObj.Zone2 = arrZones[1]; objDeviceSettings.DCOObj.Zone3 = arrZones[2]; objDeviceSettings.DCOObj.Zone4 = arrZones[3]; objDeviceSettings.DCOObj.Zone5 = arrZones[4]; break;
                    case 2: objDeviceSettings.DPhotoObj.Zone1 = arrZones[0]; objDeviceSettings.DPhotoObj.Zone2 = arrZones[1]; objDeviceSettings.DPhotoObj.Zone3 = arrZones[2]; objDeviceSettings.DPhotoObj.Zone4 = arrZones[3]; objDeviceSettings.DPhotoObj.Zone5 = arrZones[4]; break;
                    case 3: objDeviceSettings.DHeatObj.Zone1 = arrZones[0]; objDeviceSettings.DHeatObj.Zone2 = arrZones[1]; objDeviceSettings.DHeatObj.Zone3 = arrZones[2]; objDeviceSettings.DHeatObj.Zone4 = arrZones[3]; objDeviceSettings.DHeatObj.Zone5 = arrZones[4]; break;
                    default: objDeviceSettings.DSBZone.Zone1 = arrZones[0]; objDeviceSettings.DSBZone.Zone2 = arrZones[1]; objDeviceSettings.DSBZone.Zone3 = arrZones[2]; objDeviceSettings.DSBZone.Zone4 = arrZones[3]; objDeviceSettings.DSBZone.Zone5 = arrZones[4]; break;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
