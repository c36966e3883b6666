/*
 * Event handlers for the conventional automatic-initiating-devices page copy each edit from the
 * controls into a record-of-completion object. When bIsAddressable is true they use
 * SystemInformation.objFacp, and otherwise PanelConfigutaion.udtFACPForDataPopulation. The
 * SystemInformation alias keeps the PKPlus class apart from the WinForms class of the same name.
 * Most handlers first raise that side's change flag unless its loading flag is set. Check boxes
 * and radio buttons store strTrue or strFalse, numeric boxes drop non-digit keys on KeyPress and
 * validate on Leave, the zone grid writes into lstZoneInfn by row, and F1 opens a help file chosen
 * by panel type.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.NFPA;
using Honeywell.Zenvefen.PKPackage.GUI;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;

namespace ApplicationNFPA
{
    public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets or clears the coded device-type flag for area smoke detectors. The change flag is
        /// raised only outside loading, so filling the controls from saved data does not mark the
        /// project as changed. The record write further down still runs in both cases.
        /// </summary>
        private void chkCodedDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            // bIsAddressable picks which pair of static objects the handler touches. The same
            // switch is repeated for the flag and again for the stored value, so both must be kept
            // in agreement when a branch is edited.
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                // Non-addressable projects use PanelConfigutaion's own loading and change flags
                // instead of the SystemInformation ones.
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }            

            // The value is stored as the text held in strTrue or strFalse, not as a bool.
            if(chkCodedDeviceAreaSmokeDetectors.Checked)
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
            }
            else
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Same pattern as the coded box, for the transmitter device type. This handler does not
        /// clear any other device type, so it can be checked alongside them.
        /// </summary>
        private void chkTransmitterDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }            

            if(chkTransmitterDeviceAreaSmokeDetectors.Checked)
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
            }
            else
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Not applicable excludes the other device types. Checking it stores strTrue, then clears
        /// and disables the addressable, conventional, coded and transmitter boxes. Unchecking it
        /// stores strFalse and enables them again.
        /// </summary>
        private void chkNotApplDeviceAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(chkNotApplDeviceAreaSmokeDetectors.Checked)
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;

                // Boxes are unchecked before they are disabled so that no device type stays
                // selected beside not-applicable. Each box that was checked raises its own
                // CheckedChanged event, which lets its handler store strFalse.
                chkAddrDeviceAreaSmokeDetectors.Checked = false;
                chkConvDeviceAreaSmokeDetectors.Checked = false;
                chkCodedDeviceAreaSmokeDetectors.Checked = false;
                chkTransmitterDeviceAreaSmokeDetectors.Checked = false;

                chkAddrDeviceAreaSmokeDetectors.Enabled = false;
                chkConvDeviceAreaSmokeDetectors.Enabled = false;
                chkCodedDeviceAreaSmokeDetectors.Enabled = false;
                chkTransmitterDeviceAreaSmokeDetectors.Enabled = false;
            }
            else                
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;

                // Only Enabled is restored. Boxes cleared earlier stay unchecked, so the user has
                // to choose the device types again.
                chkAddrDeviceAreaSmokeDetectors.Enabled = true;
                chkConvDeviceAreaSmokeDetectors.Enabled = true;
                chkCodedDeviceAreaSmokeDetectors.Enabled = true;
                chkTransmitterDeviceAreaSmokeDetectors.Enabled = true;
            }
        }

        /// <summary>
        /// Ionization and photoelectric are separate flags, and neither handler clears the other,
        /// so both can be true at once.
        /// </summary>
        private void chkIonizationAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }            

            // There are no braces here. The first else pairs with the inner if(bIsAddressable) and
            // the second with if(Checked). Adding a statement to any branch needs braces to keep
            // this pairing.
            if(chkIonizationAreaSmokeDetectors.Checked)
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
            else
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
        }

        private void chkPhotoelectricAreaSmokeDetectors_CheckedChanged(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(chkPhotoelectricAreaSmokeDetectors.Checked)
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
            else
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
        }

        /// <summary>
        /// Enabled and disabled are kept in two fields, alrmEnabled and alrmDisabled, and this
        /// handler writes only alrmEnabled. When this radio loses its check it stores strFalse, so
        /// radDisabledAlarmVerification_CheckedChanged is what keeps the other field in step.
        /// </summary>
        private void radEnabledAlarmVerification_CheckedChanged(object sender, System.EventArgs e)
        {
            // These fully qualified names refer to the same classes that the SystemInformation
            // alias and the PanelConfigutaion name refer to elsewhere in the file.
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(radEnabledAlarmVerification.Checked)
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strTrue;
            }
            else
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Mirror of the enabled handler for alrmDisabled. When a click moves the check from one
        /// button to the other, both handlers run, leaving one field strTrue and the other
        /// strFalse.
        /// </summary>
        private void radDisabledAlarmVerification_CheckedChanged(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!PanelConfigutaion.bIsPanelLoading)
                {
                    PanelConfigutaion.boolValueUpdated = true;  
                }
            }            

            if(radDisabledAlarmVerification.Checked)
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strTrue;
            }
            else
            {
                if(bIsAddressable)
                    SystemInformation.objFacp.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
                else
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.alrmDisabled.strFeatureValue = strFalse;
            }
        }

        /// <summary>
        /// Drops any key that is neither a number nor a control character such as Backspace.
        /// char.IsNumber also accepts Unicode numerals beyond 0-9, and pasted text never passes
        /// through here, so the Leave handler checks the text again. The change flag is raised
        /// before the filter, so even a rejected key marks the data as changed.
        /// </summary>
        private void txtSeconds_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }
            if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Checks the seconds text and stores it. If inputCheckerQuantity returns -1 for non-empty
        /// text, focus goes back to the box and the method returns before the record is written, so
        /// the old value stays stored. Empty text skips the check and is stored as an empty string.
        /// Unlike the device counts, seconds is not passed through fnNumOfDevicesAllowed.
        /// </summary>
        private void txtSeconds_Leave(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }
            // Only non-empty text is checked, and the null test guards the Trim call.
            if(txtSeconds.Text != null)
            {
                if(txtSeconds.Text.Trim().Length > 0)
                {
                    int iInputCheckerIndex = inputCheckerQuantity(txtSeconds.Text.Trim());

                    if(iInputCheckerIndex == -1) //If user enters data other than 0-9                    
                    {
                        // Focus returns to the box while the record keeps its previous seconds
                        // value.
                        txtSeconds.Select();
                        return;
                    }
                }                
            }

            if(bIsAddressable)
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            else
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;            
        }
        
        /// <summary>
        /// Same key filter as txtSeconds_KeyPress, for the manual pull station count.
        /// </summary>
        private void txtNumManualPullStation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }      
            
            if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Validates the manual pull station count, normalizes it and stores it. Example: the user
        /// types "12" and inputCheckerQuantity accepts it. The box then shows whatever
        /// fnNumOfDevicesAllowed returns, and that returned text, not the typed one, is stored.
        /// </summary>
        private void txtNumManualPullStation_Leave(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(txtNumManualPullStation.Text != null)
            {
                if(txtNumManualPullStation.Text.Trim().Length > 0)
                {
                    int iInputCheckerIndex = inputCheckerQuantity(txtNumManualPullStation.Text.Trim());

                    if(iInputCheckerIndex == -1) //If user enters data other than 0-9                    
                    {
                        txtNumManualPullStation.Select();
                        return;
                    }
                }                
            }

            // Empty text is not passed to fnNumOfDevicesAllowed and is stored as an empty string.
            if(txtNumManualPullStation.Text != "")
            {
                // Writing the result back into the box before storing keeps the displayed value
                // and the stored value identical.
                txtNumManualPullStation.Text = fnNumOfDevicesAllowed(txtNumManualPullStation.Text);
            }
            if(bIsAddressable)
                SystemInformation.objFacp.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;
            else
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = txtNumManualPullStation.Text;

        }

        /// <summary>
        /// Key filter for the area smoke detector count, with the same rules as the other numeric
        /// boxes.
        /// </summary>
        private void txtNumAreaSmokeDetect_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }            
            
            if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }            
        }

        /// <summary>
        /// Same validate, normalize and store sequence as the manual pull station count, but the
        /// target is areaSmokeDetectors.numOfDevices.
        /// </summary>
        private void txtNumAreaSmokeDetect_Leave(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(txtNumAreaSmokeDetect.Text != null)
            {
                if(txtNumAreaSmokeDetect.Text.Trim().Length > 0)
                {
                    int iInputCheckerIndex = inputCheckerQuantity(txtNumAreaSmokeDetect.Text.Trim());

                    if(iInputCheckerIndex == -1) //If user enters data other than 0-9                    
                    {
                        txtNumAreaSmokeDetect.Select();
                        return;
                    }
                }                
            }

            if(txtNumAreaSmokeDetect.Text != "")
            {
                // fnNumOfDevicesAllowed receives the untrimmed Text, while the check above used
                // the trimmed copy.
                txtNumAreaSmokeDetect.Text = fnNumOfDevicesAllowed(txtNumAreaSmokeDetect.Text);
            }

            if(bIsAddressable)
                SystemInformation.objFacp.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
            else
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = txtNumAreaSmokeDetect.Text;
        }

        /// <summary>
        /// Key filter for the alarm verification device count.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }

            if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }            
        }

        /// <summary>
        /// Stores the alarm verification device count and derives the seconds value from it,
        /// replacing whatever the seconds box held. A count rejected by inputCheckerQuantity
        /// returns early and leaves both the count and seconds unchanged.
        /// </summary>
        private void txtNumOfDevicesAlarmVerification_Leave(object sender, System.EventArgs e)
        {
            if(bIsAddressable)
            {
                if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                {
                    Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                }
            }
            else
            {
                if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                {
                    Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                }
            }
            
            if(txtNumOfDevicesAlarmVerification.Text != null)
            {
                if(txtNumOfDevicesAlarmVerification.Text.Trim().Length > 0)
                {
                    int iInputCheckerIndex = inputCheckerQuantity(txtNumOfDevicesAlarmVerification.Text.Trim());

                    if(iInputCheckerIndex == -1) //If user enters data other than 0-9                    
                    {
                        txtNumOfDevicesAlarmVerification.Select();
                        return;
                    }
                }                
            }

            // Empty text skips normalization. The same emptiness test then decides the seconds
            // value below.
            if(txtNumOfDevicesAlarmVerification.Text != "")
            {
                txtNumOfDevicesAlarmVerification.Text = fnNumOfDevicesAllowed(txtNumOfDevicesAlarmVerification.Text);
            }

            //Set the Seconds field according to the number of devices
            if(txtNumOfDevicesAlarmVerification.Text != "")
            {
                // Worked cases: "5" or "007" parse to a positive number and give "60", while "0"
                // gives "0". Convert.ToInt32 runs on the normalized text, so it relies on
                // fnNumOfDevicesAllowed returning digits.
                if (Convert.ToInt32(txtNumOfDevicesAlarmVerification.Text) > 0)
                { 
                    txtSeconds.Text = "60";
                }
                else
                { 
                    txtSeconds.Text = "0";
                }
            }
            else
            {
                    // A cleared count also resets seconds to "0", and the empty count itself is
                    // stored as an empty string.
                    txtSeconds.Text = "0";
            }

            // Setting txtSeconds.Text in code does not raise its Leave event, so the seconds value
            // is written to the record here together with the count. A later manual entry in the
            // seconds box can still overwrite it through txtSeconds_Leave.
            if(bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                SystemInformation.objFacp.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = txtNumOfDevicesAlarmVerification.Text;
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.alarmVerification.seconds.strFeatureValue = txtSeconds.Text;
            }
        }

        /// <summary>
        /// For column index 2, which CellValueChanged maps to the zone quantity, a failing cell is
        /// given the fixed text "Supervisory AR ". Errors in other columns get no action. While
        /// this handler is attached to DataError, the grid does not show its default error dialog,
        /// and any exception raised here is swallowed.
        /// </summary>
        private void gridZoneInfn_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                int iRowIndex = e.RowIndex;
                int iColIndex = e.ColumnIndex;

                if(iColIndex == 2)
                {
                    gridZoneInfn[iColIndex, iRowIndex].Value = "Supervisory AR ";
                }
            }
            catch(Exception exp)
            {

            }
        }

        /// <summary>
        /// Opens context help on F1. For addressable projects the help file and topic depend on the
        /// runtime type of SystemInformation.objFacp, and a panel that is none of Facp9200,
        /// Facp9600 or Facp9050 gets no help and no message. Non-addressable projects open the
        /// generic file. In each branch, fileExists returning -1 shows strMessage and stops, and
        /// any exception is swallowed.
        /// </summary>
        private void uctrlNFPASLCAutomaticInitiatingDevicesConventional_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            try
            {                
                if(bIsAddressable)
                {
                    if(SystemInformation.objFacp is Facp9200)
                    {
                        this.Refresh();

                        int iFileIndex = fileExists(CustomerDetail.strStaticHelpFile9200);

                        if(iFileIndex == -1)
                        {
                            MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        // HelpNavigator.TopicId takes the topic number as its parameter, so the
                        // enum member is converted to its integer value and then to a string.
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.SignalingLineCircuit).ToString());
                    }
                    else if(SystemInformation.objFacp is Facp9600)
                    {
                        this.Refresh();

                        int iFileIndex = fileExists(CustomerDetail.strStaticHelpFile9600);

                        if(iFileIndex == -1)
                        {
                            MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }

                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.SignalingLineCircuit).ToString());
                    }
                    else if(SystemInformation.objFacp is Facp9050)
                    {
                        this.Refresh();

                        int iFileIndex = fileExists(CustomerDetail.strStaticHelpFile9050);

                        if(iFileIndex == -1)
                        {
                            MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        
                        Help.ShowHelp(this, CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.SignalingLineCircuit).ToString());
                    }

                }
                else
                {
                    this.Refresh();

                    int iFileIndex = fileExists(CustomerDetail.strStaticHelpFile);

                    if(iFileIndex == -1)
                    {
                        MessageBox.Show(strMessage, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    
                    // The non-addressable branch uses the ZonesROC topic instead of
                    // SignalingLineCircuit, which the panel-specific files use.
                    Help.ShowHelp(this, CustomerDetail.strStaticHelpFile, HelpNavigator.TopicId, Convert.ToInt32(Honeywell.Zenvefen.PKPackage.GUI.HelpIds.HelpID.ZonesROC).ToString());

                }
                 
            }
            catch(Exception exp)
            {

            }
        }

        /// <summary>
        /// Stores a zone grid edit into lstZoneInfn, using the grid row index as the list index, so
        /// grid rows and list entries must stay in the same order and count. Values are written
        /// into PanelConfigutaion.udtFACPForDataPopulation. A null cell value or a row past the end
        /// of the list throws, and the exception is swallowed with the record left unchanged.
        /// </summary>
        private void gridZoneInfn_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if(bIsAddressable)
                {
                    if(!Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.bFirstTimeLoading)
                    {
                        Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.boolDataChange = true;  
                    }
                }
                else
                {
                    if(!Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.bIsPanelLoading)
                    {
                        Honeywell.Zenvefen.PKPackage.GUI.PanelConfigutaion.boolValueUpdated = true;  
                    }
                }            
            
                // The edited column is matched by name against columns 1, 0 and 2 for zone type,
                // description and quantity. An edit in any other column stores nothing.
                if(gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[1].Name.ToString())
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].zoneType.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else if(gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[0].Name.ToString())
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].zoneDescription.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
                else if(gridZoneInfn.Columns[e.ColumnIndex].Name == gridZoneInfn.Columns[2].Name.ToString())
                {
                    // If inputCheckerZoneInfn returns -1, the method returns before storing, so
                    // the cell keeps the rejected text while the record keeps its previous
                    // quantity.
                    int iInputCheckerIndex = inputCheckerZoneInfn(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString());

                    if(iInputCheckerIndex == -1) //If user enters data other than 0-9                    
                    {                        
                        return;
                    }                    

                    if(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                    {
                        // The normalized quantity is written back into the cell before storing, so
                        // the record receives the value fnNumOfDevicesAllowedPerZone returned.
                        // Empty text skips normalization and is stored as empty.
                        gridZoneInfn[e.ColumnIndex, e.RowIndex].Value = fnNumOfDevicesAllowedPerZone(gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString());
                    }                    
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.lstZoneInfn[e.RowIndex].quantity.strFeatureValue = gridZoneInfn[e.ColumnIndex, e.RowIndex].Value.ToString();
                }
            }
            catch(Exception exp)
            {

            }
        }

        /// <summary>
        /// Sets up the grid's editing TextBox each time a cell enters edit mode. For column 2 it
        /// allows at most 3 characters, such as "999", and attaches the digit filter, removing the
        /// handler first so repeated edits never attach it twice. The grid reuses one editing
        /// TextBox for many cells, so for other columns the filter is removed and MaxLength is
        /// reset from the cell's MaxInputLength.
        /// </summary>
        private void gridZoneInfn_EditingControlShowing(object sender, System.Windows.Forms.DataGridViewEditingControlShowingEventArgs e)
        {
            if(gridZoneInfn.CurrentCell.ColumnIndex == 2) //Desired Column
            {
                TextBox tb = e.Control as TextBox;
                if(tb != null)
                {
                    tb.MaxLength= 3;
                    tb.ReadOnly = false;
                    tb.KeyPress -= new KeyPressEventHandler(txtEditQuantity_KeyPress);
                    tb.KeyPress += new KeyPressEventHandler(txtEditQuantity_KeyPress);
                }
            }
            else
            {
                TextBox tb = e.Control as TextBox;
                if(tb != null)
                {
                    tb.KeyPress -= new KeyPressEventHandler(txtEditQuantity_KeyPress);
                    // If the current cell is not a DataGridViewTextBoxCell, MaxLength keeps
                    // whatever value it had.
                    DataGridViewTextBoxCell cell = gridZoneInfn.CurrentCell as DataGridViewTextBoxCell;
                    if(cell != null)
                    {
                        tb.MaxLength = cell.MaxInputLength;
                    }
                }
            }
        }


        /// <summary>
        /// Digit filter for the grid's quantity editor. Unlike the text-box filters it raises no
        /// change flag, because CellValueChanged sets that flag once the edit is committed.
        /// </summary>
        private void txtEditQuantity_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

    }
}
