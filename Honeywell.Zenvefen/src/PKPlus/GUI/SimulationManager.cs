/*
 * Works out which fire panel devices act together when one module, detector or NAC is simulated,
 * using the panel configuration in SystemInformation.objFacp. simulate looks up the chosen device,
 * marks every zone it uses in a shared 255-entry zone table, then scans modules, detectors and
 * NACs for zones marked there and returns names such as "M164", "D12" or "N1". An input device
 * leads to a scan for outputs, while an output module or a NAC leads to a scan for inputs, with
 * the type list from fillOutputs deciding which is which. getDevicesMappedToZone lists devices by
 * one zone number and writes to the zone table simulate creates, so simulate must run first.
 */
using System;
using System.Collections;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Simulation Manager Class<P>
    /// This handles all the "Simulate" panel command functions
    /// </summary>
    /// 
    internal class SimulationManager
    {
        #region private variables

        /// <summary>
        /// Type codes of output devices. It starts empty, so until fillOutputs is called every
        /// device counts as an input.
        /// </summary>
        private ArrayList arlOutput = new ArrayList();
        /// <summary>
        /// One entry per zone number, true when the simulated device uses that zone. It stays null
        /// until simulate runs.
        /// </summary>
        private bool[] arrZonesSet = null; 
        /// <summary>
        /// simulate replaces this list only in the branch chosen by iType and the device type. A
        /// call that takes none of those branches returns the list already held here, which is the
        /// empty initial list until some call has assigned one.
        /// </summary>
        private ArrayList arlSimulatedResults = new ArrayList();
        private uctrlSimulationTabular objUctrlSimulationTabular = null;

        #endregion

        #region public variables
        /// <summary>
        /// These public flags are overwritten by simulate, getSimulatedInputs and
        /// getDevicesMappedToZone. They describe only the most recent of those calls.
        /// </summary>
        public bool COBoolFlag = false;
        /// <summary>
        /// HeatBoolFlag and PhotoBoolFlag are written by simulate and by getSimulatedInputs.
        /// getDevicesMappedToZone writes only COBoolFlag, and getSimulatedOutputs writes none of
        /// the public flags, because its parameters of the same names hide them.
        /// </summary>
        public bool HeatBoolFlag = false;
        public bool PhotoBoolFlag = false;
        /// <summary>
        /// simulate does not clear this flag when it starts. Only its module and detector branches
        /// assign it, so after a NAC simulation (iType 2) it still holds whatever an earlier call
        /// left, and before any call it is false.
        /// </summary>
        public bool SounderBaseBoolFlag = false;

        #endregion


        /// <summary>
        /// Sets the list of device type codes that are output devices  
        /// </summary>
        /// <param name="arlTemp">The output device type codes</param>
        public void fillOutputs(ArrayList arlTemp)
        {
            // A null list is ignored and the previous list stays in place. Otherwise the caller's
            // list object itself is kept, so later changes to it affect isOutput.
            if (arlTemp != null)
            {
                // An empty list is not ignored: it replaces the current list, after which isOutput
                // returns false for every type code and every device is handled as an input.
                arlOutput = arlTemp;
            }

        }


        /// <summary>
        /// Simple method to determine if a device type is an output device  
        /// </summary>
        /// <returns>Boolean value of True or False</returns>
        private bool isOutput(string strTypeCode)
        {
            // The catch block only rethrows the caught exception, so any failure inside the loop,
            // such as the cast error for a non-string element, reaches the caller of isOutput.
            try
            {
                // The match is an exact, case-sensitive string comparison. An empty list always
                // gives false. A non-string element makes the foreach cast throw
                // InvalidCastException.
                foreach (string strTypeList in arlOutput)
                {
                    // String == compares by value, so two separate string objects with the same
                    // characters match. A null type code matches only a null element in the list,
                    // and a null element passes the foreach cast without error.
                    if (strTypeCode == strTypeList)
                        return true;
                }
            }
            catch (Exception error)
            {

                throw error;
            }

            // Reached when the loop finishes without a match, which includes an empty output list;
            // the list made when the object is created is empty.
            return false;
        }

        /// <summary>
        /// Determines if a device type is an output device, as text
        /// </summary>
        /// <param name="strTypeCode"></param>
        /// <returns>"True" or "False"</returns>
        private string isOutputText(string strTypeCode)
        {
            try
            {
                // This applies the same exact matching rule as isOutput, returning text instead of
                // a bool.
                foreach (string strTypeList in arlOutput)
                {
                    // The returned words have a capital first letter, the same text bool.ToString
                    // gives, so "True" here corresponds to isOutput returning true for the same
                    // code.
                    if (strTypeCode == strTypeList)
                        return "True";
                }
            }
            catch (Exception error)
            {

                throw error;
            }

            // Returned both for no match and for an empty output list; this method never returns
            // null.
            return "False";
        }

        /// <summary>
        /// Flags all the zone array with false value; Default value upon start up. 
        /// </summary>
        private void initializeZoneArray()
        {
            // Each call allocates a fresh table and assigns it to arrZonesSet, so code still
            // holding the previous array keeps its old marks while this class sees only the new,
            // empty table.
            try
            {
                // The zone table has 255 entries, indices 0 to 254. Zone 255 is never stored here,
                // because setZoneArray skips it. Every zone value used as an index into this table
                // must parse to a number from 0 to 254. Anything larger makes the lookup throw
                // IndexOutOfRangeException, and a non-numeric string makes Convert.ToInt32 throw
                // FormatException.
                arrZonesSet = new bool[255];

                for (int intAdd = 0; intAdd < arrZonesSet.Length; intAdd++)
                {
                    arrZonesSet[intAdd] = false;
                }
            }
            catch (Exception error)
            {

                throw error;
            }

        }

        /// <summary>
        /// Sets the zone in the array to on to indicate it is working. 
        /// </summary>
        /// <param name="iZone">The zone number to set</param>
        private void setZoneArray(int iZone)
        {
            // if it is not Auto/manual hold or device mapped to system piezo (default) then set it.
            if (iZone != 255)
                arrZonesSet[iZone] = true;
        }

        /// <summary>
        /// Resets the zone array - reset all zones to false 
        /// </summary>
        private void resetZoneArray()
        {
            // Clears the current table in place without allocating a new one. arrZonesSet is null
            // until initializeZoneArray has run, so calling this first would throw
            // NullReferenceException when Length is read.
            for (int intAdd = 0; intAdd < arrZonesSet.Length; intAdd++)
            {
                arrZonesSet[intAdd] = false;
            }
        }

        /// <summary>
        /// Used when the device type is an output type. When this simulation is used to determine
        /// what inputs are mapped to the simulated output. 
        /// </summary>
        /// <returns>An Arraylist of the simulated inputs</returns>
        private ArrayList getSimulatedInputs()
        {
            // A new list is built on every call, so results from earlier calls are never mixed in.
            ArrayList objArlTemp = new ArrayList();
            // strName holds only the latest name built; each name is added to objArlTemp right
            // after it is built, before the next device overwrites the variable.
            string strName = "";
            bool bolMappedFlag = false;
            // intTemp is recomputed from the stored address text for every name, so the loop
            // offset applied for one device never carries over to the next.
            int intTemp = 0;

            try
            {
                // Results list mapped modules first, then detectors, in array order. A device
                // appears once per role, even if several of its zones match.
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.deviceConfigData.module.Length; intAdd++)
                {
                    // bolMappedFlag is cleared for each module, but the public CO, Heat and Photo
                    // flags are not cleared anywhere in this module loop. Once one module's CO,
                    // Heat or Photo zone matches, that flag stays true for the rest of the module
                    // scan.
                    bolMappedFlag = false;

                    // Slots with a null or empty address are treated as unused and skipped
                    // entirely.
                    if (SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != "")
                    {
                        // Only input devices are collected here. A device whose type code is in
                        // the output list is ignored, even if it shares a zone.
                        if (!isOutput(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceTypeDescription.strFeatureValue))
                        {
                            // Each zone slot is tested on its own and the results are OR-ed into
                            // bolMappedFlag, so later slots are still parsed after an earlier one
                            // has matched. A slot's text is parsed only after the null and empty
                            // checks pass, so unset slots never reach Convert.ToInt32.
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != "")
                            {
                                // Any one matching zone slot out of five is enough to list the
                                // device.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            // Slots 2 to 5 repeat the slot 1 test. The order of these checks does
                            // not change the result; all that counts is whether any slot is
                            // marked.
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            // CO
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue != "")
                            {
                                // CO zones of a module only raise the public COBoolFlag and never
                                // set bolMappedFlag. A module whose only marked zone is a CO zone
                                // is therefore left out of the result.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            // HEAT
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone1.strFeatureValue != "")
                            {
                                // Heat zones follow the same rule as the CO zones above: they may
                                // set HeatBoolFlag but do not by themselves cause the module to be
                                // listed, and no H name is ever built for a module.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone1.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone2.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone3.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone4.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Heat.Zone5.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            // Photo
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone1.strFeatureValue != "")
                            {
                                // Photo zones likewise only set PhotoBoolFlag. All fifteen CO,
                                // Heat and Photo slots are still parsed, so a non-numeric value in
                                // any of them throws FormatException even when the module is
                                // already known to match.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone1.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone2.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone3.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone4.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.Photo.Zone5.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }

                            // The loop offset here must match the one in simulate, so that names
                            // such as "M164" refer to the same device in both directions.
                            if (bolMappedFlag)
                            {
                                // The address text must be numeric. For example, "5" on loop 2
                                // gives "M164".
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc);
                                // LoopId is compared as text, so only the exact strings "2" and
                                // "3" add an offset; "1", an empty value or any other text leaves
                                // the address unchanged. For example, address "40" on loop "3"
                                // gives 40 + 318 = 358.
                                if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                // The name is the prefix followed by the decimal number with no
                                // padding, so address 7 on loop "1" becomes "M7" and address 7 on
                                // loop "2" becomes "M166".
                                strName = "M" + intTemp.ToString();

                                // The add happens once, after all slot checks, so a module with
                                // several marked zones still appears a single time.
                                objArlTemp.Add(strName);
                            }

                        }
                    }
                }

                // The CO, Photo and Heat flags are cleared for each detector, so the C, P and H
                // entries for a detector depend only on its own zones. The module loop above does
                // not clear them, so values set there reach the first detector only if it has no
                // zones of its own.
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.deviceConfigData.detector.Length; intAdd++)
                {
                    bolMappedFlag = false;
                    COBoolFlag = false;
                    PhotoBoolFlag = false;
                    HeatBoolFlag = false;

                    if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc != "")
                    {
                        // Detectors whose type code is in the output list are skipped entirely, so
                        // none of their CO, Heat or Photo zones are read and the flags stay at the
                        // false values set just above.
                        if (!isOutput(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceTypeDescription.strFeatureValue))
                        {
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue != "")
                            {
                                // The five main zones decide only the D name. The CO, Heat and
                                // Photo zones below decide the C, H and P names on their own, so a
                                // detector can appear as "C12" without "D12" when only its CO zone
                                // is marked.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                            // CO
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone1.strFeatureValue != "")
                            {
                                // Each CO slot can only set COBoolFlag to true, never back to
                                // false, so one marked CO zone out of five is enough for the C
                                // name.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone1.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone2.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone3.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone4.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.CO.Zone5.strFeatureValue)])
                                    COBoolFlag = true;
                            }
                            // HEAT
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone1.strFeatureValue != "")
                            {
                                // Heat slots work the same way for HeatBoolFlag and the H name:
                                // one marked Heat zone out of five is enough.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone1.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone2.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone3.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone4.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Heat.Zone5.strFeatureValue)])
                                    HeatBoolFlag = true;
                            }
                            // Photo
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone1.strFeatureValue != "")
                            {
                                // Photo slots set PhotoBoolFlag, which decides the P name; that
                                // name is checked after the C name and before the H name below.
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone1.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone2.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone3.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone4.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].fireCO.Photo.Zone5.strFeatureValue)])
                                    PhotoBoolFlag = true;
                            }

                            // The D name is added before any C, P or H name for the same detector,
                            // so the names for one detector sit together in the list.
                            if (bolMappedFlag)
                            {
                                // The address text is parsed again for every name built.
                                // Non-numeric address text throws FormatException here; the catch
                                // below rethrows it and the partly built list is discarded.
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                // Detectors use the prefix D. A module and a detector with the
                                // same adjusted address produce different names, for example "M12"
                                // and "D12".
                                strName = "D" + intTemp.ToString();

                                objArlTemp.Add(strName);
                            }

                            // One detector can add up to four names, in the order D, C, P, H, each
                            // carrying the same loop-adjusted address.
                            if (COBoolFlag)
                            {
                                // The optional names repeat the same loop offset, so detector
                                // address 20 on loop "2" yields "C179", "P179" and "H179" when all
                                // three flags are set (20 + 159 = 179).
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                // The C name uses the same adjusted address as the D name for that
                                // detector.
                                strName = "C" + intTemp.ToString();

                                objArlTemp.Add(strName);
                            }
                            // PhotoBoolFlag is tested before HeatBoolFlag, so a P name comes
                            // before an H name for the same detector.
                            if (PhotoBoolFlag)
                            {
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                // The P name uses the same adjusted address as the D name for that
                                // detector.
                                strName = "P" + intTemp.ToString();

                                objArlTemp.Add(strName);
                            }
                            // HeatBoolFlag is the last flag checked for each detector, so an H
                            // name is always the final entry for that device.
                            if (HeatBoolFlag)
                            {
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                // The H name uses the same adjusted address as the D name for that
                                // detector.
                                strName = "H" + intTemp.ToString();

                                objArlTemp.Add(strName);
                            }

                        }
                    }
                }
            }
            catch (Exception error)
            {

                // Any failure, for example zone text outside 0 to 254 or non-numeric address text,
                // is rethrown, so the caller receives an exception rather than a partial list.
                throw error;
            }
            // When the detector array is not empty, the public CO, Heat and Photo flags now hold
            // the values computed for its last slot, which are false if that slot had no address
            // or was an output type. If the array is empty they keep whatever the module scan
            // left.
            return objArlTemp;
        }

        /// <summary>
        /// Used when the device type is an input type. When this simulation is used to determine
        /// what outputs are mapped to the simulated input. 
        /// </summary>
        /// <returns>An Arraylist of the simulated outputs</returns>
        private ArrayList getSimulatedOutputs(int cntDetectors,bool COBoolFlag,bool HeatBoolFlag,bool PhotoBoolFlag)
        {
            // The three bool parameters have the same names as the public fields and hide them
            // inside this method. Every assignment to them below changes only these local copies;
            // the public flags keep the values simulate gave them.
            bool bolMappedFlag = false;
            int intTemp = 0;
            // A new list is built for each call. Names are added for output modules first, in
            // array order, and then for NACs.
            ArrayList objArlTemp = new ArrayList();
            string strName = "";
            int moduleDevAdd = 0;

            try
            {
                // Only modules whose type is in the output list are considered. Input modules
                // never appear in this result.
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.deviceConfigData.module.Length; intAdd++)
                {
                    // bolMappedFlag is reset for every module, but the local CO, Heat and Photo
                    // values are not. Nothing in this method sets them back to true, so once
                    // cleared for one module they stay false for every later module.
                    bolMappedFlag = false;
                    if (SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != "")
                    {
                        // Unlike getSimulatedInputs, this method lists only modules and NACs,
                        // never detectors.
                        if (isOutput(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceTypeDescription.strFeatureValue))
                        {
                            // Only the five main zones of an output module are tested here. Its
                            // CO, Heat, Photo and sounder base zones play no part in whether it is
                            // listed.
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue)])
                                    bolMappedFlag = true;
                                COBoolFlag = false;
                                HeatBoolFlag = false;
                                PhotoBoolFlag = false;

                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue)])
                                    bolMappedFlag = true;
                                COBoolFlag = false;
                                HeatBoolFlag = false;
                                PhotoBoolFlag = false;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue)])
                                    bolMappedFlag = true;
                                COBoolFlag = false;
                                HeatBoolFlag = false;
                                PhotoBoolFlag = false;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue)])
                                    bolMappedFlag = true;
                                COBoolFlag = false;
                                HeatBoolFlag = false;
                                PhotoBoolFlag = false;
                            }
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != "")
                            {
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue)])
                                    bolMappedFlag = true;
                                COBoolFlag = false;
                                HeatBoolFlag = false;
                                PhotoBoolFlag = false;
                            }
                            // A name with a C prefix needs both a matched zone and the CO flag.
                            // Any configured zone slot above clears the local flags.
                            if (bolMappedFlag == true && COBoolFlag == true)
                            {
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                strName = "C" + intTemp.ToString();

                                objArlTemp.Add(strName);

                            }
                            if (bolMappedFlag == true && PhotoBoolFlag == true)
                            {
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                strName = "P" + intTemp.ToString();

                                objArlTemp.Add(strName);

                            }

                            // Every mapped output module is listed with the prefix M, whether or
                            // not a C or P name was also added for it.
                            if (bolMappedFlag == true)
                            {
                                // The M name uses the same loop offset that simulate applies to
                                // iDeviceAddress, so a module at address 5 on loop "2" is reported
                                // as "M164".
                                intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc);
                                if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "2")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 159;
                                }
                                else if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "3")
                                {
                                    //  The C2000/PK220 Plus panel always support 318 devices. 
                                    intTemp = intTemp + 318;
                                }

                                strName = "M" + intTemp.ToString();

                                // A mapped module is added once, after any C or P name built for
                                // it above, so its names appear in the order C, P, M.
                                objArlTemp.Add(strName);

                            }


                        }
                        // The counter advances for every addressed module, whatever its type, and
                        // is not read afterwards.
                        moduleDevAdd++;
                    }
                }
                // 318-lpc
                for (int nacAdd = 0; nacAdd < SystemInformation.objFacp.systemConfigData.inputOutput.nacs.Length; nacAdd++)
                {
                    // bolMappedFlag is cleared for each NAC, so a match on one NAC cannot cause
                    // the next to be listed.
                    bolMappedFlag = false;

                    // On an FacpES50 panel the loop stops once nacAdd reaches 2, so only the first
                    // two NAC entries, indices 0 and 1, are ever examined.
                    if (SystemInformation.objFacp is FacpES50 && nacAdd > 1)
                    {
                        // PK2000 LPC panel doesn't use the first item of the list this point on
                        break;
                    }
                    // In this method a NAC counts only when its enable value is exactly "1".
                    // getDevicesMappedToZone instead accepts any value other than "0", including
                    // an empty string.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].nACEnabled.strFeatureValue != null 
                        && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].nACEnabled.strFeatureValue == "1")
                    {
                        // An enabled NAC whose five zone slots are all null or empty is never
                        // listed, since only a configured slot can set bolMappedFlag.
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone1.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone1.strFeatureValue != "")
                        {
                            // The first zone slot is used as an index with no check for 255.
                            if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone1.strFeatureValue)])
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone2.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone2.strFeatureValue != "")
                        {
                            // Zone 255 is skipped before indexing because the zone table has no
                            // index 255. The first NAC zone slot has no such check, so it must
                            // hold 0 to 254.
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone2.strFeatureValue) != 255)
                            {
                                // check for auto/manual hold
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone2.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                        }
                        // Zones 3 to 5 follow the zone 2 rule: the text is parsed once for the 255
                        // check and again for the lookup, and a value of 255 leaves bolMappedFlag
                        // unchanged.
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone3.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone3.strFeatureValue) != 255)
                            {
                                // check for auto/manual hold
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone3.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone4.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone4.strFeatureValue) != 255)
                            {
                                // check for auto/manual hold
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone4.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone5.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone5.strFeatureValue) != 255)
                            {
                                // check for auto/manual hold
                                if (arrZonesSet[Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[nacAdd].zone5.strFeatureValue)])
                                    bolMappedFlag = true;
                            }
                        }

                        // A NAC is listed if any of its five zones is currently marked in the zone
                        // table.
                        if (bolMappedFlag)
                        {
                            // NAC names are 1-based: the entry at index 0 is reported as "N1".
                            intTemp = nacAdd + 1;
                            // On a FacpES50 panel only indices 0 and 1 are examined, so at most
                            // "N1" and "N2" can appear in this part of the result.
                            strName = "N" + intTemp.ToString();

                            objArlTemp.Add(strName);
                        }
                    }
                }


            }
            catch (Exception error)
            {

                // Failures from parsing or indexing are rethrown, so no partial output list is
                // returned.
                throw error;
            }

            // The list goes back to simulate, which stores it in arlSimulatedResults and returns
            // that field.
            return objArlTemp;
        }

        /// <summary>
        /// Main simulation method 
        /// </summary>
        /// <param name="iLoop">Loop number</param>
        /// <param name="iDeviceAddress">Device Address</param>
        /// <param name="iType">Type of simulation: 0=module; 1=detector; 2=nac</param>
        /// <returns>Arraylist of simulated data</returns>
        public ArrayList simulate(int iLoop, int iDeviceAddress, int iType, int cntDetectors)
        {
            try
            {
                // The zone table is rebuilt on every call, so zones marked by an earlier
                // simulation never carry over. This must run before any setZoneArray call, and
                // before getDevicesMappedToZone, which also writes to the table.
                initializeZoneArray();
                // Only these three public flags are cleared at the start; SounderBaseBoolFlag
                // keeps its previous value until a module or detector branch assigns it.
                COBoolFlag = false;
                HeatBoolFlag = false;
                PhotoBoolFlag = false;
                // The C2000/PK220 Plus panel always support 318 devices.               
                if (iLoop == 1)
                {
                    //do nothing
                }
                else if (iLoop == 2)
                {
                    // Addresses on later loops are shifted into one flat range before indexing the
                    // device arrays. For example, loop 2 address 5 becomes 164, and loop 3 address
                    // 10 becomes 328. Any loop value other than 2 or 3 leaves the address
                    // unchanged.
                    iDeviceAddress = iDeviceAddress + 159;
                }
                else if (iLoop == 3)
                {
                    // If each loop's addresses stay within 1 to 159, loop 1 maps to 1 to 159, loop
                    // 2 to 160 to 318 and loop 3 to 319 to 477, so the three loops do not overlap
                    // in the flat device arrays.
                    iDeviceAddress = iDeviceAddress + 318;
                }
                // Get the device being simulate and the config info and set the zones in
                // the zone array. Depending on the type also get additional fields such as the wire zones
                if (iType == 1)
                {
                    // Device addresses are 1-based, so 1 is subtracted to get the array index.
                    // Address 164 reads element 163. An address of 0, or one past the array length
                    // after the loop offset, throws IndexOutOfRangeException.
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue != "")
                    {
                        // setZoneArray skips zone 255 and indexes the table directly for any other
                        // value, so zone text must parse to 0 to 254; 256 or a negative number
                        // throws IndexOutOfRangeException.
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone1.strFeatureValue));
                        // Marking a main zone resets the CO, Heat and Photo flags, so after the
                        // five main zones all three are false and only the blocks below can raise
                        // them.
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone2.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone3.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone4.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].Zone5.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;

                    }
                    //CO Zone
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.COEnable.strFeatureValueDesc == "True")
                    {
                        // CO zones are marked only when the CO enable text is exactly "True",
                        // compared case-sensitively; a detector with CO zones but another enable
                        // value puts none of them into the table.
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue));
                            // Within the CO, Heat and Photo blocks each marked zone sets its own
                            // flag and clears the other two. After all three blocks only the flag
                            // of the last block that marked a zone is true: a detector with CO and
                            // Photo zones ends this part with only PhotoBoolFlag true.
                            COBoolFlag = true;
                            HeatBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue));
                            COBoolFlag = true;
                            HeatBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue));
                            COBoolFlag = true;
                            HeatBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue));
                            COBoolFlag = true;
                            HeatBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue));
                            COBoolFlag = true;
                            HeatBoolFlag = false;
                            PhotoBoolFlag = false;
                        }
                    }
                    else
                    {
                        COBoolFlag = false;
                        // When the CO enable text is anything other than "True", including null,
                        // it is written back as "False" into the shared panel configuration.
                        // Simulating a detector therefore normalises its stored enable settings.
                        // The Heat, Photo and sounder base branches below do the same.
                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.COEnable.strFeatureValueDesc = "False";
                    }
                    //Heat Zone
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                    {
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue != "")
                        {
                            // Heat zones are marked only when the Heat enable text is exactly
                            // "True"; a Heat block that marks a zone clears any CO flag raised
                            // above.
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue));
                            HeatBoolFlag = true;
                            COBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue));
                            HeatBoolFlag = true;
                            COBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue));
                            HeatBoolFlag = true;
                            COBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue));
                            HeatBoolFlag = true;
                            COBoolFlag = false;
                            PhotoBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue));
                            HeatBoolFlag = true;
                            COBoolFlag = false;
                            PhotoBoolFlag = false;
                        }
                    }
                    else
                    {
                        HeatBoolFlag = false;
                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc = "False";
                    }
                    //Photo Zone
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                    {
                        // Photo zones are marked only when the Photo enable text is exactly
                        // "True"; a Photo block that marks a zone clears any CO or Heat flag
                        // raised above.
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue));
                            PhotoBoolFlag = true;
                            COBoolFlag = false;
                            HeatBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue));
                            PhotoBoolFlag = true;
                            COBoolFlag = false;
                            HeatBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue));
                            PhotoBoolFlag = true;
                            COBoolFlag = false;
                            HeatBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue));
                            PhotoBoolFlag = true;
                            COBoolFlag = false;
                            HeatBoolFlag = false;

                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue));
                            PhotoBoolFlag = true;
                            COBoolFlag = false;
                            HeatBoolFlag = false;

                        }                        
                    }
                    else
                    {
                        PhotoBoolFlag = false;
                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc = "False";
                    }
                    //SounderBase Zone
                    if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.sounderBaseEnable.strFeatureValueDesc == "True")
                    {
                        // Sounder base zones are marked in the zone table only when the sounder
                        // base is enabled, so they can bring in outputs that share those zones.
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue != "")
                        {
                            // Sounder base zones go into the same table as the other zones, so
                            // outputs sharing a sounder base zone are found by the later scan even
                            // when SounderBaseBoolFlag ends up false.
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue));
                            SounderBaseBoolFlag = true;
                        }
                        else
                        {
                            // Each sounder base slot overwrites the flag. It ends up true only if
                            // the fifth slot holds a zone, whatever the first four hold.
                            SounderBaseBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue != "")
                        {
                            // Slots 2 to 4 overwrite the flag in turn, but each still marks its
                            // zone in the table when it is set.
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue));
                            SounderBaseBoolFlag = true;
                        }
                        else
                        {
                            SounderBaseBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue));
                            SounderBaseBoolFlag = true;
                        }
                        else
                        {
                            SounderBaseBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue));
                            SounderBaseBoolFlag = true;
                        }
                        else
                        {
                            SounderBaseBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue));
                            SounderBaseBoolFlag = true;
                        }
                        else
                        {
                            SounderBaseBoolFlag = false;
                        }
                    }
                    else
                    {
                        SounderBaseBoolFlag = false;
                        // For a sounder base that is not enabled, none of its five zone slots are
                        // read, so they add nothing to the zone table.
                        SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].sounderBase.sounderBaseEnable.strFeatureValueDesc = "False";
                    }

                }
                else if (iType == 0)
                {
                    // The module branch has no enable checks: its CO, Heat, Photo and sounder base
                    // zone slots are all marked whenever their text is set.
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone1.strFeatureValue));
                        // Marking a main zone clears all four flags, including
                        // SounderBaseBoolFlag. The blocks below raise them again, so the final
                        // module flags depend on which CO, Heat and Photo slots hold zones and on
                        // the fifth sounder base slot.
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                        SounderBaseBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone2.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                        SounderBaseBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone3.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                        SounderBaseBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone4.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                        SounderBaseBoolFlag = false;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].Zone5.strFeatureValue));
                        COBoolFlag = false;
                        HeatBoolFlag = false;
                        PhotoBoolFlag = false;
                        SounderBaseBoolFlag = false;

                    }
                    //CO
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone1.strFeatureValue));
                        // Unlike the detector branch, raising COBoolFlag here does not clear Heat
                        // or Photo, so a module can end with several of these flags true at once.
                        COBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone2.strFeatureValue));
                        COBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone3.strFeatureValue));
                        COBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone4.strFeatureValue));
                        COBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.CO.Zone5.strFeatureValue));
                        COBoolFlag = true;

                    }
                    //Heat
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone1.strFeatureValue));
                        // HeatBoolFlag is raised by any one configured Heat slot and is not
                        // cleared by the Photo block that follows.
                        HeatBoolFlag = true;


                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone2.strFeatureValue));
                        HeatBoolFlag = true;


                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone3.strFeatureValue));
                        HeatBoolFlag = true;


                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone4.strFeatureValue));
                        HeatBoolFlag = true;


                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Heat.Zone5.strFeatureValue));
                        HeatBoolFlag = true;

                    }
                    //Photo
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone1.strFeatureValue));
                        PhotoBoolFlag = true;


                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone2.strFeatureValue));
                        PhotoBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone3.strFeatureValue));
                        PhotoBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone4.strFeatureValue));
                        PhotoBoolFlag = true;

                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].fireCO.Photo.Zone5.strFeatureValue));
                        PhotoBoolFlag = true;

                    }
                    //SounderBase
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue != "")
                    {
                        // Each configured sounder base slot is marked in the table, whichever slot
                        // ends up deciding the flag.
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone1.strFeatureValue));
                        SounderBaseBoolFlag = true;
                    }
                    else
                    {
                        // The same rule applies here as in the detector branch: only the fifth
                        // sounder base slot decides the final flag.
                        SounderBaseBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone2.strFeatureValue));
                        SounderBaseBoolFlag = true;
                    }
                    else
                    {
                        SounderBaseBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone3.strFeatureValue));
                        SounderBaseBoolFlag = true;
                    }
                    else
                    {
                        SounderBaseBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone4.strFeatureValue));
                        SounderBaseBoolFlag = true;
                    }
                    else
                    {
                        SounderBaseBoolFlag = false;
                    }
                    if (SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].sounderBase.Zone5.strFeatureValue));
                        SounderBaseBoolFlag = true;
                    }
                    else
                    {
                        SounderBaseBoolFlag = false;
                    }

                }
                else if (iType == 2)
                {
                    //NAC zone1.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone1.strFeatureValue != "")
                    {
                        // The index is iDeviceAddress - 1 after the loop offset above; with iLoop
                        // 1, NAC address 2 reads nacs[1]. Address 0 or an index past the array end
                        // throws IndexOutOfRangeException. setZoneArray still skips a zone of 255
                        // here.
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone1.strFeatureValue));
                    }
                    //NAC zone2.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone2.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone2.strFeatureValue));

                    }
                    //NAC zone3.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone3.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone3.strFeatureValue));

                    }

                    //NAC zone4.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone4.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone4.strFeatureValue));

                    }

                    //NAC zone5.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone5.strFeatureValue != "")
                    {
                        setZoneArray(Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[iDeviceAddress - 1].zone5.strFeatureValue));
                    }
                }

                // The CO, Heat and Photo flags are set again here from the detector's enable
                // settings alone. These values, not the ones left by the zone branches above, are
                // what getSimulatedOutputs receives for a detector.
                if (iType == 1)
                {
                    //  Check to see if the device is an output device ie. Relay, else get the simulated outputs
                    if (!isOutput(SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue))
                    {
                        // for CO use
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.CO.COEnable.strFeatureValueDesc == "True")
                        {
                            // These assignments only raise flags. A flag whose enable text is
                            // "True" becomes true here even when none of its zones is set, which
                            // also undoes the clearing done by later blocks: with CO and Photo
                            // both enabled and zoned, both flags are true again.
                            COBoolFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Heat.HeatEnable.strFeatureValueDesc == "True")
                        {
                            HeatBoolFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[iDeviceAddress - 1].fireCO.Photo.PhotoEnable.strFeatureValueDesc == "True")
                        {
                            PhotoBoolFlag = true;
                        }
                        // The flags passed are the current public values; bool arguments are
                        // passed by value, so nothing getSimulatedOutputs does to its parameters
                        // changes the public fields.
                        arlSimulatedResults = getSimulatedOutputs(cntDetectors,COBoolFlag,HeatBoolFlag,PhotoBoolFlag);
                    }
                }
                else if (iType == 0)
                {
                    //  Check to see if the device is an output device ie. Relay; if so get the simulated inputs, else the simulated outputs
                    if (!isOutput(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue))
                    {
                        // For an input module the flags come only from the zone blocks above,
                        // since modules have no enable checks in this method. An output module
                        // takes the input scan instead, which overwrites the public flags with its
                        // own results.
                        arlSimulatedResults = getSimulatedOutputs(cntDetectors,COBoolFlag,HeatBoolFlag,PhotoBoolFlag);
                    }
                    else if (isOutput(SystemInformation.objFacp.deviceConfigData.module[iDeviceAddress - 1].DeviceTypeDescription.strFeatureValue))
                    {
                        // This condition is the opposite of the one above, so exactly one branch
                        // runs for a module.
                        arlSimulatedResults = getSimulatedInputs();
                    }
                }
                else if (iType == 2)
                {
                    // NAC addresses index the nacs array directly and are never shifted by loop.
                    arlSimulatedResults = getSimulatedInputs();
                }
            }
            catch (Exception error)
            {

                // Any failure from lookup, parsing or the scans is rethrown. arlSimulatedResults
                // then keeps the list it held before this call, and the zone table keeps whatever
                // marks were set before the failure.
                throw error;
            }
            // The returned list is the field itself, so the next simulate call may replace it.
            return arlSimulatedResults;
        }

        /// <summary>
        /// Gets the devices that are mapped to a given zone. 
        /// </summary>
        /// <param name="iZone">The zone</param>
        /// <returns>An array of the devices mapped</returns>
        public ArrayList getDevicesMappedToZone(int iZone)
        {
            //to save the devices mapped to the zone.


            ArrayList objArlTemp = new ArrayList();
            // strName and intTemp are working values rebuilt for each match; only the names added
            // to objArlTemp leave the method.
            string strName = "";
            bool bolMappedFlag = false;
            int intTemp = 0;

            try
            {
                // A module is listed when any of its five main zones equals the requested zone.
                // Its CO zones only mark the zone table and never add a name.
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.deviceConfigData.module.Length; intAdd++)
                {
                    // This scan does not consult the output list, so input and output modules
                    // alike are listed when a main zone equals iZone.
                    bolMappedFlag = false;
                    if (SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue != "")
                        {
                            // Zone text is converted to a number before comparing, so "07" and "7"
                            // both match an iZone of 7. Non-numeric text throws FormatException.
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone1.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone2.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone3.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone4.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].Zone5.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        //CO
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue != "")
                        {
                            // This writes into the zone table, so that table must already exist.
                            // It is created only by simulate, and if simulate has not run first,
                            // this line throws NullReferenceException. Zones marked here stay set
                            // until the next simulate call.
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone1.strFeatureValue));
                            COBoolFlag = true;
                        }
                        else
                        {
                            // Each CO slot overwrites the flag, so after the five checks
                            // COBoolFlag reflects only whether the fifth CO zone of the last
                            // module is set. The flag is not used to choose which names are
                            // returned here.
                            COBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue != "")
                        {
                            // Each CO slot is marked in the table when set, whether or not the
                            // module's main zones matched iZone, so after this loop the CO zones
                            // of every addressed module are marked.
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone2.strFeatureValue));
                            COBoolFlag = true;
                        }
                        else
                        {
                            COBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone3.strFeatureValue));
                            COBoolFlag = true;
                        }
                        else
                        {
                            COBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone4.strFeatureValue));
                            COBoolFlag = true;
                        }
                        else
                        {
                            COBoolFlag = false;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue != "")
                        {
                            setZoneArray(Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].fireCO.CO.Zone5.strFeatureValue));
                            COBoolFlag = true;
                        }
                        else
                        {
                            COBoolFlag = false;
                        }

                        if (bolMappedFlag)
                        {
                            // As in the other scans, the address text must be numeric; address 12
                            // on loop "2" gives 12 + 159 = 171 and so "M171".
                            intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[intAdd].DeviceAddress.strFeatureValueDesc);
                            // Loops 2 and 3 are offset here in the same way as in simulate.
                            if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "2")
                            {
                                //  The C2000/PK220 Plus panel always support 318 devices. 
                                intTemp = intTemp + 159;
                            }
                            else if (SystemInformation.objFacp.deviceConfigData.module[intAdd].LoopId.strFeatureValue == "3")
                            {
                                // Loop "3" adds 318, so address 12 there is reported as "M330".
                                intTemp = intTemp + 318;
                            }
                            // Module names here use the prefix M and detector names use D,
                            // matching the names produced by simulate.
                            strName = "M" + intTemp.ToString();

                            // The result lists modules first in array order, then detectors, then
                            // NACs; each device appears at most once.
                            objArlTemp.Add(strName);
                        }
                    }
                }
                // Only the five main detector zones are compared. CO, Heat, Photo and sounder base
                // zones do not cause a detector to be listed.
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.deviceConfigData.detector.Length; intAdd++)
                {
                    bolMappedFlag = false;
                    if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc != "")
                    {
                        if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue != "")
                        {
                            // Any one of the five slots equal to iZone is enough, and the detector
                            // is still added only once.
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone1.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone2.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone3.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone4.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue != null && SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].Zone5.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }

                        if (bolMappedFlag)
                        {
                            // Loop offsets match those of the module scan, so a module and a
                            // detector with the same address and loop share the number and differ
                            // only in prefix.
                            intTemp = Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[intAdd].DeviceAddress.strFeatureValueDesc);
                            if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "2")
                            {
                                //  The C2000/PK220 Plus panel always support 318 devices. 
                                intTemp = intTemp + 159;
                            }
                            else if (SystemInformation.objFacp.deviceConfigData.detector[intAdd].LoopId.strFeatureValue == "3")
                            {
                                intTemp = intTemp + 318;
                            }
                            // A detector at address 12 on loop "3" is therefore reported as
                            // "D330".
                            strName = "D" + intTemp.ToString();

                            objArlTemp.Add(strName);
                        }
                    }
                }



                // 318-lpc
                for (int intAdd = 0; intAdd < SystemInformation.objFacp.systemConfigData.inputOutput.nacs.Length; intAdd++)
                {
                    // bolMappedFlag is cleared for each NAC. Unlike getSimulatedOutputs, this loop
                    // has no FacpES50 limit, so every entry of the nacs array is examined.
                    bolMappedFlag = false;

                    // NACs with a null enable value are skipped. An empty enable value is treated
                    // as enabled here.
                    if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].nACEnabled.strFeatureValue != null 
                        && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].nACEnabled.strFeatureValue != "0")
                    {
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone1.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone1.strFeatureValue != "")
                        {
                            // Zone values are only compared with iZone here and never used as
                            // indexes, so 255 in any slot, including the first, is handled like
                            // any other number and can match an iZone of 255.
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone1.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone2.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone2.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone2.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone3.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone3.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone3.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone4.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone4.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone4.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }
                        if (SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone5.strFeatureValue != null && SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone5.strFeatureValue != "")
                        {
                            if (Convert.ToInt32(SystemInformation.objFacp.systemConfigData.inputOutput.nacs[intAdd].zone5.strFeatureValue) == iZone)
                                bolMappedFlag = true;
                        }

                        // A NAC is listed by its 1-based position, for example "N3" for the entry
                        // at index 2.
                        if (bolMappedFlag)
                        {
                            // The position used is the array index, not any address stored in the
                            // NAC configuration.
                            intTemp = intAdd + 1;
                            strName = "N" + intTemp.ToString();

                            // NAC names follow all module and detector names in the returned list.
                            objArlTemp.Add(strName);
                        }
                    }
                }


            }
            catch (Exception error)
            {

                // Failures are rethrown; if one happens after some modules' CO zones were marked,
                // those marks stay in the zone table.
                throw error;
            }

            // The list is new on every call and is not stored in a field, so later calls do not
            // change a list already returned.
            return objArlTemp;
        }
    }
}
