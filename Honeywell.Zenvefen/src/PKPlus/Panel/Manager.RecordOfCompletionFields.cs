/*
 * Fills the completion-record and inspection-testing sections of a panel object from its device
 * configuration and system settings. FillFACPROCCommonFields works in three steps. It first
 * resolves device type descriptions from the lookup tables. It then writes per-loop occupied-slot
 * counts obtained from getNumberOfDevicesPresent. Finally it copies the loop style descriptions
 * into the circuit style fields. The other helpers scan the same detector and module arrays,
 * treating a slot as occupied when its address text is non-empty. Every helper except
 * FillFACPROCCommonFields catches exceptions and reports them as false or -1.
 */
using System;
using System.Collections;
using System.Windows.Forms; 

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Static, so a single list is shared by every Manager instance and lasts as long as the
        /// process; the same holds for the three fields below.
        /// </summary>
        public static ArrayList arrVerifyData = new ArrayList();
        private static string strVersionNum = "";
        /// <summary>
        /// Holds objects of any type, since an ArrayList is untyped; readers must cast what they
        /// take out.
        /// </summary>
        public static ArrayList arrEventCodeDevMapPriCS = new ArrayList();
        public static ArrayList arrEventCodeDevMapSecCS = new ArrayList();

        /// <summary>
        /// Function to validate whether the Tested Quantity is greater than the installed Quantity
        /// </summary>
        /// <param name="strQuantityNAC">Quantity in the NAC</param>
        /// <param name="strQuantityInstalled">Qunatity installed on the panel [Automatically Incremented/Decremented]</param>
        /// <param name="strQuantityTested">Quantity Tested</param>
        /// <returns>True - If quantity tested is greater than quantity installed.
        /// False - Otherwide</returns>
        private bool IsTestedGreaterThanInstalled(string strQuantityNAC, string strQuantityInstalled, string strQuantityTested)
        {
            // Each quantity string that is null or empty counts as 0. Text that is not a whole
            // number, such as "abc" or " ", makes Convert.ToInt32 throw FormatException. A value
            // beyond the int range throws OverflowException. Both are caught below and give false.
            try
            {
                int nTested = 0;
                int nInstalled = 0;
                int nInstalledOnNAC = 0;

                if (strQuantityNAC != null && strQuantityNAC != "")
                {
                    nInstalledOnNAC = Convert.ToInt32(strQuantityNAC);
                }

                if (strQuantityTested != null && strQuantityTested != "")
                {
                    nTested = Convert.ToInt32(strQuantityTested);
                }

                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    nInstalled = Convert.ToInt32(strQuantityInstalled);
                }

                // Tested is compared against the sum of both installed quantities. For NAC "2",
                // installed "3" and tested "6", 6 > 5 gives true. Tested "5" gives false, because
                // equal is not greater.
                if (nTested > (nInstalled + nInstalledOnNAC))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // A parse failure returns the same false as a valid "not greater" result, so the
                // caller cannot tell the two apart.
                return false;
            }
        }

        /// <summary>
        /// Function to Fill the Common Fields in the FACP - FireControl
        /// </summary>
        /// <param name="objFACP">FACP Object containing SFF</param>
        /// <returns>0 - Success</returns>
        public int FillFACPROCCommonFields(ref FACP objFACP)
        {
            // For each module, the type table is searched linearly for the first entry whose
            // strVal equals the module's type code, and that entry's strDesc becomes the module's
            // description. The break keeps the first match when the table has duplicate codes. A
            // module with no match keeps whatever description it already had.
            int nLength = objFACP.deviceConfigData.module.Length;
            for (int i = 0; i < nLength; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtModuleTypes.Length; j++)
                {
                    // Null table slots are skipped. The module entries themselves are dereferenced
                    // without a check, and this method has no try block, so any exception here
                    // propagates to the caller.
                    if (objFACP.deviceConfigData.udtModuleTypes[j] != null)
                    {
                        if (objFACP.deviceConfigData.udtModuleTypes[j].strVal == objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[j].strDesc;
                            break;
                        }
                    }
                }
            }
            // Same first-match description lookup, here for detectors against the detector type
            // table.
            int nDetectorLength = objFACP.deviceConfigData.detector.Length;
            for (int i = 0; i < nDetectorLength; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                {
                    if (objFACP.deviceConfigData.udtDetectorTypes[j] != null)
                    {
                        if (objFACP.deviceConfigData.udtDetectorTypes[j].strVal == objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                            break;
                        }
                    }
                }
            }
            // These panel types get three separate loop counts. ES200 and ES50 are listed here but
            // not in getNumberOfDevicesPresent's multi-loop test. For them, loop 1 therefore
            // receives the count of every slot on the panel, and loops 2 and 3 receive 0.
            if ((
                    (objFACP is Facp9600)
                    || (objFACP.PanelRevisionId == 5)
                    || (objFACP is Facp9900)
                    || (objFACP is FacpES200)
                    || (objFACP is FacpES50)
                    || (objFACP is FacpES1000)
                ))
            {
                //To get the number of devices of each loop
                int nDevicesLoop1 = getNumberOfDevicesPresent(1, objFACP);
                // -1 means the count threw an exception; the quantity fields are then left holding
                // their previous values.
                if (nDevicesLoop1 != -1)
                {
                    // Either branch writes the decimal count (for example 12 becomes "12") into
                    // both the completion-record and the inspection-testing quantity for the loop,
                    // keeping the two sections equal.
                    if (nDevicesLoop1 != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = Convert.ToString(nDevicesLoop1);
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = Convert.ToString(nDevicesLoop1);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = "0";
                    }
                }

                // Loop 2 covers the middle third of the detector and module arrays on multi-loop
                // panels; see getNumberOfDevicesPresent.
                int nDevicesLoop2 = getNumberOfDevicesPresent(2, objFACP);
                if (nDevicesLoop2 != -1)
                {
                    if (nDevicesLoop2 != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue = Convert.ToString(nDevicesLoop2);
                        objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureValue = Convert.ToString(nDevicesLoop2);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop2.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop2.quantity.strFeatureValue = "0";
                    }
                }

                // Loop 3 covers the last third of the arrays, including any remainder left by the
                // division into thirds.
                int nDevicesLoop3 = getNumberOfDevicesPresent(3, objFACP);
                if (nDevicesLoop3 != -1)
                {
                    if (nDevicesLoop3 != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop3.quantity.strFeatureValue = Convert.ToString(nDevicesLoop3);
                        objFACP.inspectionTesting.signalingLineCircuitLoop3.quantity.strFeatureValue = Convert.ToString(nDevicesLoop3);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop3.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop3.quantity.strFeatureValue = "0";
                    }
                }
            }
            else
            {
                // Loop number 0 takes the whole-panel branch of getNumberOfDevicesPresent, so
                // every occupied slot is counted. Only the loop 1 fields are written; the loop 2
                // and 3 quantities are not touched on these panels.
                int nDevices = getNumberOfDevicesPresent(0, objFACP);
                if (nDevices != -1)
                {
                    if (nDevices != 0)
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = Convert.ToString(nDevices);
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = Convert.ToString(nDevices);
                    }
                    else
                    {
                        objFACP.recordOfCompletion.signalLineCircuitsLoop1.quantity.strFeatureValue = "0";
                        objFACP.inspectionTesting.signalingLineCircuitLoop1.quantity.strFeatureValue = "0";
                    }
                }
            }

            // The description of loop 1's style, not its raw value, is copied. It therefore
            // depends on strFeatureValueDesc having been filled before this call; a null
            // description is copied as null. This assignment and those below run for every panel
            // type.
            objFACP.recordOfCompletion.signalLineCircuitsLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.signalingLineCircuitLoop1.styles.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.recordOfCompletion.alarmInitiatingCircuitsLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop1.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            // Every alarm-initiating device type gets loop 1's style as its circuit style,
            // whichever loop those devices are actually on.
            objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmInitiatingDevice.otherAlarmInitiatingDevice.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            // Notification appliance circuit styles likewise all come from loop 1's style.
            objFACP.inspectionTesting.alarmNotificationAppliance.bells.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmNotificationAppliance.horns.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmNotificationAppliance.chimes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmNotificationAppliance.strobes.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmNotificationAppliance.speakers.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.alarmNotificationAppliance.otherAlarmNotificationAppliances.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            // Supervisory signal device circuit styles are also taken from loop 1's style, through
            // the other supervisory device below.
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;
            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;

            objFACP.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop1style.strFeatureValueDesc;


            // This list is narrower than the one used for the loop counts. ES1000, ES200 and ES50
            // get loop 2 and 3 quantities above, but their loop 2 and 3 style fields are not
            // written here.
            if ((
                    (objFACP is Facp9600)
                    || (objFACP.PanelRevisionId == 5)
                    || (objFACP is Facp9900)
                ))
            {
                // Loop 2 fields take loop2style's description, and loop 3 fields below take
                // loop3style's, instead of the loop 1 style used above.
                objFACP.recordOfCompletion.signalLineCircuitsLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                objFACP.inspectionTesting.signalingLineCircuitLoop2.styles.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;


                objFACP.recordOfCompletion.signalLineCircuitsLoop3.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc;
                objFACP.inspectionTesting.signalingLineCircuitLoop3.styles.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc;


                objFACP.recordOfCompletion.alarmInitiatingCircuitsLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop2.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop2style.strFeatureValueDesc;

                objFACP.recordOfCompletion.alarmInitiatingCircuitsLoop3.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc;
                objFACP.recordOfCompletion.alrmNotDevCircuitsNASLoop3.style.strFeatureValue = objFACP.systemConfigData.generalSystemSettings.loop3style.strFeatureValueDesc;
            }

            // The method always returns 0 when it completes; a failure surfaces as a propagated
            // exception, not as a different return value.
            return 0;
        }

        /// <summary>
        /// function to get total number of devices present on the loop - used to autofill left for  footPrint 
        /// </summary>
        /// <param name="LoopNumber"></param>
        /// <param name="objFACP"></param>
        /// <returns></returns>
        private int getNumberOfDevicesPresent(int LoopNumber, FACP objFACP)
        {
            // A slot counts as occupied when its DeviceAddress text is non-null and non-empty.
            // Occupied detectors and modules are added into one total. Any exception, such as a
            // null slot in either array, makes the method return -1.
            try
            {
                int count = 0;

                // Use different arithmetic depending on FACP capacity
                if ((
                        (objFACP is Facp9600)
                        || (objFACP.PanelRevisionId == 5)
                        || (objFACP is Facp9900)
                        || (objFACP is FacpES1000)
                    ))
                {
                    // On multi-loop panels each array is split into thirds by integer division.
                    // For a length L, loop 1 is [0, L/3), loop 2 is [L/3, 2L/3) and loop 3 is
                    // [2L/3, L). With 318 detectors, loop 1 covers indexes 0 to 105.
                    if (LoopNumber == 1)
                    {
                        // Noncontiguous IDs
                        int LoopDetector1Length = objFACP.deviceConfigData.detector.Length / 3;
                        for (int i = 0; i < LoopDetector1Length; i++)
                        {
                            if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                        // Noncontiguous IDs
                        int LoopModule1Length = objFACP.deviceConfigData.module.Length / 3;
                        for (int i = 0; i < LoopModule1Length; i++)
                        {
                            if ((objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                    }
                    else if (LoopNumber == 2)
                    {
                        // Noncontiguous IDs
                        int LoopDetector2Length = objFACP.deviceConfigData.detector.Length / 3;
                        // With 318 detectors this covers indexes 106 to 211. The upper bound is 2
                        // * (L/3), not 2L/3, so for L = 10 it stops at 6.
                        for (int i = LoopDetector2Length; i < (2 * LoopDetector2Length); i++)
                        {
                            if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                        // Noncontiguous IDs
                        int LoopModule2Length = objFACP.deviceConfigData.module.Length / 3;
                        for (int i = LoopModule2Length; i < (2 * LoopModule2Length); i++)
                        {
                            if ((objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                    }
                    else if (LoopNumber == 3)
                    {
                        // Noncontiguous IDs
                        int LoopDetector3Length = objFACP.deviceConfigData.detector.Length / 3;
                        // Runs to the full array length, so loop 3 absorbs the remainder of the
                        // division. A length of 10 splits as 3, 3 and 4 slots.
                        for (int i = (2 * LoopDetector3Length); i < (objFACP.deviceConfigData.detector.Length); i++)
                        {
                            if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                        // Noncontiguous IDs
                        int LoopModule3Length = objFACP.deviceConfigData.module.Length / 3;
                        // Modules are split into thirds independently of detectors, so the two
                        // arrays may have different lengths.
                        for (int i = (2 * LoopModule3Length); i < (objFACP.deviceConfigData.module.Length); i++)
                        {
                            if ((objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                                && (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != ""))
                            {
                                count++;
                            }
                        }
                    }
                }
                else if (LoopNumber <= 1) // Contigious IDs
                {
                    // Panels outside the multi-loop types have one loop: loop 1 (or 0, the whole
                    // panel) counts every slot, and loops 2 and 3 hold no devices.
                    int DetectorLoop1Length = objFACP.deviceConfigData.detector.Length;
                    // Negative loop numbers also satisfy LoopNumber <= 1 and receive this
                    // whole-panel count.
                    for (int i = 0; i < DetectorLoop1Length; i++)
                    {
                        if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                            && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                        {
                            count++;
                        }
                    }
                    int ModuleLoop1Length = objFACP.deviceConfigData.module.Length;
                    for (int i = 0; i < ModuleLoop1Length; i++)
                    {
                        if ((objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                            && (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != ""))
                        {
                            count++;
                        }
                    }
                }
                // On a multi-loop panel, a loop number other than 1, 2 or 3 matches no branch and
                // returns 0, as loops above 1 do on the other panels.
                return count;
            }
            catch (Exception)
            {
                // The -1 result is what FillFACPROCCommonFields checks to leave its quantity
                // fields unchanged.
                return -1;
            }
        }

        /// <summary>
        ///  Function to validate whether all the devices has Alarm verification enabled
        /// </summary>
        /// <param name="objFACP"></param>
        /// <param name="count">The number of devices which has AV Enabled</param>
        /// <returns>true if all the devices has Alarm verification enabled, else false</returns>
        private bool alarmVerificationDetectors(FACP objFACP, ref int count)
        {
            // Only detectors are examined; modules are not. An occupied slot whose flag is "1"
            // adds one to count. A flag of "0" makes the result false. Any other flag text,
            // including null or empty, does neither. For occupied flags "1", "0" and "1" with
            // count starting at 0, count ends at 2 and the method returns false.
            try
            {
                bool flag = true;
                int length = objFACP.deviceConfigData.detector.Length;
                // With no occupied detectors the loop changes nothing: the result is true and
                // count keeps the value it came in with.
                for (int i = 0; i < length; i++)
                {
                    if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                        && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                    {
                        if (objFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "1")
                        {
                            // count is added to and never reset, so the caller's starting value is
                            // part of the result.
                            count = count + 1;
                        }
                        else if (objFACP.deviceConfigData.detector[i].AlarmVerificationEnabled.strFeatureValue == "0")
                        {
                            flag = false;
                        }
                    }
                }

                return flag;
            }
            catch (Exception)
            {
                // On an exception the result is false, but any increments already made to count
                // stay in place.
                return false;
            }
        }


        /// <summary>
        /// Function to get the number of devices configured in the panel based on Device Type
        /// </summary>
        /// <param name="nDeviceType">Device Type</param>
        /// <param name="objFACP">Reference to FACP object containing SFF</param>
        /// <returns>-1 - Failure, count>=0 - Total Configured Count</returns>
        private int getNumberOfDevicesConfigured(int nDeviceType, FACP objFACP)
        {
            // The device type is matched by comparing the stored code with
            // Convert.ToString(nDeviceType). So 5 matches "5" but not "05" or " 5". Detectors and
            // modules are both counted.
            try
            {
                int count = 0;
                int i = 1;
                string deviceTypeDesc = "";
                int nLength = objFACP.deviceConfigData.detector.Length;
                for (i = 0; i < nLength; i++)
                {
                    if ((objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
                        && (objFACP.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != ""))
                    {
                        if (objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue == Convert.ToString(nDeviceType))
                        {
                            count++;
                            deviceTypeDesc = objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                            // When a matched detector has no description yet, it is looked up in
                            // the detector type table and written back onto the detector, so this
                            // count also changes objFACP. A null entry in the table met before a
                            // match throws, and the method then returns -1.
                            if (deviceTypeDesc == null)
                            {
                                int nModuleLength = objFACP.deviceConfigData.udtDetectorTypes.Length;
                                for (int j = 0; j < nModuleLength; j++)
                                {
                                    if (objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtDetectorTypes[j].strVal)
                                    {
                                        objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                                        deviceTypeDesc = objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Modules are matched the same way, and a missing description is filled from the
                // module type table.
                int nModLength = objFACP.deviceConfigData.module.Length;
                for (i = 0; i < nModLength; i++)
                {
                    if ((objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
                        && (objFACP.deviceConfigData.module[i].DeviceAddress.strFeatureValue != ""))
                    {
                        if (objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == Convert.ToString(nDeviceType))
                        {
                            count++;
                            deviceTypeDesc = objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                            if (deviceTypeDesc == null)
                            {
                                int nModuleLength = objFACP.deviceConfigData.udtModuleTypes.Length;
                                for (int j = 0; j < nModuleLength; j++)
                                {
                                    if (objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == objFACP.deviceConfigData.udtModuleTypes[j].strVal)
                                    {
                                        objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtModuleTypes[j].strDesc;
                                        deviceTypeDesc = objFACP.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The total covers both arrays. For example, 4 detectors and 2 modules with code
                // "5" give 6 for nDeviceType 5.
                return count;
            }
            catch (Exception)
            {
                // Descriptions written before the exception stay written, even though -1 is
                // returned.
                return -1;
            }
        }
    }
}
