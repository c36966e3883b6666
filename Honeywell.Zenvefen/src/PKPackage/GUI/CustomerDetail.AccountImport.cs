/*
 * Brings an imported or older panel configuration up to the current layout and runs the
 * account-import menu command. ImportedAndOldDBUpgrade merges two FACP configurations in four
 * steps: it copies per-event settings from the original into the upgraded event-code tables, fills
 * settings the original lacks from the upgraded one, patches two relay types, and writes the
 * merged device and system data into the upgraded argument. importAccountToolStripMenuItem_Click
 * lets the user pick a .bin or .fsb file, asks the IO manager whether it is conventional, and
 * passes only non-conventional files to importAddressableConfiguration. The other helpers run
 * Canadian NAC checks, copy or compare customer identity fields, and back menu items that only
 * repaint the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        #region ImportedAndOldDBUpgrade

        /// <summary>
        /// Works in place through both parameters: facporiginal is patched step by step, and the
        /// last two statements give upgraded its device and system data. The event-code step must
        /// run before the array assignment further down, because that assignment replaces the
        /// original's event tables. The nacs steps read indexes 0 to 3 in both configurations, so
        /// each must hold at least four NACs. Otherwise an IndexOutOfRangeException escapes, since
        /// nothing in this method catches exceptions.
        /// </summary>
        public static void ImportedAndOldDBUpgrade(ref Honeywell.Zenvefen.PKPlus.Panel.FACP facporiginal, ref Honeywell.Zenvefen.PKPlus.Panel.FACP upgraded)
        {
            // Primary central station: carry over the user's Active and Restoral settings from the original
            // event codes into the upgraded layout.
            for (int icount = 0; icount < upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; icount++)
            {
                // For each upgraded entry the original table is scanned from the start, so the
                // cost is the product of the two table lengths. An upgraded entry with no match
                // keeps its own Active and Restoral values.
                for (int innerCount = 0; innerCount < facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; innerCount++)
                {
                    // A pair matches when both descriptions are equal after lower-casing and
                    // trimming, or when they form one of the listed renames. Renames are compared
                    // ignoring case but without trimming. For example, original "24 Hour Test"
                    // feeds upgraded "24 Hour Test Primary", and "SLC 1 Short Fault" feeds "SLC 1
                    // Future". The last pair has no parentheses, but && binds tighter than ||, so
                    // it still acts as one pair. Both descriptions must be non-null, because
                    // ToLower is called on them before any other test.
                    if ((facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc.ToLower().Trim()) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase)) || string.Equals(facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase))
                          {
                        // Both Active and Restoral are carried over for the primary station.
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].Active = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].Active;
                        upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[icount].Restoral = facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[innerCount].Restoral;
                        // Stops at the first matching original entry, so when two original entries
                        // match, the lower index wins.
                        break;
                    }
                }
            }

            // Secondary central station: the same matching as for the primary station, and both
            // Active and Restoral are carried over.
            for (int icount = 0; icount < upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; icount++)
            {
                // Same nested scan as the primary loop, run over the secondary tables. The two
                // stations are matched independently, so the primary results have no effect here.
                for (int innerCount = 0; innerCount < facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; innerCount++)
                {
                    // Uses the same rename pairs as the primary station, including targets whose
                    // names end in Primary. For example, an original "24 Hour Abnormal Test" in
                    // the secondary table feeds an upgraded "24 Hour Abnormal Test Primary" entry
                    // in the secondary table.
                    if ((facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc.ToLower().Trim() == upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc.ToLower().Trim()) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "24 Hour Test", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "24 Hour Test Primary", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "24 Hour Abnormal Test Primary", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 1 Open Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 1 Install Fault", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 1 Short Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 1 Future", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Open Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 2 Install Fault", StringComparison.OrdinalIgnoreCase)) || (string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Short Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "SLC 2 Future", StringComparison.OrdinalIgnoreCase)) || string.Equals(facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].EventDescription.strFeatureValueDesc, "SLC 2 Fault", StringComparison.OrdinalIgnoreCase) && string.Equals(upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].EventDescription.strFeatureValueDesc, "Future", StringComparison.OrdinalIgnoreCase))
                    
                    {
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].Active = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].Active;
                        // As in the primary loop, Restoral is copied here too.
                        upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[icount].Restoral = facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[innerCount].Restoral;
                        // As in the primary loop, the first matching original entry wins.
                        break;
                    }
                }
            }

            // Arrays are reference types, so after this line the original and upgraded
            // configurations point at the same event-code array. The original's own entries are no
            // longer reachable from facporiginal, which is why their values were copied across
            // first.
            facporiginal.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = upgraded.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes;
            // Same sharing for the secondary station's event-code array.
            facporiginal.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = upgraded.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes;
            
            // Each check of this form replaces a whole setting object in the original with the
            // upgraded one when the original's strFeatureName is null. A setting that already has
            // a name is left untouched, whatever its value.
            if (facporiginal.systemConfigData.inputOutput.zone94SuiteSilence.strFeatureName == null) facporiginal.systemConfigData.inputOutput.zone94SuiteSilence = upgraded.systemConfigData.inputOutput.zone94SuiteSilence;
            
            
            if (facporiginal.systemConfigData.inputOutput.zone95COActiveZone.strFeatureName == null) facporiginal.systemConfigData.inputOutput.zone95COActiveZone = upgraded.systemConfigData.inputOutput.zone95COActiveZone;
           
            if (facporiginal.systemConfigData.generalSystemSettings.SuiteSilenceTimer.strFeatureName == null) facporiginal.systemConfigData.generalSystemSettings.SuiteSilenceTimer = upgraded.systemConfigData.generalSystemSettings.SuiteSilenceTimer;

            if (facporiginal.systemConfigData.generalSystemSettings.ControlModuleAutoSilence.strFeatureName == null) facporiginal.systemConfigData.generalSystemSettings.ControlModuleAutoSilence = upgraded.systemConfigData.generalSystemSettings.ControlModuleAutoSilence;

            if (facporiginal.systemConfigData.generalSystemSettings.SuiteResoundTimer.strFeatureName == null) facporiginal.systemConfigData.generalSystemSettings.SuiteResoundTimer = upgraded.systemConfigData.generalSystemSettings.SuiteResoundTimer;

            // The four NAC checks are independent, so some NACs may take the upgraded
            // SilenceInhibitTime while others keep their own.
            if (facporiginal.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime.strFeatureName == null) facporiginal.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime = upgraded.systemConfigData.inputOutput.nacs[0].SilenceInhibitTime;

            if (facporiginal.systemConfigData.inputOutput.nacs[1].SilenceInhibitTime.strFeatureName == null) facporiginal.systemConfigData.inputOutput.nacs[1].SilenceInhibitTime = upgraded.systemConfigData.inputOutput.nacs[1].SilenceInhibitTime;

            if (facporiginal.systemConfigData.inputOutput.nacs[2].SilenceInhibitTime.strFeatureName == null) facporiginal.systemConfigData.inputOutput.nacs[2].SilenceInhibitTime = upgraded.systemConfigData.inputOutput.nacs[2].SilenceInhibitTime;

            if (facporiginal.systemConfigData.inputOutput.nacs[3].SilenceInhibitTime.strFeatureName == null) facporiginal.systemConfigData.inputOutput.nacs[3].SilenceInhibitTime = upgraded.systemConfigData.inputOutput.nacs[3].SilenceInhibitTime;

            // Same null-name rule, applied to keyControlEnabled in ann80Options.
            if (facporiginal.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureName == null) facporiginal.systemConfigData.annBus.ann80Options.keyControlEnabled = upgraded.systemConfigData.annBus.ann80Options.keyControlEnabled;
            #region Check CO Detector
            // Set when any detector type description equals CO, ignoring case. The loop keeps
            // scanning after a hit, which does not change the result.
            bool COFlag = false;

            for (int m = 0; m < facporiginal.deviceConfigData.udtDetectorTypes.Length; m++)
            {
                if (string.Equals(facporiginal.deviceConfigData.udtDetectorTypes[m].strDesc, "CO", StringComparison.OrdinalIgnoreCase))
                {
                    COFlag = true;
                }
            }
            // Without a CO type, the original's whole detector type list is replaced, not
            // extended, so every entry it held is dropped in favour of the upgraded list.
            if (!COFlag)
                facporiginal.deviceConfigData.udtDetectorTypes = upgraded.deviceConfigData.udtDetectorTypes;
            #endregion

            #region Check HighHeat Detector
            bool bHighHeatFlag = false;
            // This scan sees the list as the CO check left it, so if that check already swapped in
            // the upgraded list, this scan tests the upgraded list.
            for (int m = 0; m < facporiginal.deviceConfigData.udtDetectorTypes.Length; m++)
            {
                if (String.Equals(facporiginal.deviceConfigData.udtDetectorTypes[m].strDesc, "HIGH HEAT", StringComparison.OrdinalIgnoreCase))
                {
                    bHighHeatFlag = true;
                }
            }
            // Example: an original list holding CO but no HIGH HEAT passes the first check and is
            // replaced here. An original holding neither is replaced by the first check; if the
            // upgraded list lacks HIGH HEAT, the same list is assigned again with no further
            // change.
            if (!bHighHeatFlag)
                facporiginal.deviceConfigData.udtDetectorTypes = upgraded.deviceConfigData.udtDetectorTypes;

            #endregion
            #region Update Strobe only Config

            // Update the relay type of relays 1 and 3 according to the strobe only configuration 
            if (facporiginal.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue == "12")
                facporiginal.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue = "11";

            // Only relays at indexes 0 and 2 are checked. A relay type value of "12" becomes "11",
            // and any other value, as well as the relay at index 1, is left as is. The test is an
            // exact string compare, so " 12" would not match.
            if (facporiginal.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue == "12")
                facporiginal.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue = "11";

                    #endregion

            // Writes the merged data back into upgraded, so after return the caller can read the
            // result from either argument. Device and system data that upgraded held before this
            // point are replaced.
            upgraded.deviceConfigData = facporiginal.deviceConfigData;
            upgraded.systemConfigData = facporiginal.systemConfigData;


        }
        #endregion

        /// <summary>
        /// Validates the NAC silence inhibit settings against the Canadian option and informs the user when they were changed.
        /// </summary>
        /// <param name="udtFACP">built FACP</param>
        private void CheckForULCanada(ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACP)
        {
            // A fresh Manager is made for each call and dropped in finally, so nothing from it
            // stays on the form.
            Honeywell.Zenvefen.PKPlus.Panel.Manager udtManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

            // Any exception from the check is caught and dropped, so the user sees no message and
            // udtFACP keeps whatever state the call left.
            try
            {
                // The call may rewrite udtFACP through its ref parameter; only a true result
                // triggers the notice below, which takes its caption from strPS_Tools.
                bool isCanadaEnabled = udtManager.ValidateCanadianNACSilInhibit(ref udtFACP);

                if (isCanadaEnabled)
                {
                    MessageBox.Show("The NAC silence inhibit settings have been changed due to the dependency on Canadian option.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                udtManager = null;
            }
        }

        #region importAccountToolStripMenuItem_Click

        /// <summary>
        /// To import the configuration for conventional panel
        /// </summary>
        /// <param name="sender">event source</param>
        /// <param name="e">standard Click parameter</param>
        private void importAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Repaints the form and clears the helper label before the modal dialog opens, so no
            // earlier message shows behind it.
            this.Refresh();
            lblHelperToDisplayMessage.Text = "";

            #region Set up the file browser dialog box.


            //******************************************************
            //** Set up OpenFileDialog box for Brower Popup
            //*******************************************************
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.Title = udtMessages[42].ToString();
            fileDlg.Multiselect = false;

            DirectoryInfo ExportDir;
            ExportDir = new DirectoryInfo("C:\\FS-Tools\\ExportedFile");
            // The dialog always opens in the fixed export folder. If the folder is missing it is
            // created first, and Directory.CreateDirectory also creates any missing parent
            // folders.
            if (ExportDir.Exists)
            {
                fileDlg.InitialDirectory = "C:\\FS-Tools\\ExportedFile";
            }
            else
            {
                System.IO.Directory.CreateDirectory("C:\\FS-Tools\\ExportedFile");
                fileDlg.InitialDirectory = "C:\\FS-Tools\\ExportedFile";
            }
            
            // Filter entries come in display|pattern pairs, so the user gets two choices, with
            // .bin selected first.
            fileDlg.Filter = ".bin|*.bin|.fsb|*.fsb";
            fileDlg.AddExtension = true;
            #endregion
            // Only an OK result goes on. Cancelling leaves the form as it was apart from the
            // repaint and the cleared label.
            if (fileDlg.ShowDialog() == DialogResult.OK && fileDlg.CheckFileExists == true)
            {
               //Check file type

                bool bIsConvFile = false;
                int iCheckCuu = 0;
                // An empty list passed by reference to importAddressableConfiguration, which may
                // fill or replace it. This handler does not read it again.
                ArrayList ar = new ArrayList();
                

                // isConven's 0 marks a conventional file and 1 a non-conventional one, and -1 ends
                // the import with an error box. Any other value leaves bIsConvFile false and so
                // leads to the addressable import.
                iCheckCuu = Honeywell.Zenvefen.PKPackage.IO.IOManager.isConven(fileDlg.FileName);
                if (iCheckCuu == 0)
                {

                    bIsConvFile = true;
                }
                else if (iCheckCuu == 1)
                {
                    bIsConvFile = false;
                }
                else if (iCheckCuu == -1)
                {
                    // The message text comes from udtMessages index 54 and the caption from index
                    // 55.
                    MessageBox.Show(udtMessages[54].ToString(), udtMessages[55].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Refresh();
                    // Returns before either import path runs.
                    return;
                }

               
               
                 if(bIsConvFile == false )
                 {
                     importAddressableConfiguration(ref ar, fileDlg.FileName);
                 }
                 else
                 {
                     // Conventional files are recognised but only get this notice; nothing is
                     // loaded.
                     MessageBox.Show("The import of Conventional panel Configuration is not supported with this Tool.", "FS-TOOLS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                 }


           
                    }
           
          

        }
        #endregion

        /// <summary>
        /// //Checks if the NAC has canadian enabled.Then sets all the NAC's silence inhibit to be equal to canadian enabled.
        /// </summary>
        /// <param name="udtFACP"></param>
        private void CheckULCanadaConv(ref Honeywell.Zenvefen.PKPackage.Panel.FACP udtFACP)
        {
            // Same pattern as CheckForULCanada, but for the conventional panel types of the
            // PKPackage namespace, calling ValidateCanadianOPtion. Exceptions are likewise caught
            // and dropped without a message.
            Honeywell.Zenvefen.PKPackage.Panel.Manager udtManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();

            try
            {
                bool isCanadaEnabled = udtManager.ValidateCanadianOPtion(ref udtFACP);

                if (isCanadaEnabled)
                {
                    MessageBox.Show("The NAC silence inhibit settings have been changed due to the dependency on Canadian option.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                udtManager = null;
            }
        }


        #region Copy Customer Data
        /// <summary>
        /// Copies identity and contact fields from udtOjectCheckExistense onto udtObjImportedCust,
        /// so the imported customer takes the existing record's values, CustomerID included. Fields
        /// not listed keep their imported values. If an exception occurs part way, it is dropped:
        /// the fields before it stay copied and the rest stay unchanged.
        /// </summary>
        private void CopyImportCustInfn(ref  Honeywell.Zenvefen.PKPackage.Panel.Customer udtOjectCheckExistense, ref  Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjImportedCust)
        {


            try
            {
                udtObjImportedCust.CustomerID = udtOjectCheckExistense.CustomerID;
                udtObjImportedCust.FirstName = udtOjectCheckExistense.FirstName;
                udtObjImportedCust.LastName = udtOjectCheckExistense.LastName;
                udtObjImportedCust.PanelType = udtOjectCheckExistense.PanelType;
                udtObjImportedCust.Street1 = udtOjectCheckExistense.Street1;
                udtObjImportedCust.Street2 = udtOjectCheckExistense.Street2;
                udtObjImportedCust.City = udtOjectCheckExistense.City;
                udtObjImportedCust.State = udtOjectCheckExistense.State;
                udtObjImportedCust.ZipCode = udtOjectCheckExistense.ZipCode;
                udtObjImportedCust.PhoneNumber = udtOjectCheckExistense.PhoneNumber;
                udtObjImportedCust.PanelPhoneNumber = udtOjectCheckExistense.PanelPhoneNumber;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same field copy as CopyImportCustInfn, but for the PKPlus Customer type, with the same
        /// direction and the same handling of exceptions.
        /// </summary>
        private void CopyTheImportedInfn(ref  Honeywell.Zenvefen.PKPlus.Panel.Customer udtOjectCheckExistense, ref  Honeywell.Zenvefen.PKPlus.Panel.Customer udtObjImportedCust)
        {
            try
            {
                udtObjImportedCust.CustomerID = udtOjectCheckExistense.CustomerID;
                udtObjImportedCust.FirstName = udtOjectCheckExistense.FirstName;
                udtObjImportedCust.LastName = udtOjectCheckExistense.LastName;
                udtObjImportedCust.PanelType = udtOjectCheckExistense.PanelType;
                udtObjImportedCust.Street1 = udtOjectCheckExistense.Street1;
                udtObjImportedCust.Street2 = udtOjectCheckExistense.Street2;
                udtObjImportedCust.City = udtOjectCheckExistense.City;
                udtObjImportedCust.State = udtOjectCheckExistense.State;
                udtObjImportedCust.ZipCode = udtOjectCheckExistense.ZipCode;
                udtObjImportedCust.PhoneNumber = udtOjectCheckExistense.PhoneNumber;
                udtObjImportedCust.PanelPhoneNumber = udtOjectCheckExistense.PanelPhoneNumber;
            }
            catch (Exception)
            {

            }
        }
        #endregion

  #region Check If Imported Cust Exists In DB
        /// <summary>
        /// Returns 0 when CustomerID, FirstName, LastName, PanelType and PanelPhoneNumber are all
        /// equal, and 1 otherwise; an exception also gives 1. Street, city, state, zip and phone
        /// number are not compared, so two records that differ only in Street1 still give 0. The
        /// fields are compared with ==, so for string fields "Smith" against "smith" gives 1.
        /// </summary>
        private int CheckIfImportedCustExistsInDB(ref  Honeywell.Zenvefen.PKPlus.Panel.Customer udtOjectCheckExistense, ref  Honeywell.Zenvefen.PKPlus.Panel.Customer udtObjImportedCust)
        {
            try
            {


                if ((udtObjImportedCust.CustomerID == udtOjectCheckExistense.CustomerID) && (udtObjImportedCust.FirstName == udtOjectCheckExistense.FirstName) && (udtObjImportedCust.LastName == udtOjectCheckExistense.LastName) && (udtObjImportedCust.PanelType == udtOjectCheckExistense.PanelType) && (udtObjImportedCust.PanelPhoneNumber == udtOjectCheckExistense.PanelPhoneNumber))
                {
                    return 0;

                }
                return 1;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// Same five-field test for the PKPackage Customer type, with the same results of 0 for a
        /// match and 1 otherwise or on an exception.
        /// </summary>
        private int CheckIfImportedConvCustExistInDB(ref  Honeywell.Zenvefen.PKPackage.Panel.Customer udtOjectCheckExistense, ref  Honeywell.Zenvefen.PKPackage.Panel.Customer udtObjImportedCust)
        {
            try
            {
                if ((udtObjImportedCust.CustomerID == udtOjectCheckExistense.CustomerID) && (udtObjImportedCust.FirstName == udtOjectCheckExistense.FirstName) && (udtObjImportedCust.LastName == udtOjectCheckExistense.LastName) && (udtObjImportedCust.PanelType == udtOjectCheckExistense.PanelType) && (udtObjImportedCust.PanelPhoneNumber == udtOjectCheckExistense.PanelPhoneNumber))
                {
                    return 0;

                }
                return 1;
            }
            catch (Exception)
            {
                return 1;
            }
        }



        #endregion

        #region savedToolStripMenuItem_Click
        /// <summary>
        /// The body is empty, so choosing this menu item does nothing.
        /// </summary>
        private void savedToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region uploadedToolStripMenuItem_Click
        /// <summary>
        /// Only repaints the form.
        /// </summary>
        private void uploadedConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion

        #region downloadConfigurationToolStripMenuItem_Click
        /// <summary>
        /// Only repaints the form, like the uploaded-configuration handler.
        /// </summary>
        private void downloadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Refresh();
        }
        #endregion




    }
}
