using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace PS_Tools
{
    /// <summary>
    /// Lets the user pick one of the removable drives found by the caller, then writes the ES panel
    /// configuration file to it (export) or reads one from it into byteAllResponse (import). The
    /// file is FS_50.cfg, FS_200.cfg or FS_1000.cfg in the drive's root.
    /// </summary>
    public partial class ThumbDrive : Form
    {
        public byte[] byteAllResponse = null;

        private static readonly string[] arrConfigFiles = { "FS_50.cfg", "FS_200.cfg", "FS_1000.cfg" };
        private bool boolExport;
        private ArrayList arlDrives;
        private string strFileName;
        private byte[] byteInputFile;

        /// <summary>
        /// arThumbDrive holds the names shown for the drives and arlDrives their root paths, at the
        /// same index. strFileName and byteInputFile are the file to write on export.
        /// </summary>
        public ThumbDrive(bool boolExport, ArrayList arThumbDrive, ArrayList arlDrives, string strFileName, byte[] byteInputFile)
        {
            InitializeComponent();
            this.boolExport = boolExport;
            this.arlDrives = arlDrives;
            this.strFileName = strFileName;
            this.byteInputFile = byteInputFile;
            lstDrives.Items.AddRange(arThumbDrive.ToArray());
            if (lstDrives.Items.Count > 0)
                lstDrives.SelectedIndex = 0;
            btnOK.Text = boolExport ? "Write" : "Read";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstDrives.SelectedIndex < 0)
                return;
            string strDrive = arlDrives[lstDrives.SelectedIndex].ToString();
            try
            {
                if (boolExport)
                {
                    File.WriteAllBytes(Path.Combine(strDrive, strFileName), byteInputFile);
                }
                else
                {
                    string strFile = Array.Find(arrConfigFiles, s => File.Exists(Path.Combine(strDrive, s)));
                    if (strFile == null)
                    {
                        MessageBox.Show("Configuration file not found on the thumb drive.", "Thumb Drive", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    byteAllResponse = File.ReadAllBytes(Path.Combine(strDrive, strFile));
                }
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Thumb Drive", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
