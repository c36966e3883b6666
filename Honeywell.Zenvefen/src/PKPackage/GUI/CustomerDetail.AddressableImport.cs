/*
 * Reads a panel configuration file into a FACP and a Customer, normalizes older central-station
 * settings, and stores the result in the addressable database shown in the customer grid. There
 * are two ways in. importAddressableConfiguration does the whole job in one pass.
 * checkDuplicateCustomer imports the file, normalizes it with FillDataForImportedOldDB and looks
 * for an addressable grid row with the same customer ID, then inserts, overrides through
 * addAddressableConfiguration, or opens a backup dialog. Both save methods branch on
 * PanelRevisionId, and most revisions build a fresh target FACP from database factory defaults
 * before the customer and configuration are written. Each save method reloads the grid, selects
 * the last row and clears boolIsImported in its finally block.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class CustomerDetail : Form
    {
        #region Import From Addressable/Conventional
        /// <summary>
        /// Imports strFileName into udtImportArrayList and saves the result without any duplicate
        /// check. It expects the FACP at index 0 and the Customer at index 1. The caller's list is
        /// passed by ref to importFromBinaryFile and then read by index. Revision 5 is refused with
        /// a message; for every other revision the user must confirm before anything is written.
        /// Exceptions from the import, conversion or saving are shown in a message box and not
        /// rethrown.
        /// </summary>
        private void importAddressableConfiguration(ref ArrayList udtImportArrayList, string strFileName)
        {
            // Everything below, the message boxes included, runs inside this try, so an exception
            // from a dialog, a cast or a database call ends in the catch.
            try
            {
                // A new Manager is created for each call. It does the file import, the
                // factory-default lookups and the configuration insert below.
                Honeywell.Zenvefen.PKPlus.Panel.Manager udtManagerL = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                // This placeholder Customer is replaced by the imported one at index 1 once the
                // user confirms; until then it is not used.
                Honeywell.Zenvefen.PKPlus.Panel.Customer udtCustomerL = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                // Import panel Configuration from file strFileName

                // call import method of Manager Class
                int retVal = udtManagerL.importFromBinaryFile(strFileName, ref udtImportArrayList);

                // The import result is cast without checking retVal. A failed or short import
                // throws here, and the outer catch shows the exception's message.
                Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACPL = (FACP)udtImportArrayList[0];
                
                //Fill DATA forCentrastation8 for old Data base
                if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue) | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "False")
                {
                    // The three conditions are joined with the non-short-circuit | operator, so
                    // all of them are evaluated. A null value is still handled, because
                    // IsNullOrEmpty is true for it and string == compares null without throwing.
                    // The match is case-sensitive: "False" becomes "1", while "false" or "true" is
                    // left as it is.
                    udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = "1";
                }
                // The description is normalized apart from the value, so a value already at "1"
                // with an empty description still gets its description set to "1".
                if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc) | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "False")
                {
                    udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = "1";
                }
                // Cellular fault follows the same rule as the IP fault above. These blocks match
                // FillDataForImportedOldDB line for line, so a change to the rule has to be made
                // in both places or the two import paths will store different settings.
                if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue) | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "False")
                {
                    udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = "1";
                }
                if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc) | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "False")
                {
                    udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = "1";
                }

                // Each central station's communication format is derived from its COMM_PATHS_TYPE:
                // "2" sets it to "8" and "3" sets it to "9". Any other path type, empty included,
                // leaves the stored format as it was. For example, a primary station with path
                // type "3" and format "5" ends up with format "9".
                if (udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
                {
                    udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "8";
                }

                // The two checks can never both match, since a value cannot equal "2" and "3" at
                // once, so their order does not matter.
                if (udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
                {
                    udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "9";
                }

                // The secondary station is handled independently of the primary, so the two
                // stations can end up with different formats.
                if (udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
                {
                    udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "8";
                }

                if (udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
                {
                    udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "9";
                }


                // Revision 5 is refused before the user is asked anything. The return still passes
                // through the finally that resets boolIsImported.
                if (udtFACPL.PanelRevisionId == 5)
                {
                    MessageBox.Show("The import of 636 point panel is not supported with this Tool.", "FS-TOOLS", MessageBoxButtons.OK,
                      MessageBoxIcon.Information);
                    return;
                }
                
                else
                {
                    // The prompt text and caption come from udtMessages entries 43, 44 and 45.
                    // Answering No skips the switch and the grid refresh, so nothing is written
                    // and the grid is left as it was.
                    if (MessageBox.Show(udtMessages[43].ToString() + "\n" + udtMessages[44].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Populate the object with file data
                        udtCustomerL = (Honeywell.Zenvefen.PKPlus.Panel.Customer)udtImportArrayList[1];
                        
                        // Version is forced to "1.0" on the imported customer before any case
                        // saves it, whatever the file held.
                        udtCustomerL.Version = "1.0";
                        // Revisions 4, 6, 8, 9 and 10 are rebuilt into a new target FACP, while
                        // revision 7 is stored as imported. Any other value matches no case:
                        // nothing is saved, but the grid is still reloaded and reselected below.
                        switch (udtFACPL.PanelRevisionId)
                        {

                            // Revision 4 becomes a FacpES50 target with PanelRevisionId 9. It is
                            // converted by PanelConversion50, not by ImportedAndOldDBUpgrade.
                            case 4:
                                //50 Point Conventional Panel Upgrade
                                   
                                FACP udtFACP50L = new FacpES50();
                                udtFACP50L.ConfigurationType = "Saved";
                                udtFACP50L.PanelRevisionId = 9;

                                // The target is populated in this order: database factory-default
                                // data looked up under FACPType.PCONVENTIONAL for the imported
                                // CustomerID, then the three default fills. Only after all four is
                                // it handed to the conversion. The configuration saved below is
                                // written as FACPType.PADDRESSABLE, not as the type used for this
                                // lookup.
                                udtManagerL.getConfigurationDataFromDBForUpgrade(udtCustomerL.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP50L);
                                udtManagerL.fillFacpWithFactoryDefaults(ref udtFACP50L);
                                udtManagerL.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP50L);
                                udtManagerL.FillFacpWithDefaults(ref udtFACP50L);

                                PanelConversion50 udtPanelConversion50 = new PanelConversion50();
                                // Both FACPs are passed by ref, so the conversion may modify or
                                // replace either one. The insert below uses whatever udtFACP50L
                                // refers to afterwards.
                                udtPanelConversion50.Do50PanelConversion(ref udtFACPL, ref udtFACP50L);

                                //save info to system configuration table
                                string strPkpConnection50 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                // The connection string joins three app settings; a missing key
                                // reads as null and concatenates as an empty string. The customer
                                // row is written before its configuration, and both writes use the
                                // same CustomerID.
                                int retVal50 = udtCustomerL.SaveCustomer(strPkpConnection50);

                                // Refresh only repaints the form; the grid itself is not reloaded
                                // until after the switch.
                                this.Refresh();
                                    
                                // save config to db
                                int retval50 = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP50L);
                                // The flag is set only after both writes return. An exception in
                                // either write skips it and goes straight to the outer catch.
                                Is50Upgraded = true;
                                break;                                  

                            // Revision 6 follows the same steps as revision 4 but builds a
                            // FacpES200 target with PanelRevisionId 8 and converts it through
                            // PanelConversion200.
                            case 6:
                                // #region 200 Case Point Conventional Panel Upgrade
                                FACP udtFACP200L = new FacpES200();
                                udtFACP200L.ConfigurationType = "Saved";
                                udtFACP200L.PanelRevisionId = 8;

                                // As with revision 4, the factory defaults are looked up as
                                // FACPType.PCONVENTIONAL, while the insert below writes
                                // FACPType.PADDRESSABLE.
                                udtManagerL.getConfigurationDataFromDBForUpgrade(udtCustomerL.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP200L);
                                udtManagerL.fillFacpWithFactoryDefaults(ref udtFACP200L);
                                udtManagerL.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP200L);
                                udtManagerL.FillFacpWithDefaults(ref udtFACP200L);

                                PanelConversion200 udtPanelConversion200 = new PanelConversion200();
                                udtPanelConversion200.Do200PanelConversion(ref udtFACPL, ref udtFACP200L);

                                //save info to system configuration table
                                string strPkpConnection200 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                int retVal200 = udtCustomerL.SaveCustomer(strPkpConnection200);

                                this.Refresh();

                                // save config to db
                                int retval200 = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP200L);
                                // Is200Upgraded is also set by revision 8, so the flag alone does
                                // not tell which of the two revisions ran.
                                Is200Upgraded = true;
                                break;

                            // Revision 7 has no target object and no conversion step. The imported
                            // udtFACPL, after the central-station normalization above, is inserted
                            // directly as the addressable configuration.
                            case 7:
                                // #region 1000 Case Point Conventional Panel Upgrade
                                //save info to system configuration table
                                string strPkpConnection1000 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                int retVal1000 = udtCustomerL.SaveCustomer(strPkpConnection1000);

                                this.Refresh();

                                // save config to db
                                int retval1000 = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACPL);
                                // Revision 7 sets IsUpgraded rather than one of the numbered flags
                                // the other cases use.
                                IsUpgraded = true;
                                break;

                            // Revision 8 builds the same FacpES200 target as revision 6 but fills
                            // it through ImportedAndOldDBUpgrade instead of PanelConversion200.
                            // The two revisions share a target type and revision id but not a
                            // conversion routine.
                            case 8:
                                // #region 200 Case Point Conventional Panel Upgrade
                                FACP udtFACP200ocL = new FacpES200();
                                udtFACP200ocL.ConfigurationType = "Saved";
                                udtFACP200ocL.PanelRevisionId = 8;

                                //Here we get the factory default for FACP which was old and imported
                                udtManagerL.getConfigurationDataFromDBForUpgrade(udtCustomerL.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP200ocL);
                                udtManagerL.fillFacpWithFactoryDefaults(ref udtFACP200ocL);
                                udtManagerL.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP200ocL);
                                udtManagerL.FillFacpWithDefaults(ref udtFACP200ocL);
                                //call imported function
                                ImportedAndOldDBUpgrade(ref udtFACPL, ref udtFACP200ocL);
                                //save info to system configuration table
                                string strPkpConnection200oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                int retVal200oc = udtCustomerL.SaveCustomer(strPkpConnection200oc);

                                this.Refresh();

                                // save config to db
                                int retval200oc = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP200ocL);
                                Is200Upgraded = true;
                                break;

                            // Revision 9 relates to revision 4 the way 8 relates to 6: the same
                            // FacpES50 target with revision id 9, but converted by
                            // ImportedAndOldDBUpgrade.
                            case 9:
                                // #region 50 Case Point Conventional Panel Upgrade
                                FACP udtFACP50ocL = new FacpES50();
                                udtFACP50ocL.ConfigurationType = "Saved";
                                udtFACP50ocL.PanelRevisionId = 9;

                                udtManagerL.getConfigurationDataFromDBForUpgrade(udtCustomerL.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP50ocL);
                                udtManagerL.fillFacpWithFactoryDefaults(ref udtFACP50ocL);
                                udtManagerL.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP50ocL);
                                udtManagerL.FillFacpWithDefaults(ref udtFACP50ocL);
                                ImportedAndOldDBUpgrade(ref udtFACPL, ref udtFACP50ocL); 
                                string strPkpConnection50oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                int retVal50oc = udtCustomerL.SaveCustomer(strPkpConnection50oc);

                                this.Refresh();

                                int retval50oc = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP50ocL);
                                Is50Upgraded = true;
                                break;
                           

                            // Revision 10 builds a FacpES1000 target that keeps revision id 10 and
                            // is filled through ImportedAndOldDBUpgrade. Unlike revision 7, the
                            // imported object itself is not what gets saved.
                            case 10:
                                // #region 1000 Case Point Conventional Panel Upgrade
                                FACP udtFACP1000L = new FacpES1000();
                                udtFACP1000L.ConfigurationType = "Saved";
                                udtFACP1000L.PanelRevisionId = 10;

                                udtManagerL.getConfigurationDataFromDBForUpgrade(udtCustomerL.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP1000L);
                                udtManagerL.fillFacpWithFactoryDefaults(ref udtFACP1000L);
                                udtManagerL.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP1000L);
                                udtManagerL.FillFacpWithDefaults(ref udtFACP1000L);
                                ImportedAndOldDBUpgrade(ref udtFACPL, ref udtFACP1000L); 
                                string strPkpConnection1000oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                int retVal1000oc = udtCustomerL.SaveCustomer(strPkpConnection1000oc);

                                this.Refresh();

                                int retval1000oc = udtManagerL.insertConfigurationData(udtCustomerL.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP1000L);
                                // Is1000Upgraded is set only by this case, while revision 7 above
                                // sets IsUpgraded.
                                Is1000Upgraded = true;
                                break;
                        }

                        // The grid is reloaded after every confirmed, non-refused import, even
                        // when no case matched and nothing was written.
                        loadCustomerGridFromDatabase();
                        // The selection assumes the grid rows line up with udtCustomerList2 and
                        // that the newest customer is last. With 12 customers, for example, row 11
                        // is selected, its cell at column index 1 becomes current and the grid
                        // scrolls to it. If the list is empty the index is -1; the exception that
                        // follows is caught and ignored, so this code selects no row.
                        try
                        {
                            //sets focus on last row and first column.
                            gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                            gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];

                            // Move scrollbar to last row
                            gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;

                            //update right/grid panel after processing.
                            gridCustomerCellClickHelper();
                        }
                        catch (System.Exception udtException)
                        { }
                    }
                }

                return;
            }
            catch (System.Exception udtException)
            {
                // Errors from any step end here, including the casts from udtImportArrayList and
                // the database writes. This method does nothing to reverse a customer save that
                // completed before a failing configuration write.
                MessageBox.Show(udtException.Message, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // boolIsImported is cleared on every exit: the normal return, the revision 5
                // return, the No answer and any caught exception.
                boolIsImported = false;
            }
        }

        /// <summary>
        /// Entry point for an import that looks for an existing customer first. It reads
        /// strFileName into udtImportArrayList, normalizes the FACP, and searches grid rows whose
        /// panel is addressable for the imported CustomerID. On a match the user is asked whether
        /// to override: Yes updates the stored customer and configuration, No opens the backup
        /// dialog. Without a match the import is inserted as new. This method has no try/catch, so
        /// a failing import, a bad cast or a non-numeric ID cell throws to the caller.
        /// </summary>
        public void checkDuplicateCustomer(ref ArrayList udtImportArrayList, string strFileName, bool overridecustomer = false)
        {
            // This Manager is used only for the file import; addAddressableConfiguration creates
            // its own Manager for the database work.
            Honeywell.Zenvefen.PKPlus.Panel.Manager udtManagerL = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

            Honeywell.Zenvefen.PKPlus.Panel.Customer udtCustomerL = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            // Import panel Configuration from file strFileName

            // call import method of Manager Class
            int retVal = udtManagerL.importFromBinaryFile(strFileName, ref udtImportArrayList);

            // The list must hold the FACP at index 0 and the Customer at index 1. A missing entry
            // or a different type throws here, before any dialog is shown.
            Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACPL = (FACP)udtImportArrayList[0];
            udtCustomerL = (Honeywell.Zenvefen.PKPlus.Panel.Customer)udtImportArrayList[1];
            //fill data for imported 200pc object for Centralstation 8.
            FillDataForImportedOldDB(ref udtFACPL);
            bool duplicate_customer = false;
            // A customer counts as a duplicate only if its ID is already shown in the grid on an
            // addressable row (conventional customers are numbered in their own database). A
            // customer that is stored but not loaded into the grid will not match. Rows whose
            // ColCustomerId cell is null, such as the new-row placeholder, are skipped before
            // Convert.ToInt32 runs.
            for (int i = 0; i < gridCustomer.Rows.Count; i++)
            {
                // The null check runs first, and the ID comparison runs before GetPanelName, so
                // the panel name is looked up only for rows whose ID matches. If a non-null cell
                // is not numeric, Convert.ToInt32 throws FormatException and that exception leaves
                // this method.
                if (gridCustomer.Rows[i].Cells["ColCustomerId"].Value != null && udtCustomerL.CustomerID == Convert.ToInt32(gridCustomer.Rows[i].Cells["ColCustomerId"].Value.ToString()))
                {
                    string strRowPanelType = "";
                    // GetPanelName writes the row's panel name into strRowPanelType through the
                    // ref argument. objManagerAddressable then decides from that name whether the
                    // matching row counts.
                    GetPanelName(i, ref strRowPanelType);
                    if (objManagerAddressable.isAddressablePanel(strRowPanelType))
                    {
                        duplicate_customer = true;
                        // The first addressable match ends the search. A matching non-addressable
                        // row does not stop it, so a later addressable row with the same ID still
                        // counts.
                        break;
                    }
                }
            }
            if (duplicate_customer)
            {
                string messagetext = "This customer already exist. Do you want to override.";

                // Answering Yes here leads to the Yes/No prompt inside addAddressableConfiguration
                // as well, so an override is written only after two Yes answers.
                DialogResult _result = MessageBox.Show(this, messagetext,
                        strPS_Tools,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                if (_result == DialogResult.Yes)
                {
                    // true asks for the existing rows to be updated.
                    addAddressableConfiguration(udtFACPL, udtCustomerL, true);
                }
                else
                {
                    //backup start
                    CLSSBackUpCustomer _custBackup = new CLSSBackUpCustomer();
                    // The backup form gets a reference to this form before FillForm passes it the
                    // imported FACP and customer. ShowDialog blocks until that form closes.
                    _custBackup.customerDetail = this;
                    _custBackup.FillForm(udtFACPL, udtCustomerL);
                    _custBackup.ShowDialog();
                    this.Refresh();
                    // The grid is reloaded after the modal dialog closes, so anything it stored
                    // shows up. The last row is then selected the same way as in the save methods,
                    // with errors ignored.
                    loadCustomerGridFromDatabase();
                    try
                    {
                        //sets focus on last row and first column.
                        gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                        gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];

                        // Move scrollbar to last row
                        gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;

                        //update right/grid panel after processing.
                        gridCustomerCellClickHelper();
                    }
                    catch (System.Exception udtException)
                    { }
                    //backup end
                }
            }
            else
            {
                // No addressable row matched, so false makes addAddressableConfiguration insert a
                // new customer record and configuration.
                addAddressableConfiguration(udtFACPL, udtCustomerL, false);
            }
        }

        /// <summary>
        /// Applies, in place, the same central-station normalization that
        /// importAddressableConfiguration does inline. Empty, "0" or "False" IP and cellular fault
        /// values and descriptions become "1". Each station's communication format becomes "8" or
        /// "9" when its COMM_PATHS_TYPE is "2" or "3". Running it twice gives the same result as
        /// running it once: the fault fields it writes no longer meet their condition, and the
        /// format is recomputed from a path type that stays unchanged.
        /// </summary>
        private void FillDataForImportedOldDB(ref Honeywell.Zenvefen.PKPlus.Panel.FACP udtFACPL)
        {
            //Fill DATA forCentrastation8 for old Data base
            if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue) | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "False")
            {
                udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = "1";
            }
            if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc) | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "False")
            {
                udtFACPL.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = "1";
            }
            if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue) | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "False")
            {
                udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = "1";
            }
            if (string.IsNullOrEmpty(udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc) | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "0" | udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "False")
            {
                udtFACPL.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = "1";
            }

            // For example, a secondary station with path type "2" ends with format "8" whatever
            // format it held before; one with path type "1" keeps its format.
            if (udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
            {
                udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "8";
            }

            if (udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
            {
                udtFACPL.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "9";
            }

            if (udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "2")
            {
                udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "8";
            }

            if (udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.COMM_PATHS_TYPE.strFeatureValue == "3")
            {
                udtFACPL.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "9";
            }
        }

        /// <summary>
        /// With overridecustomer true, each case updates the existing customer row and its saved
        /// configuration. With false, a new customer record and configuration are inserted.
        /// </summary>
        public void addAddressableConfiguration(FACP udtFACP, Customer udtOjectCheckExistense, bool overridecustomer )
        {
            // This method does not normalize udtFACP itself. checkDuplicateCustomer applies
            // FillDataForImportedOldDB before calling it, so another caller has to do the same to
            // get identical stored settings.
            try
            {
                // Revision 5 is refused even after the duplicate prompt in checkDuplicateCustomer,
                // so a user who chose to override still ends here with nothing written.
                if (udtFACP.PanelRevisionId == 5)
                {
                    MessageBox.Show("The import of 636 point panel is not supported with this Tool.", "FS-TOOLS", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // The same udtMessages prompt as the import path. No returns without any write
                    // and without reloading the grid.
                    if (MessageBox.Show(udtMessages[43].ToString() + "\n" + udtMessages[44].ToString(), udtMessages[45].ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        // A fresh Manager for this call does the factory-default lookups and every
                        // insert or update below.
                        Honeywell.Zenvefen.PKPlus.Panel.Manager udtManagerIA = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                        // Version is forced to "1.0" before SaveCustomer or UpdateCustomer runs,
                        // on both the insert and the override path.
                        udtOjectCheckExistense.Version = "1.0";
                        switch (udtFACP.PanelRevisionId)
                        {
                            #region 50 Case Point Conventional Panel Upgrade
                            // Case 4 mirrors importAddressableConfiguration, except that the two
                            // writes depend on overridecustomer.
                            case 4:
                                FACP udtFACP50L = new FacpES50();
                                udtFACP50L.ConfigurationType = "Saved";
                                udtFACP50L.PanelRevisionId = 9;

                                // The factory-default lookup uses the incoming CustomerID even
                                // when overriding, so one ID drives the lookup, the customer write
                                // and the configuration write.
                                udtManagerIA.getConfigurationDataFromDBForUpgrade(udtOjectCheckExistense.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP50L);
                                udtManagerIA.fillFacpWithFactoryDefaults(ref udtFACP50L);
                                udtManagerIA.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP50L);
                                udtManagerIA.FillFacpWithDefaults(ref udtFACP50L);

                                PanelConversion50 udtPanelConversion50 = new PanelConversion50();
                                udtPanelConversion50.Do50PanelConversion(ref udtFACP, ref udtFACP50L);

                                //save info to system configuration table
                                string strPkpConnection50 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                // When false, the records are inserted: SaveCustomer with the
                                // connection string, then insertConfigurationData as
                                // FACPType.PADDRESSABLE. When true, they are updated:
                                // UpdateCustomer by CustomerID, then updateConfigurationData.
                                // Neither update call takes the connection string or a panel type,
                                // so the string built above is used only on the insert path.
                                if (!overridecustomer)
                                {
                                    int retVal50 = udtOjectCheckExistense.SaveCustomer(strPkpConnection50);

                                    this.Refresh();

                                    // save config to db
                                    int retval50 = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP50L);
                                }
                                else
                                {
                                    int retVal50 = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();

                                    // save config to db
                                    int retval50 = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP50L);
                                }
                                // The flag is set on both the insert and the update path, once the
                                // writes have returned.
                                Is50Upgraded = true;
                                break;
                            #endregion

                            #region 200 Case Point Conventional Panel Upgrade
                            // Same as case 4, but with a FacpES200 target, revision id 8 and
                            // PanelConversion200.
                            case 6:
                                FACP udtFACP200L = new FacpES200();
                                udtFACP200L.ConfigurationType = "Saved";
                                udtFACP200L.PanelRevisionId = 8;

                                udtManagerIA.getConfigurationDataFromDBForUpgrade(udtOjectCheckExistense.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP200L);
                                udtManagerIA.fillFacpWithFactoryDefaults(ref udtFACP200L);
                                udtManagerIA.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP200L);
                                udtManagerIA.FillFacpWithDefaults(ref udtFACP200L);

                                PanelConversion200 udtPanelConversion200 = new PanelConversion200();
                                udtPanelConversion200.Do200PanelConversion(ref udtFACP, ref udtFACP200L);

                                //save info to system configuration table
                                string strPkpConnection200 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                if (!overridecustomer)
                                {
                                    int retVal200 = udtOjectCheckExistense.SaveCustomer(strPkpConnection200);

                                    this.Refresh();

                                    // save config to db
                                    int retval200 = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP200L);
                                }
                                else
                                {
                                    int retVal200 = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();

                                    // save config to db
                                    int retval200 = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP200L);
                                }
                                Is200Upgraded = true;
                                break;
                            #endregion

                            #region 1000 Case Point Conventional Panel Upgrade
                            // Revision 7 again has no target object. udtFACP itself is inserted or
                            // updated, so whatever normalization the caller applied is exactly
                            // what gets stored.
                            case 7:
                                //save info to system configuration table
                                string strPkpConnection1000 = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                if (!overridecustomer)
                                {
                                    int retVal1000 = udtOjectCheckExistense.SaveCustomer(strPkpConnection1000);

                                    this.Refresh();

                                    // save config to db
                                    int retval1000 = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP);
                                }
                                else
                                {
                                    int retVal1000 = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();

                                    // save config to db
                                    int retval1000 = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP);
                                }
                                IsUpgraded = true;
                                break;
                            #endregion
                            #region 200 Case Point Conventional Panel Upgrade Old Configuration
                            // Revision 8 runs ImportedAndOldDBUpgrade on a FacpES200 target, and
                            // revision 9 below does the same on a FacpES50 target. Only the target
                            // type, revision id and flag differ.
                            case 8:
                                FACP udtFACP200ocA = new FacpES200();
                                udtFACP200ocA.ConfigurationType = "Saved";
                                udtFACP200ocA.PanelRevisionId = 8;

                                udtManagerIA.getConfigurationDataFromDBForUpgrade(udtOjectCheckExistense.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP200ocA);
                                udtManagerIA.fillFacpWithFactoryDefaults(ref udtFACP200ocA);
                                udtManagerIA.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP200ocA);
                                udtManagerIA.FillFacpWithDefaults(ref udtFACP200ocA);
                                ImportedAndOldDBUpgrade(ref udtFACP, ref udtFACP200ocA);
                                //save info to system configuration table
                                string strPkpConnection200oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                if (!overridecustomer)
                                {
                                    int retVal200oc = udtOjectCheckExistense.SaveCustomer(strPkpConnection200oc);

                                    this.Refresh();
                                    // save config to db
                                    int retval200oc = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP200ocA);
                                }
                                else
                                {
                                    int retVal200oc = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();
                                    // save config to db
                                    int retval200oc = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP200ocA);
                                }


                                Is200Upgraded = true;
                                break;
                            #endregion
                            #region 50 Case Point Conventional Panel Upgrade Old Configuration
                            // Revision 9 builds a FacpES50 target with revision id 9, as in case
                            // 4, but fills it through ImportedAndOldDBUpgrade.
                            case 9:
                                FACP udtFACP50ocA = new FacpES50();
                                udtFACP50ocA.ConfigurationType = "Saved";
                                udtFACP50ocA.PanelRevisionId = 9;

                                udtManagerIA.getConfigurationDataFromDBForUpgrade(udtOjectCheckExistense.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP50ocA);
                                udtManagerIA.fillFacpWithFactoryDefaults(ref udtFACP50ocA);
                                udtManagerIA.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP50ocA);
                                udtManagerIA.FillFacpWithDefaults(ref udtFACP50ocA);
                                ImportedAndOldDBUpgrade(ref udtFACP, ref udtFACP50ocA);
                                string strPkpConnection50oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                //save info to system configuration table
                                if (!overridecustomer)
                                {
                                    int retVal50oc = udtOjectCheckExistense.SaveCustomer(strPkpConnection50oc);

                                    this.Refresh();

                                    int retval50oc = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP50ocA);
                                }
                                else
                                {
                                    int retVal50oc = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();

                                    // save config to db
                                    int retval200oc = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP50ocA);
                                }

                                Is50Upgraded = true;
                                break;
                            #endregion

                            #region 1000 Case Point Conventional Panel Upgrade
                            // Revision 10 keeps its own revision id on a FacpES1000 target and
                            // sets Is1000Upgraded, matching importAddressableConfiguration.
                            case 10:
                                FACP udtFACP1000oc = new FacpES1000();
                                udtFACP1000oc.ConfigurationType = "Saved";
                                udtFACP1000oc.PanelRevisionId = 10;

                                udtManagerIA.getConfigurationDataFromDBForUpgrade(udtOjectCheckExistense.CustomerID, FACPType.PCONVENTIONAL, "Factory Default", ref udtFACP1000oc);
                                udtManagerIA.fillFacpWithFactoryDefaults(ref udtFACP1000oc);
                                udtManagerIA.fillFacpWithFactoryDefaultsSecondaryAnnBus(ref udtFACP1000oc);
                                udtManagerIA.FillFacpWithDefaults(ref udtFACP1000oc);
                                ImportedAndOldDBUpgrade(ref udtFACP, ref udtFACP1000oc);
                                string strPkpConnection1000oc = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                                //save info to system configuration table
                                if (!overridecustomer)
                                {
                                    int retVal1000oc = udtOjectCheckExistense.SaveCustomer(strPkpConnection1000oc);

                                    this.Refresh();

                                    int retval1000oc = udtManagerIA.insertConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", FACPType.PADDRESSABLE, null, ref udtFACP1000oc);
                                }
                                else
                                {
                                    int retVal1000oc = udtOjectCheckExistense.UpdateCustomer(udtOjectCheckExistense.CustomerID);

                                    this.Refresh();

                                    // save config to db
                                    int retval1000oc = udtManagerIA.updateConfigurationData(udtOjectCheckExistense.CustomerID, "Saved", ref udtFACP1000oc);
                                }
                                Is1000Upgraded = true;
                                break;
                                #endregion
                        }

                        // The grid is reloaded after both inserts and overrides. The selection
                        // below always goes to the last entry of udtCustomerList2, which is not
                        // necessarily the customer just updated.
                        loadCustomerGridFromDatabase();
                        try
                        {
                            //sets focus on last row and first column.
                            gridCustomer.Rows[udtCustomerList2.Count - 1].Selected = true;
                            gridCustomer.CurrentCell = gridCustomer.Rows[udtCustomerList2.Count - 1].Cells[1];

                            // Move scrollbar to last row
                            gridCustomer.FirstDisplayedScrollingRowIndex = udtCustomerList2.Count - 1;

                            //update right/grid panel after processing.
                            gridCustomerCellClickHelper();
                        }
                        catch (System.Exception udtException)
                        { }
                    }
                }
                return;
            }
            catch (System.Exception udtException)
            {
                // Exceptions from the dialogs, default lookups, conversions and writes are shown
                // here and not rethrown, so checkDuplicateCustomer returns normally after a failed
                // save.
                MessageBox.Show(udtException.Message, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // On the checkDuplicateCustomer path, boolIsImported is reset only here; the
                // backup branch there never comes through this method.
                boolIsImported = false;
            }
        }
        #endregion
    }
}
