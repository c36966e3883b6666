using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    /// <summary>
    /// Steps the NFPA record-of-completion and inspection-and-testing pages share: the dirty flag
    /// of the screen that shows them, scaling, the number checks and the help topic of the panel.
    /// </summary>
    internal static class NFPAPageHelper
    {
        internal const string strPSTOOLS = "FS-Tools";
        internal const string strTrue = "True";
        internal const string strFalse = "False";
        internal const string strMessageInvChar = "Entered input has some invalid characters.";
        internal const string strMsgTestInstallNotEql = "The number of tested devices is greater than the installed devices.";
        internal const string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

        /// <summary>
        /// Marks the configuration changed, outside loading: SystemInformation for an addressable
        /// panel, PanelConfigutaion for a conventional one.
        /// </summary>
        internal static void setDataChanged(bool bIsAddressable)
        {
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                    SystemInformation.boolDataChange = true;
            }
            else
            {
                if (!PanelConfigutaion.bIsPanelLoading)
                    PanelConfigutaion.boolValueUpdated = true;
            }
        }

        internal static void ResolutionHelper(Control ctrlPage, SizeF size)
        {
            SizeF currResolution = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
            ctrlPage.Scale(currResolution);

            foreach (Control control in ctrlPage.Controls)
                control.Scale(size);
        }

        internal static void setDate(DateTimePicker dtPicker, string strValue)
        {
            DateTime dtmValue;
            if (DateTime.TryParse(strValue, out dtmValue))
                dtPicker.Value = dtmValue;
        }

        /// <summary>
        /// Key filter of the number boxes: digits and control keys only.
        /// </summary>
        internal static void txtNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Returns 0 when the text holds only digits, and -1 after one message otherwise.
        /// </summary>
        internal static int inputChecker(string strCheck)
        {
            foreach (char chValue in strCheck.Trim())
            {
                if (!char.IsNumber(chValue) && !char.IsControl(chValue))
                {
                    MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// True when tested is greater than installed; empty text counts as 0.
        /// </summary>
        internal static bool IsQuantityTestedMoreInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            int intTested = 0, intInstalled = 0;
            int.TryParse(strQuantityTested, out intTested);
            int.TryParse(strQuantityInstalled, out intInstalled);
            return intTested > intInstalled;
        }

        /// <summary>
        /// Warns when the row of txtSender holds more tested than installed devices.
        /// </summary>
        internal static void checkTestedInstalled(TextBox txtSender, TextBox[] arrInstalled, TextBox[] arrTested)
        {
            for (int intRow = 0; intRow < arrInstalled.Length; intRow++)
            {
                if ((txtSender == arrInstalled[intRow] || txtSender == arrTested[intRow]) && IsQuantityTestedMoreInstalled(arrInstalled[intRow].Text, arrTested[intRow].Text))
                {
                    MessageBox.Show(strMsgTestInstallNotEql, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtSender.Select();
                }
            }
        }

        /// <summary>
        /// Opens the page's topic in the help file of the panel shown: the conventional help for
        /// PanelConfigutaion, else the file of the addressable panel type (ES50 uses the ES200 ids).
        /// </summary>
        internal static void ShowHelp(Control ctrlPage, bool bIsAddressable, int intId9200, int intIdES200, int intId9600, int intId9050, int intIdConv)
        {
            try
            {
                string strHelpFile;
                int intId;
                if (!bIsAddressable)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFile;
                    intId = intIdConv;
                }
                else if (SystemInformation.objFacp is Facp9200)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFile9200;
                    intId = intId9200;
                }
                else if (SystemInformation.objFacp is FacpES200)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFileES200;
                    intId = intIdES200;
                }
                else if (SystemInformation.objFacp is FacpES50)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFileES50;
                    intId = intIdES200;
                }
                else if (SystemInformation.objFacp is Facp9600)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFile9600;
                    intId = intId9600;
                }
                else if (SystemInformation.objFacp is Facp9050)
                {
                    strHelpFile = CustomerDetail.strStaticHelpFile9050;
                    intId = intId9050;
                }
                else
                {
                    return;
                }
                ctrlPage.Refresh();
                if (!System.IO.File.Exists(strHelpFile))
                    MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    Help.ShowHelp(ctrlPage, strHelpFile, HelpNavigator.TopicId, intId.ToString());
            }
            catch (Exception)
            {
            }
        }
    }
}
