/*
 * Fills a panel object's inspection-and-testing form and its record-of-completion form from the
 * panel's own device and system configuration. Everything happens in one method that changes the
 * object passed in. It first copies type descriptions onto each detector and module. It then
 * builds installed-device totals by calling getNumberOfDevicesConfigured once per type code, where
 * the first code in each group overwrites the field and later codes add to it; some codes depend
 * on the panel's runtime type or PanelRevisionId. After each group, IsTestedGreaterThanInstalled
 * decides whether the tested quantity is reset to "0". The method then fills annunciator types,
 * counts NACs by type code and sets the audible NAC quantity.
 */
using System;
using System.Xml.Serialization;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {

        /// <summary>
        /// Works through a fixed sequence of steps and changes objFACP in place. Counts are stored
        /// as decimal strings, so each adding step parses the field with Convert.ToInt32, adds, and
        /// writes it back. A field holding non-numeric text makes Convert.ToInt32 throw a
        /// FormatException; only the annunciator section catches exceptions, so such a failure
        /// leaves the forms partly filled. The single return gives 0. Each group must start with
        /// its overwriting step, or the additions would build on whatever the form held before this
        /// call.
        /// </summary>
        public int FillFACPITROCCommonFields(ref FACP objFACP)
        {
            // The three NAC codes are compared with each NAC's typeCode text through ToString, so
            // they match only the exact strings "0", "1" and "2"; a stored value such as "01" or "
            // 1" is not counted under any of them.
            int TYPECODE_ALTERNATE_EVAC = 0, TYPECODE_NON_ALTERNATE_EVAC = 1, TYPECODE_AUXILARY = 2;
            // The detector count is read once. The inner loop re-reads the length of the type
            // table on every pass, and that table can differ in size from the detector array.
            int numOfDetector = objFACP.deviceConfigData.detector.Length;

            #region // DESCRIPTION: DetectorType description
            // For each detector, this scans the detector-type table in order for an entry whose
            // strVal equals the detector's stored type value, and copies that entry's strDesc as
            // the description. A detector with no matching entry keeps whatever description it
            // already had.
            for (int i = 0; i < numOfDetector; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtDetectorTypes.Length; j++)
                {
                    // Null slots in the type table are skipped, so the table may have gaps without
                    // breaking the scan.
                    if (objFACP.deviceConfigData.udtDetectorTypes[j] != null)
                    {
                        if (objFACP.deviceConfigData.udtDetectorTypes[j].strVal == objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
                        {
                            objFACP.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = objFACP.deviceConfigData.udtDetectorTypes[j].strDesc;
                            // The break stops at the first match, so if two table entries share
                            // the same strVal, the earlier entry's description wins. For example,
                            // entries [null, {strVal "5", strDesc A}, {strVal "5", strDesc B}]
                            // give a type-"5" detector the description A.
                            break;
                        }
                    }
                }
            }
            #endregion
            #region // DESCRIPTION: Module description
            // Modules get the same first-match description lookup, this time against the
            // module-type table. Unmatched modules also keep their existing description.
            int numOfModules = objFACP.deviceConfigData.module.Length;
            for (int i = 0; i < numOfModules; i++)
            {
                for (int j = 0; j < objFACP.deviceConfigData.udtModuleTypes.Length; j++)
                {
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
            #endregion


            // These three locals are reused by every counting step below. number is reassigned
            // from a fresh call before each use, so no step reads a count left over from the step
            // before it.
            int typeCode = 0;
            int number = 0;
            bool result;

            #region 
            //   DevTypeId == 0 && DEVICECODE_MPS
            typeCode = 0;
            // Manual pull stations: type 0 overwrites both the inspection quantity and the
            // record-of-completion count. A result of 0 or -1 writes "0" to both, so the type 1
            // step below always adds onto a value this method has just written. For example, 3 for
            // type 0 and 2 for type 1 gives "3" and then "5"; -1 for type 0 and 4 for type 1 gives
            // "0" and then "4".
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 1 && DEVICECODE_MPS
            typeCode = 1;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    // This is the adding pattern used throughout: parse the current string, add
                    // the new count, and write the sum back. When the count is 0 or -1, the field
                    // keeps the value the previous step left.
                    objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.manualPullStations.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    //No change
                }
            }
            else
            {
                //No change
            }

            result = false;
            // Once the pull-station total is final, the two-argument check compares the installed
            // string with the tested string. When it returns true, only the tested quantity is
            // reset to "0"; the installed total is kept. Only the inspection form has a tested
            // field, so the record-of-completion count is not touched here.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue);
            if (result == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.manualFireAlarmBoxes.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 6 && DEVICECODE_SMOKE for Ion Detector
            typeCode = 6;
            // Ion detectors on the inspection form: type 6 sets the installed quantity, with "0"
            // for a count of 0 or -1, and type 7 adds to it.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = "0";
            }

            //   DevTypeId == 7 && DEVICECODE_SMOKE for Ion Detector
            typeCode = 7;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    // Type 7 adds onto the type 6 value. For example, counts of 2 and 5 give "7".
                    objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue) + number));
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }

            result = false;
            // This check runs only after both ion types are summed, so the tested value is
            // compared with the complete installed total.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue);
            if (result == true)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ionDetectors.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 6 && DEVICECODE_SMOKE for RecordOfCompletion
            typeCode = 6;
            // Area smoke detectors on the record of completion form a separate total. Type 6 is
            // queried again and overwrites the field, then types 4, 7, 5, 12 and 13 are added in
            // that order. For example, counts of 2, 1, 0, 0, 0 and 3 give "2", "3" and finally
            // "6". Some of these codes also feed the ion and photo totals, because each form field
            // keeps its own sum.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 4 && DEVICECODE_SMOKE
            typeCode = 4;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    // This adding step and the ones after it have no else branch for a zero count.
                    // A count of 0 or -1 still leaves the field unchanged, the same effect as the
                    // explicit "No Change" branches elsewhere.
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(System.Convert.ToInt32(objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue) + number);
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 7 && DEVICECODE_SMOKE for RecordOfCompletion
            typeCode = 7;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    // Type 7 is also added to the ion detector total above; each form field is
                    // summed on its own.
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 5 && DEVICECODE_SMOKE
            typeCode = 5;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 12 && DEVICECODE_SMOKE
            typeCode = 12;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 13 && DEVICECODE_SMOKE
            typeCode = 13;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.areaSmokeDetectors.numOfDevices.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 4 && DEVICECODE_SMOKE for PhotoDetector
            typeCode = 4;
            // Photo detectors on the inspection form: type 4 overwrites the installed quantity.
            // Types 12, the IEventCodeStarted_9600 value, 5, 13 and 19 are then added to it.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = "0";
            }

            //   DevTypeId == 12 && DEVICECODE_SMOKE
            typeCode = 12;
            // Type 12 feeds the area smoke total as well as this photo total.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString(System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + number);
                }
            }
            else
            {
                //No Change
            }

            //   Event Code = 9600
            typeCode = IEventCodeStarted_9600;
            // The type code here is taken from the IEventCodeStarted_9600 member instead of a
            // literal. It still goes through the same lookup and the same add-only handling as the
            // literal codes around it.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 5 && DEVICECODE_SMOKE
            typeCode = 5;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 13 && DEVICECODE_SMOKE
            typeCode = 13;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            //   DevTypeId == 19 && DEVICECODE_SMOKE
            typeCode = 19;
            // Type 19 contributes to the photo total only; it is not added to the area smoke total
            // in the record of completion.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue) + number));
                }
            }
            else
            {
                //No Change
            }

            result = false;
            // The photo check runs after all six photo codes have been summed, so tested is
            // compared with the final installed value.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.photoDetector.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 10 && DEVICECODE_SMOKE for DuctDetector
            typeCode = 10;
            // Duct detectors: type 10 overwrites the inspection quantity and the
            // record-of-completion count together, and type 11 then adds to both. The two fields
            // are updated from the same count, so they stay equal unless one held non-numeric
            // text.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 11 && DEVICECODE_SMOKE
            typeCode = 11;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString(System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue) + number);
                    objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(System.Convert.ToInt32(objFACP.recordOfCompletion.ductSmokeDetectors.numOfDevices.strFeatureValue) + number);
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }

            result = false;
            // Only the inspection form's duct tested quantity is checked and possibly reset.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.ductDetectors.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 8 && DEVICECODE_HEAT
            typeCode = 8;
            // Heat detectors start with type 8. On 0 or -1 both heat fields are reset to "0" before
            // types 9 and the model-specific codes are added.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 9 && DEVICECODE_HEAT
            typeCode = 9;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }

            // Extra heat codes depend on the panel. Panels matching this test (Facp9050, revision
            // 4, Facp9900, FacpES200, FacpES50 or FacpES1000) add types 42 and 43 to both heat
            // fields. A panel that matches neither this test nor the else-if keeps the total from
            // types 8 and 9 alone.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is Facp9900) || (objFACP is FacpES200) || (objFACP is FacpES50) || (objFACP is FacpES1000))
            {
                //   DevTypeId == 42 && DEVICECODE_HEAT
                typeCode = 42;
                // Adds to the total built from types 8 and 9. For example, 4 for type 8, 1 for
                // type 9 and 2 for type 42 gives "7".
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + number));
                        objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 43 && DEVICECODE_HEAT
                typeCode = 43;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + number));
                        objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 6) || (objFACP.PanelRevisionId == 5) || (objFACP is Facp9900) || (objFACP is FacpES200) || (objFACP is FacpES1000) || (objFACP is FacpES50))
            {
                //   DevTypeId == 52 && DEVICECODE_HEAT
                typeCode = 52;
                // This branch is an else-if, so only panels that fail the first test reach it. In
                // practice that means Facp9200, Facp9600 or revision 5 or 6 panels, which add
                // types 52 and 53 to both heat fields.
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + number));
                        objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 53 && DEVICECODE_HEAT
                typeCode = 53;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue) + number));
                        objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }
            }

            result = false;
            // The heat check runs after the panel-specific codes have been added, so it compares
            // tested with the full heat total.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.heatDetectors.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 26 && DEVICECODE_WATERFLOW_SWITCH
            typeCode = 26;
            // Multicriteria detectors: type 26 overwrites both form fields. Types 27, the
            // IEventCodeEnd_9600 value and 29 are then added to them.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 27 && DEVICECODE_WATERFLOW_SWITCH
            typeCode = 27;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }

            //   Event Code = 9600
            typeCode = IEventCodeEnd_9600;
            // This step adds to whatever types 26 and 27 contributed, and type 29 is added on
            // top of it.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    // When the event-code count is 0 or -1, this writes "0" to the waterflow
                    // fields rather than the multicriteria ones. The type 2 step further down then
                    // overwrites those same waterflow fields in every case.
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 29 && DEVICECODE_WATERFLOW_SWITCH
            typeCode = 29;
            // Type 29 is the last contribution to the multicriteria totals before their tested
            // value is checked.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.multiCriteriaDetectors.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }

            result = false;
            // Checks the inspection form's multicriteria tested quantity against the summed
            // installed total.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.multicriteriaDetectors.quantityDevTested.strFeatureValue = "0";
            }

            //   DevTypeId == 2 && DEVICECODE_WATERFLOW_SWITCH
            typeCode = 2;
            // Sprinkler waterflow switches: type 2 overwrites both the inspection quantity and the
            // record-of-completion count, with "0" for a count of 0 or -1, and type 3 adds to
            // both.
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = "0";
                objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = "0";
            }

            //   DevTypeId == 3 && DEVICECODE_WATERFLOW_SWITCH
            typeCode = 3;
            number = getNumberOfDevicesConfigured(typeCode, objFACP);

            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue) + number));
                    objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.recordOfCompletion.sprinklerWaterflow.numOfDevices.strFeatureValue) + number));
                }
                else
                {
                    //No Change
                }
            }
            else
            {
                //No Change
            }
            result = false;
            // Checks the waterflow tested quantity after types 2 and 3 are summed.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.waterflowSwitches.quantityDevTested.strFeatureValue = "0";
            }

            // Supervisory switches appear only on the inspection form. Panels matching this test
            // use type 54 to overwrite the field and then add 56, 55 and 57.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is Facp9900) || (objFACP is FacpES200) || (objFACP is FacpES50) || (objFACP is FacpES1000))
            {
                //   DevTypeId == 54 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 54;
                // This is the overwriting step for this panel group. The additions that follow
                // rely on this step having written a fresh numeric string first.
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = "0";
                }

                //   DevTypeId == 56 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 56;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 55 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 55;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 57 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 57;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 6) || (objFACP.PanelRevisionId == 5))
            {
                //   DevTypeId == 50 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 50;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = "0";
                }

                //   DevTypeId == 52 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 52;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 51 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 51;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }

                //   DevTypeId == 53 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 53;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue = System.Convert.ToString((System.Convert.ToInt32(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue) + number));
                    }
                    else
                    {
                        //No Change
                    }
                }
                else
                {
                    //No Change
                }
            }

            result = false;
            // The check runs whichever branch was taken, including when neither branch touched the
            // installed value.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmInitiatingDevice.supervisorySwitches.quantityDevTested.strFeatureValue = "0";
            }

            // number is passed by ref, so it is set to 0 first; if the callee leaves it unchanged,
            // the record of completion gets "0". The callee's bool return value is kept separately
            // in result.
            number = 0;
            result = alarmVerificationDetectors(objFACP, ref number);

            // As with the device counts, a count of 0 or -1 is written as "0".
            if (number != -1)
            {
                if (number != 0)
                {
                    objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = System.Convert.ToString(number);
                }
                else
                {
                    objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = "0";
                }
            }
            else
            {
                objFACP.recordOfCompletion.alarmVerification.numOfDevices.strFeatureValue = "0";
            }

            // The flag is written as bool.ToString text, "True" or "False", to both forms. It is
            // written whatever the count was, so a true flag with a count of "0" is possible.
            objFACP.recordOfCompletion.alarmVerification.alrmEnabled.strFeatureValue = result.ToString();
            objFACP.inspectionTesting.alarmInitiatingDevice.alarmVerficationEnabled.strFeatureValue = result.ToString();

            // Bells: this panel group reads type 79 and the else-if group reads type 76. In each
            // group a single code sets both the inspection quantity and the record-of-completion
            // number. A panel in neither group keeps its previous bell values.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is FacpES200) || (objFACP is Facp9900) || (objFACP is FacpES50) || (objFACP is FacpES1000))
            {
                //   DevTypeId == 79 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 79;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = "0";
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = "0";
                }
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 5) || (objFACP.PanelRevisionId == 6))
            {
                //   DevTypeId == 76 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 76;
                // A count of 0 or -1 writes "0" to both bell fields, the same as in the first
                // group.
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = "0";
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.bells.number.strFeatureValue = "0";
                }
            }

            // Horns: this panel group reads type 80 and the else-if group reads type 77. Each
            // group writes both forms from a single count.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is FacpES200) || (objFACP is Facp9900) || (objFACP is FacpES50) || (objFACP is FacpES1000))
            {
                //   DevTypeId == 80 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 80;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = "0";
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = "0";
                }
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 5) || (objFACP.PanelRevisionId == 6))
            {
                //   DevTypeId == 77 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 77;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = "0";
                        objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue = "0";
                    objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.horns.number.strFeatureValue = "0";
                }
            }

            // Strobes appear only on the inspection form. This panel group reads type 83 and the
            // else-if group reads type 80, which the first group uses for horns; the same code
            // counts a different appliance depending on the panel.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is FacpES200) || (objFACP is Facp9900) || (objFACP is FacpES50) || (objFACP is FacpES1000))
            {
                //   DevTypeId == 83 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 83;
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = "0";
                }
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 5) || (objFACP.PanelRevisionId == 6))
            {
                //   DevTypeId == 80 && DEVICECODE_WATERFLOW_SWITCH
                typeCode = 80;
                // For these panels, type 80 is the only strobe source, and its value fully
                // replaces the installed strobe quantity.
                number = getNumberOfDevicesConfigured(typeCode, objFACP);

                if (number != -1)
                {
                    if (number != 0)
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = System.Convert.ToString(number);
                    }
                    else
                    {
                        objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = "0";
                    }
                }
                else
                {
                    objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue = "0";
                }
            }

            //panel type annunciator addition

            try
            {
                // Any exception from FillAnnunciators or the copy loops is swallowed by the empty
                // catch, and execution continues with the NAC section. Examples are a list shorter
                // than the indices used, a null entry, or an address array with fewer than 8
                // items. Entries copied before the failure keep their new values.
                int indx = 0;
                int indx1 = 0;

                // FillAnnunciators runs before the copies, so the loops below overwrite the
                // annTypes value at each index they touch, including any value present before
                // them.
                FillAnnunciators(ref objFACP);
                // For this panel group, list indices 31 to 38 take the descriptions of primary
                // addresses 0 to 7; index 31 gets annAddress[0] and index 38 gets annAddress[7].
                // The list must therefore hold at least 47 entries, because the secondary loop
                // reaches index 46.
                if ((objFACP is Facp9200) || (objFACP.PanelRevisionId == 6) || (objFACP is Facp9900) || (objFACP is FacpES50) || (objFACP is FacpES200) || (objFACP is FacpES1000))
                {
                    // deviceH address, H is Types, H1 is Primary, 1 to 8 is 16 38 32 46 52 60 61 62
                    indx1 = 31;
                    for (int i = indx1, j = 0; i < (indx1 + 8); i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                    // deviceH1Secondary address
                    indx1 = 39;
                    // Secondary addresses 0 to 7 go into list indices 39 to 46, directly after the
                    // primary block.
                    for (int i = indx1, j = 0; i < (indx1 + 8); i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.secondaryaAnnAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                }
                else if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4))
                {
                    // For Facp9050 or revision 4 panels, the eight primary descriptions go into
                    // list indices 0 to 7. No secondary addresses are copied.
                    indx1 = 0;
                    for (int i = indx1, j = 0; i < (indx1 + 8); i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                }
                else if ((objFACP is Facp9600) || (objFACP.PanelRevisionId == 5))
                {
                    // For Facp9600 or revision 5 panels, only the primary block is copied, into
                    // indices 31 to 38, the same slots the first group uses.
                    indx1 = 31;
                    for (int i = indx1, j = 0; i < (indx1 + 8); i++, j++)
                    {
                        objFACP.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annTypes.strFeatureValue = objFACP.systemConfigData.annBus.annAddress[j].annAddresstype.strFeatureValueDesc;
                    }
                }


            }
            catch (Exception)
            {
            }

            #endregion
            #region "NAC"
            // Counts NACs whose type text is exactly "0", skipping null or empty entries. For
            // example, NAC type values "0", "0", "2", "" and null give 2 here, 0 for code "1" and
            // 1 for code "2".
            int evacCount = 0;
            for (int j = 0; j < objFACP.systemConfigData.inputOutput.nacs.Length; j++)
            {
                if ((objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != null) && (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != ""))
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue == TYPECODE_ALTERNATE_EVAC.ToString())
                    {
                        evacCount++;
                    }
                }
            }

            // Counts are written only when they are non-zero. A count of zero leaves the existing
            // NAC quantity in both forms, and that old value is what the bell check below reads.
            if (evacCount != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyBells.strFeatureValue = System.Convert.ToString(evacCount);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyBells.strFeatureValue = System.Convert.ToString(evacCount);
            }

            // The counter must be reset before each pass, because the same variable is reused for
            // all three NAC codes.
            evacCount = 0;
            for (int j = 0; j < objFACP.systemConfigData.inputOutput.nacs.Length; j++)
            {
                if ((objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != null) && (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != ""))
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue == TYPECODE_NON_ALTERNATE_EVAC.ToString())
                    {
                        evacCount++;
                    }
                }
            }
            // The horn NAC quantity follows the same rule: both forms are written only when at
            // least one NAC matched code "1".
            if (evacCount != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtyhorns.strFeatureValue = System.Convert.ToString(evacCount);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyhorns.strFeatureValue = System.Convert.ToString(evacCount);
            }

            // The third pass counts NACs whose type text is exactly "2".
            evacCount = 0;
            for (int j = 0; j < objFACP.systemConfigData.inputOutput.nacs.Length; j++)
            {
                if ((objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != null) && (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue != ""))
                {
                    if (objFACP.systemConfigData.inputOutput.nacs[j].typeCode.strFeatureValue == TYPECODE_AUXILARY.ToString())
                    {
                        evacCount++;
                    }
                }
            }

            // The auxiliary NAC count is written to both forms, and the inspection form's strobe
            // NAC quantity is what the strobe check below reads.
            if (evacCount != 0)
            {
                objFACP.recordOfCompletion.alrmNotfnDevCircuitsNNAI.nacQtystrobes.strFeatureValue = System.Convert.ToString(evacCount);
                objFACP.inspectionTesting.alarmNotificationAppliance.nacQtystrobes.strFeatureValue = System.Convert.ToString(evacCount);
            }

            result = false;
            // The three-argument overload takes the NAC quantity, the installed quantity and the
            // tested quantity, in that order. When it returns true, only the tested bell quantity
            // is reset to "0".
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyBells.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.bells.quantityDevTested.strFeatureValue = "0";
            }

            result = false;
            // Strobes use the auxiliary NAC count from the third pass as their NAC quantity.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtystrobes.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.strobes.quantityDevTested.strFeatureValue = "0";
            }

            result = false;
            // Horns are checked last, against the NAC count for code "1" and the installed horn
            // quantity set earlier for this panel group.
            result = IsTestedGreaterThanInstalled(objFACP.inspectionTesting.alarmNotificationAppliance.nacQtyhorns.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevInstlld.strFeatureValue, objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue);
            if (result)
            {
                objFACP.inspectionTesting.alarmNotificationAppliance.horns.quantityDevTested.strFeatureValue = "0";
            }

            // The audible-system NAC quantity is a fixed value per panel group: "2" or "4". A
            // panel in neither list, FacpES1000 for example, keeps whatever quantity it already
            // held.
            if ((objFACP is Facp9050) || (objFACP.PanelRevisionId == 4) || (objFACP is FacpES50))
            {
                objFACP.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue = "2";
            }
            else if ((objFACP is Facp9200) || (objFACP is Facp9600) || (objFACP.PanelRevisionId == 5) || (objFACP.PanelRevisionId == 6) || (objFACP is Facp9900) || (objFACP is FacpES200))
            {
                objFACP.recordOfCompletion.nacsAudibleSystems.quantity.strFeatureValue = "4";
            }
            #endregion
            // The method's only return gives 0; a failure anywhere outside the annunciator section
            // surfaces as a thrown exception instead of a different return code.
            return 0;

        }
    }
}
