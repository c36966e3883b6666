using System.Windows.Forms;
using System;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region "UDT EVENTS"

        private void radLockYec_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radLockYec.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue = "0";

                }
            }
        }

        private void radPiezoYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radPiezoYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue = "0";

                }
            }
        }

        private void radAckYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radAckYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue = "0";

                }
            }
        }

        private void radSilenceYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radSilenceYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue = "0";

                }
            }
        }

        private void radResetYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radResetYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusResetEnabled.strFeatureValue = "0";

                }
            }
        }

        private void radDrillYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (radDrillYes.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc = "Enabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = "1";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValueDesc = "Disabled";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue = "0";

                }
            }
        }

        private void lblLEDPiezoYes_CheckedChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (lblLEDPiezoNo.Checked)
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc = "Disabled";
                }
                else
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValueDesc = "Enabled";
                }
            }
        }

        private void cbxParaity_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxParaity.Text.Trim() == "None")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "None";
                }
                else if (cbxParaity.Text.Trim() == "Even")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "Even";
                }
                else if (cbxParaity.Text.Trim() == "Odd")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValueDesc = "Odd";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue = "2";

                }
            }
        }

        private void cbxDatabits_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxDatabits.Text.Trim() == "5")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "5";
                }
                else if (cbxDatabits.Text.Trim() == "6")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "6";
                }
                else if (cbxDatabits.Text.Trim() == "7")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "7";
                }
                else if (cbxDatabits.Text.Trim() == "8")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue = "3";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValueDesc = "8";

                }
            }
        }

        private void tbxOfflineTimer_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                try
                {
                    if (tbxOfflineTimer.Text.Trim().Length == 0)
                    {
                        tbxOfflineTimer.Text = "60";
                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue =
                            tbxOfflineTimer.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc =
                            tbxOfflineTimer.Text.Trim();
                        return;
                    }

                    int retValue = inPutCheckerDigit(tbxOfflineTimer.Text.Trim());
                    if (retValue == -1)
                    {
                        MessageBox.Show("Invalid value found. Please enter valid value between 0 to 255.", "Offline Timer",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxOfflineTimer.Text = "60";
                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue =
                            tbxOfflineTimer.Text.Trim();
                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc =
                            tbxOfflineTimer.Text.Trim();
                    }
                    else
                    {
                        int tempValue = int.Parse(tbxOfflineTimer.Text.Trim());
                        if (tempValue > 255)
                        {
                            tbxOfflineTimer.Text = "60";
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue =
                                tbxOfflineTimer.Text.Trim();
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc =
                                tbxOfflineTimer.Text.Trim();
                        }
                        else
                        {
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue =
                                tbxOfflineTimer.Text.Trim();
                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValueDesc =
                                tbxOfflineTimer.Text.Trim();
                        }
                    }

                }
                catch (Exception)
                {

                }
                finally
                {
                    lblConte.Text = "";
                }
            }
        }

        private void tbxOfflineTimer_Enter(object sender, EventArgs e)
        {
            lblConte.Text = "";
        }

        private void cbxPrinterSupervision_Leave(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxPrinterSupervision.Text == "Yes")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc = "Yes";
                }
                else if (cbxPrinterSupervision.Text == "No")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValueDesc = "No";
                }
            }
        }

        private void cbxStopBits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxStopBits.Text == "0.5")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "0.5";
                }
                else if (cbxStopBits.Text == "1")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "1";
                }
                else if (cbxStopBits.Text == "2")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValueDesc = "2";
                }
            }
        }

        private void cbxPortType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbxPortType.Text == "Parallel")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = "0";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc = "Parallel";
                }
                else if (cbxPortType.Text == "Serial")
                {
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValueDesc = "Serial";
                }
            }
        }

        private void gridAnnRelay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                int rowIndex = e.RowIndex;
                switch (rowIndex)
                {
                    case 0:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[0].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                            }
                        }
                        break;
                    case 1:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[1].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                            }
                        }
                        break;
                    case 2:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[2].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case 3:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[3].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                            }
                        }
                        break;
                    case 4:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[4].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case 5:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[5].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                            }
                        }
                        break;
                    case 6:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[6].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case 7:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[7].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }

                            }
                        }
                        break;
                    case 8:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[8].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    case 9:
                        {
                            if (e.ColumnIndex == 1)
                            {
                                udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValueDesc =
                                    gridAnnRelay["ColANNRelayType", rowIndex].Value.ToString();
                                for (int i = 0;
                                    i <
                                    udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault.Length;
                                    i++)
                                {
                                    if (udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault[i].strDesc ==
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValueDesc)
                                    {
                                        udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.strFeatureValue =
                                            udtFACPForDataPopulation.ConfigData.optionModules.annBus.annBusRelay[9].relayType.udtDefault[i].strVal;
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                }

            }
        }

        #endregion "UDT EVENTS" 

        #region "day light events"

        private void cbx_SMonth_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbx_SMonth_System.Text == "MARCH")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "3";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "MARCH";
                }
                else if (cbx_SMonth_System.Text == "APRIL")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "4";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "APRIAL";
                }
                else if (cbx_SMonth_System.Text == "MAY")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue = "5";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValueDesc = "MAY";
                }
            }
        }

        private void cbx_SWeek_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbx_SWeek_System.Text.Trim() == "WEEK 1")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK1";
                }
                else if (cbx_SWeek_System.Text.Trim() == "WEEK 2")
                {

                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK2";
                }
                else if (cbx_SWeek_System.Text.Trim() == "WEEK 3")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "3";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK3";
                }
                else if (cbx_SWeek_System.Text.Trim() == "WEEK 4")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "4";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "WEEK4";
                }
                else if (cbx_SWeek_System.Text == "LAST WEEK")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue = "5";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValueDesc = "LAST WEEK";
                }
            }
        }

        private void cbx_EMonth_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbx_EMonth_System.Text == "SEPTEMBER")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "9";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "SEPTEMBER";
                }
                else if (cbx_EMonth_System.Text == "OCTOBER")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "10";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "OCTOBER";
                }
                else if (cbx_EMonth_System.Text == "NOVEMBER")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValue = "11";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endMonth.strFeatureValueDesc = "NOVEMBER";

                }
            }
        }

        private void cbx_EWeek_System_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (boolForFirstTimeLoading)
            {
                boolValueUpdated = true;
                if (cbx_EWeek_System.Text.Trim() == "WEEK 1")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "1";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK1";
                }
                else if (cbx_EWeek_System.Text.Trim() == "WEEK 2")
                {

                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "2";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK2";
                }
                else if (cbx_EWeek_System.Text.Trim() == "WEEK 3")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "3";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK3";
                }
                else if (cbx_EWeek_System.Text.Trim() == "WEEK 4")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "4";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "WEEK4";
                }
                else if (cbx_EWeek_System.Text.Trim() == "LAST WEEK")
                {
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValue = "5";
                    udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.endWeek.strFeatureValueDesc = "LAST WEEK";
                }
            }
        }

        #endregion "day light events"
    }
}
