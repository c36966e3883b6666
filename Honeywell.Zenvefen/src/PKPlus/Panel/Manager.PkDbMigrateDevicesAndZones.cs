/*
 * Copies annunciator, detector, module and zone settings from an Access database file into the
 * configuration arrays of an FACP object. Each public Fill method builds a connection string from
 * the configured prefix and the given file, stores a new data access layer in the shared
 * dataAccessDBMigration field, and runs one query. It writes the rows into objFACP, then fills
 * descriptions by matching the stored values against lookup lists. The panel subclass (Facp9050,
 * Facp9200, Facp9600) and intRevisionID decide index offsets, zone limits and type code remapping.
 * FillModuleTypes reads the addresses, type codes and flags that FillModules writes, so the two
 * run in that order, and FillZoneType calls FillZoneDescriptions itself once every zone row has
 * been read.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Windows.Forms;
using System.Data;
using System.Configuration;

using Honeywell.Zenvefen.PSTools.Globals;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /**
      * This function fills the device value 
    */
        public int FillTypeValue(int nDeviceValue)
        {
            // Maps a device value to a type value, either by a fixed offset for each range or by a
            // fixed result. For example 12 gives 4, 14 gives 12, 22 gives 18, 45 gives 40 and 66
            // gives 58. Any input outside 0 to 73 matches no case and returns the starting 0, and
            // so does 73.
            int nValue = 0;

            switch (nDeviceValue)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                    nValue = nDeviceValue;
                    break;
                // Several inputs share one output: 12 and 16 both give 4, 13 and 17 both give 5,
                // 18 to 21 also give 4, and 44 and 72 both give 50. The mapping therefore cannot
                // be reversed.
                case 12:
                case 13:
                    nValue = nDeviceValue - 8;
                    break;
                case 14:
                case 15:
                    nValue = nDeviceValue - 2;
                    break;
                case 16:
                case 17:
                    nValue = nDeviceValue - 12;
                    break;
                case 18:
                case 19:
                case 20:
                case 21:
                    nValue = 4; // AWG 04 commercial Inteliink
                    break;
                case 22:
                case 23:
                    nValue = nDeviceValue - 4;
                    break;
                case 24:
                case 25:
                    // Inputs 24, 25, 53, 54 and 62 to 64 all return IEventCodeStarted_9600, a
                    // member defined elsewhere in this class.
                    nValue = IEventCodeStarted_9600; // RTA
                    break;
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                case 31:
                case 32:
                case 33:
                case 34:
                case 35:
                case 36:
                case 37:
                case 38:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                    nValue = nDeviceValue - 4;
                    break;
                case 44:
                    nValue = 50;  // AA5  Mini display App Module
                    break;
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 50:
                case 51:
                case 52:
                    nValue = nDeviceValue - 5;
                    break;
                case 53:
                case 54:
                    nValue = IEventCodeStarted_9600; ;  // Isolator CDM CDI and CDL
                    break;
                case 55:
                case 56:
                case 57:
                case 58:
                case 59:
                    nValue = nDeviceValue - 5;
                    break;
                case 60:
                    nValue = 60;  //SCU    SO4-M
                    break;
                case 61:
                    nValue = 53;  //Isolator CIEM
                    break;
                case 62:
                case 63:
                case 64:
                    nValue = IEventCodeStarted_9600; // Dual supervised initiate
                    break;
                case 65:
                    nValue = 63;  //NaC Cutout
                    break;
                case 66:
                case 67:
                case 68:
                case 69:
                case 70:
                case 71:
                    nValue = nDeviceValue - 8; //UIOC 4R8S    SO4-M
                    break;
                case 72:
                    nValue = 50;   //AA5 Scroll Display Printer Module
                    break;
                case 73:
                    nValue = 0;	//Canned (Panel Controlled Pattern)
                    break;
            }
            return nValue;
        }

        /**
        * This function fills the annunciators section
        */
        public void FillAnnunciators(ref FACP objFACP, string strFileName)
        {
            try
            {
                // Rows fill annunciators in the order the query returns them, starting at slot 0.
                // The slot is not chosen by ACSNumber, which is only stored as the address text.
                // If there are more rows than slots, the array index throws, and the outer catch
                // ends the method before any description is filled.
                int j = 0;
            int nLoopIndex = 0;
            string strQuery;
            string strQuerySection;
            strQuery = "Select * from ACS";
            // Every Fill method here builds the connection string the same way: the
            // ConnectionString app setting followed by a Data Source pointing at the caller's
            // file. Each call replaces the shared dataAccessDBMigration field and the matching
            // DataSet field.
            strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);
            dsACS = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);
            foreach (DataRow dr in dsACS.Tables[0].Rows)
            {
                objFACP.systemConfigData.optionalModules.annunciators[j].annAddress.strFeatureValue = dr["ACSNumber"].ToString();
                objFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue = dr["Value"].ToString();
                j++;
            }
            j = 0;

            //Fill ackk description
            for (; j < objFACP.systemConfigData.optionalModules.annunciators.Length; j++)
            {
                // For each annunciator, the first udtDefault entry whose strVal equals the
                // installed value supplies the description. If nothing matches, the description
                // keeps its previous value. The comparison is exact string equality, so "1" and
                // "01" do not match.
                nLoopIndex = 0;
                for (; nLoopIndex < objFACP.systemConfigData.optionalModules.annunciators[j].installed.udtDefault.Length; nLoopIndex++)
                {
                    if (objFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValue ==
                        objFACP.systemConfigData.optionalModules.annunciators[j].installed.udtDefault[nLoopIndex].strVal)
                    {
                        objFACP.systemConfigData.optionalModules.annunciators[j].installed.strFeatureValueDesc =
                                                objFACP.systemConfigData.optionalModules.annunciators[j].installed.udtDefault[nLoopIndex].strDesc;
                        break;
                    }
                }
            }
            }
            catch (Exception e)
            {
            }
        }

        /**
        * This function fills the detector detailes
        */
        public void FillDetectorTypes(ref FACP objFACP, string strFileName)
        {
            // Reads custom detector type names into udtDetectorTypes, then labels each detector
            // whose type code matches an entry in that list.
            int n_define = 0;

            try
            {
                IDataReader reader = null;
                string strQuery;
                string strQuerySection;

                strQuery = "Select * from [Detector Types]";
                strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);

                // This inner try means a failed read or conversion stops reading rows only. The
                // finally still closes the reader, and the description pass below still runs.
                try
                {

                    reader = dataAccessDBMigration.ExecuteDataReader(strQuery, CommandType.Text);
                    while (reader.Read())
                    {

                        // Only rows with CustomType "1" are used. ListIndex picks the slot
                        // directly. Indexes of 255 or more, and names containing USER-DEF, are
                        // skipped, so the existing description stays. A ListIndex that is not a
                        // number throws into the inner catch and ends the read.
                        if (reader["CustomType"].ToString() == "1")
                        {
                            n_define = Convert.ToInt32(reader["ListIndex"].ToString());

                            if (n_define < 255)
                            {
                                if (!reader["TypeCode"].ToString().Contains("USER-DEF"))
                                {
                                    objFACP.deviceConfigData.udtDetectorTypes[n_define].strDesc = reader["TypeCode"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }

                //Fill detector description
                n_define = 0;
                for (; n_define < objFACP.deviceConfigData.detector.Length; n_define++)
                {
                    // A detector with a null address counts as empty and is skipped. Every other
                    // detector gets the description of the first udtDetectorTypes entry whose
                    // strVal equals its stored type code.
                    if (objFACP.deviceConfigData.detector[n_define].DeviceAddress.strFeatureValue != null)
                    {
                        for (int nLoopIndex = 0; nLoopIndex < objFACP.deviceConfigData.udtDetectorTypes.Length; nLoopIndex++)
                        {
                            if (objFACP.deviceConfigData.detector[n_define].DeviceTypeDescription.strFeatureValue ==
                                            objFACP.deviceConfigData.udtDetectorTypes[nLoopIndex].strVal)
                            {
                                objFACP.deviceConfigData.detector[n_define].DeviceTypeDescription.strFeatureValueDesc =
                                                        objFACP.deviceConfigData.udtDetectorTypes[nLoopIndex].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch keeps the message only in a local variable, so no failure
                // reaches the caller.
                string strTest = ex.Message.ToString();
            }
        }

        /**
        * This function fills the modules section
        */
        public void FillModules(ref FACP objFACP, string strFileName)
        {
            try
            {
                int n_define = 0;
                int nTypeCode = 0;
                int j = 0;
            string strQuery;
            string strQuerySection;
            strQuery = "Select * from Modules";
            strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);
            dsModules = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);
            foreach (DataRow dr in dsModules.Tables[0].Rows)
            {
                // Address is a 1-based point number and becomes the 0-based index into module, so
                // address 1 fills slot 0.
                n_define = Convert.ToInt32(dr["Address"].ToString());
                // On a 9050, the first row with an address above 50 stops the loop. Any rows after
                // it are skipped, even if their addresses are lower.
                if (objFACP is Facp9050 && n_define > 50)
                    break;
                try
                {
                    // Revision 5 places loop 2 after loop 1 by using address plus 158 as the
                    // index. So loop 2 address 1 lands at slot 159 and address 3 at slot 161,
                    // while loop 1 address 3 goes to slot 2. If reading Loop throws, the index
                    // stays at the raw address.
                    if (objFACP.intRevisionID == 5 && dr["Loop"].ToString() == "2")
                    {
                        n_define += 159;
                        n_define--;
                    }
                    else
                    {
                        n_define--;
                    }
                }
                catch (Exception e)
                { }

                // An address that is not a number, or an index past the end of module, throws into
                // the outer catch. That ends the method and leaves the later rows unfilled.
                objFACP.deviceConfigData.module[n_define].DeviceAddress.strFeatureValue = dr["Address"].ToString();
                objFACP.deviceConfigData.module[n_define].DeviceAddress.strFeatureValueDesc = dr["Address"].ToString();
                objFACP.deviceConfigData.module[n_define].Status.strFeatureValue = dr["Enable/Disable"].ToString();
                objFACP.deviceConfigData.module[n_define].CustomLabel.strFeatureValue = dr["CustomLabel"].ToString();

                // The text "255" marks an unused zone slot. For 9050, 9200 and 9600 panels it
                // becomes an empty string, while other panel types keep whatever the slot already
                // held. The same rule repeats for the second to fifth zones.
                if (dr["1st Zone"].ToString() == "255")
                {
                    if (objFACP is Facp9050 || objFACP is Facp9200 || objFACP is Facp9600)
                    {
                        objFACP.deviceConfigData.module[n_define].Zone1.strFeatureValue = "";
                    }
                }
                else
                {
                    // A 9050 accepts zone numbers 0 to 19 only, so "7" is stored as "7" and "25"
                    // as an empty string. An empty cell leaves nValue at 0 and is stored as read.
                    if (objFACP is Facp9050)
                    {
                        int nValue = 0;
                        try
                        {
                            if (dr["1st Zone"].ToString().Length != 0)
                            {
                                nValue = Convert.ToInt32(dr["1st Zone"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            objFACP.deviceConfigData.module[n_define].Zone1.strFeatureValue = "";
                        }
                        if (nValue > 19)
                            objFACP.deviceConfigData.module[n_define].Zone1.strFeatureValue = "";
                        else objFACP.deviceConfigData.module[n_define].Zone1.strFeatureValue = dr["1st Zone"].ToString();
                    }
                    else
                        objFACP.deviceConfigData.module[n_define].Zone1.strFeatureValue = dr["1st Zone"].ToString();
                }

                if (dr["2nd Zone"].ToString() == "255")
                {
                    if (objFACP is Facp9050 || objFACP is Facp9200 || objFACP is Facp9600)
                    {
                        objFACP.deviceConfigData.module[n_define].Zone2.strFeatureValue = "";
                    }
                }
                else
                {
                    if (objFACP is Facp9050)
                    {
                        int nValue = 0;
                        try
                        {
                            if (dr["2nd Zone"].ToString().Length != 0)
                            {
                                nValue = Convert.ToInt32(dr["2nd Zone"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            objFACP.deviceConfigData.module[n_define].Zone2.strFeatureValue = "";
                        }
                        if (nValue > 19)
                            objFACP.deviceConfigData.module[n_define].Zone2.strFeatureValue = "";
                        else objFACP.deviceConfigData.module[n_define].Zone2.strFeatureValue = dr["2nd Zone"].ToString();
                    }
                    else
                        objFACP.deviceConfigData.module[n_define].Zone2.strFeatureValue = dr["2nd Zone"].ToString();
                }

                if (dr["3rd Zone"].ToString() == "255")
                {
                    if (objFACP is Facp9050 || objFACP is Facp9200 || objFACP is Facp9600)
                    {
                        objFACP.deviceConfigData.module[n_define].Zone3.strFeatureValue = "";
                    }
                }
                else
                {
                    if (objFACP is Facp9050)
                    {
                        int nValue = 0;
                        try
                        {
                            if (dr["3rd Zone"].ToString().Length != 0)
                            {
                                nValue = Convert.ToInt32(dr["3rd Zone"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            objFACP.deviceConfigData.module[n_define].Zone3.strFeatureValue = "";
                        }
                        if (nValue > 19)
                            objFACP.deviceConfigData.module[n_define].Zone3.strFeatureValue = "";
                        else objFACP.deviceConfigData.module[n_define].Zone3.strFeatureValue = dr["3rd Zone"].ToString();
                    }
                    else
                        objFACP.deviceConfigData.module[n_define].Zone3.strFeatureValue = dr["3rd Zone"].ToString();
                }

                if (dr["4th Zone"].ToString() == "255")
                {
                    if (objFACP is Facp9050 || objFACP is Facp9200 || objFACP is Facp9600)
                    {
                        objFACP.deviceConfigData.module[n_define].Zone4.strFeatureValue = "";
                    }
                }
                else
                {
                    if (objFACP is Facp9050)
                    {
                        int nValue = 0;
                        try
                        {
                            if (dr["4th Zone"].ToString().Length != 0)
                            {
                                nValue = Convert.ToInt32(dr["4th Zone"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            objFACP.deviceConfigData.module[n_define].Zone4.strFeatureValue = "";
                        }
                        if (nValue > 19)
                            objFACP.deviceConfigData.module[n_define].Zone4.strFeatureValue = "";
                        else objFACP.deviceConfigData.module[n_define].Zone4.strFeatureValue = dr["4th Zone"].ToString();
                    }
                    else
                        objFACP.deviceConfigData.module[n_define].Zone4.strFeatureValue = dr["4th Zone"].ToString();
                }

                if (dr["5th Zone"].ToString() == "255")
                {
                    if (objFACP is Facp9050 || objFACP is Facp9200 || objFACP is Facp9600)
                    {
                        objFACP.deviceConfigData.module[n_define].Zone5.strFeatureValue = "";
                    }
                }
                else
                {
                    if (objFACP is Facp9050)
                    {
                        int nValue = 0;
                        try
                        {
                            if (dr["5th Zone"].ToString().Length != 0)
                            {
                                nValue = Convert.ToInt32(dr["5th Zone"].ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            objFACP.deviceConfigData.module[n_define].Zone5.strFeatureValue = "";
                        }
                        if (nValue > 19)
                            objFACP.deviceConfigData.module[n_define].Zone5.strFeatureValue = "";
                        else objFACP.deviceConfigData.module[n_define].Zone5.strFeatureValue = dr["5th Zone"].ToString();
                    }
                    else
                        objFACP.deviceConfigData.module[n_define].Zone5.strFeatureValue = dr["5th Zone"].ToString();
                }

                string sValue = "";
                int iValue = 1;

                // Each flag column is passed through calcBinaryValueForPoints, and the integer
                // result is stored as text. FillModuleTypes later adjusts the silenceable, PAS and
                // pre-signal flags by module type.
                sValue = dr["PAS"].ToString();
                iValue = calcBinaryValueForPoints(sValue);
                objFACP.deviceConfigData.module[n_define].PASEnabled.strFeatureValue = iValue.ToString();

                sValue = dr["PreSignal"].ToString();
                iValue = calcBinaryValueForPoints(sValue);
                objFACP.deviceConfigData.module[n_define].PreSignalEnabled.strFeatureValue = iValue.ToString();

                sValue = dr["Walktest"].ToString();
                iValue = calcBinaryValueForPoints(sValue);
                objFACP.deviceConfigData.module[n_define].DeviceWalktestable.strFeatureValue = iValue.ToString();

                sValue = dr["Silenceable"].ToString();
                iValue = calcBinaryValueForPoints(sValue);
                objFACP.deviceConfigData.module[n_define].DeviceSilenceable.strFeatureValue = iValue.ToString();

                // LoopId keeps the raw loop column as both its value and its description.
                objFACP.deviceConfigData.module[n_define].LoopId.strFeatureValue = dr["Loop"].ToString();
                objFACP.deviceConfigData.module[n_define].LoopId.strFeatureValueDesc = dr["Loop"].ToString();
                // Revisions 5 and 6 shift type codes 22 to 72 up by 10 and map 73 to 83.
                // checkForModuleSilenceable applies this same mapping, so FillModuleTypes undoes it
                // before that check. For example type 30 becomes 40.
                if (objFACP.intRevisionID == 5 || objFACP.intRevisionID == 6)
                {
                    j = Convert.ToInt32(dr["Type"]);
                    if (j >= 22 && j <= 72)
                    {
                        nTypeCode = j + 10;
                    }
                    else if (j == 73)
                    {
                        nTypeCode = 83;
                    }
                    else
                    {
                        nTypeCode = Convert.ToInt32(dr["Type"]);
                    }
                }
                else
                {
                    // On other revisions a 9050 folds 36 and 37 into 22. Any other panel takes
                    // the type code as read.
                    if (objFACP is Facp9050)
                    {

                        j = Convert.ToInt32(dr["Type"]);
                        if (j >= 36 && j <= 37)
                        {
                            nTypeCode = 22;
                        }
                        else
                        {
                            nTypeCode = Convert.ToInt32(dr["Type"]);
                        }
                    }
                    else
                    {
                        nTypeCode = Convert.ToInt32(dr["Type"]);
                    }

                }

                // On revisions 4, 5 and 6, a final type code of 66 forces the module to not
                // silenceable. Revisions 5 and 6 shift the code first, so there it comes from raw
                // type 56 (56 plus 10); on revision 4 it is raw type 66.
                if(objFACP.intRevisionID == 5 || objFACP.intRevisionID == 6 || objFACP.intRevisionID == 4)
                {
                    if(nTypeCode == 66)
                    {
                        objFACP.deviceConfigData.module[n_define].DeviceSilenceable.strFeatureValue = "0";
                    }
                }
                // The final code is stored as text in DeviceTypeDescription. FillModuleTypes reads
                // it both for the flag checks and for the description match.
                objFACP.deviceConfigData.module[n_define].DeviceTypeDescription.strFeatureValue = nTypeCode.ToString();

                objFACP.deviceConfigData.module[n_define].AdditionalInfo.strFeatureValue = dr["Info"].ToString();

            }
            }
            catch (Exception e)
            {
            }
        }

        /**
        * This function fills the module Types
        */
        public void FillModuleTypes(ref FACP objFACP, string strFileName)
        {
            try
            {
                // Reads custom module type names into udtModuleTypes. It then recomputes each
                // module's silenceable, PAS and pre-signal flags from its type and labels the
                // module with its type description.
                IDataReader reader = null;
                int n_define = 0;
                string strQuery;
                string strQuerySection;

                strQuery = "Select * from [Module Types]";
                strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);

                try
                {
                    reader = dataAccessDBMigration.ExecuteDataReader(strQuery, CommandType.Text);
                    while (reader.Read())
                    {

                        if (reader["CustomType"].ToString() == "1")
                        {
                            n_define = Convert.ToInt32(reader["ListIndex"].ToString());
                            // ListIndex values of 7 and above move up two slots: 6 stays at 6 and
                            // 7 lands at 9, so slots 7 and 8 never receive a custom name. The 255
                            // limit is checked after the shift, so ListIndex 253 becomes 255 and
                            // is skipped.
                            if (n_define >= 7)
                            {
                                n_define += 2;
                            }

                            if (n_define < 255)
                            {
                                if (!reader["TypeCode"].ToString().Contains("USER-DEF"))
                                {
                                    objFACP.deviceConfigData.udtModuleTypes[n_define].strDesc = reader["TypeCode"].ToString();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                }

                //Fill module description
                n_define = 0;
                for (; n_define < objFACP.deviceConfigData.module.Length; n_define++)
                {
                    // Only modules whose address FillModules has set are processed.
                    if (objFACP.deviceConfigData.module[n_define].DeviceAddress.strFeatureValue != null)
                    {
                       
                        for (int nLoopIndex = 0; nLoopIndex < objFACP.deviceConfigData.udtModuleTypes.Length; nLoopIndex++)
                        {
                            // The three flag checks run again on every pass through the type list
                            // until a match is found. Repeats change nothing after the first pass,
                            // because each result is either 0 or the stored value already
                            // converted. If udtModuleTypes is empty, no check runs and the flags
                            // stay as FillModules left them.
                            string strCheckType = objFACP.deviceConfigData.module[n_define].DeviceTypeDescription.strFeatureValue;
                            // Revisions 5 and 6 stored shifted codes, so the code is unshifted
                            // here because checkForModuleSilenceable shifts it again. Other
                            // revisions pass the stored code and the check shifts it, so revision
                            // 4 type 70 is checked as 80.
                            if (objFACP.intRevisionID == 5 || objFACP.intRevisionID == 6)
                                strCheckType = unshiftModuleTypeCode(strCheckType);
                            int nValue = checkForModuleSilenceable(strCheckType, objFACP.deviceConfigData.module[n_define].DeviceSilenceable.strFeatureValue, false);
                            objFACP.deviceConfigData.module[n_define].DeviceSilenceable.strFeatureValue = nValue.ToString();
                            nValue = checkForModuleSilenceable(strCheckType, objFACP.deviceConfigData.module[n_define].PASEnabled.strFeatureValue, true);
                            objFACP.deviceConfigData.module[n_define].PASEnabled.strFeatureValue = nValue.ToString();
                            nValue = checkForModuleSilenceable(strCheckType, objFACP.deviceConfigData.module[n_define].PreSignalEnabled.strFeatureValue, true);
                            objFACP.deviceConfigData.module[n_define].PreSignalEnabled.strFeatureValue = nValue.ToString();

                            // The description match uses the stored code, still shifted on
                            // revisions 5 and 6, not strCheckType.
                            if (objFACP.deviceConfigData.module[n_define].DeviceTypeDescription.strFeatureValue == 
                                            objFACP.deviceConfigData.udtModuleTypes[nLoopIndex].strVal)
                            {
                                objFACP.deviceConfigData.module[n_define].DeviceTypeDescription.strFeatureValueDesc =
                                                        objFACP.deviceConfigData.udtModuleTypes[nLoopIndex].strDesc;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /**
        * This function returns the unconverted code for a revision 5/6 module type code
        */
        private string unshiftModuleTypeCode(string strTypeCodevalue)
        {
            // Undoes the shift of 10 that maps 22 to 72 onto 32 to 82, so 40 becomes 30. Any other
            // input is returned unchanged, including 83 and text that is not a number. An 83 then
            // reaches checkForModuleSilenceable, which keeps it as 83.
            int nTypeCode;
            if (int.TryParse(strTypeCodevalue, out nTypeCode) && nTypeCode >= 32 && nTypeCode <= 82)
                return (nTypeCode - 10).ToString();
            return strTypeCodevalue;
        }

        /**
        * This function gets the silenceable, PAS and pre-signal value allowed for a module type
        */
        private int checkForModuleSilenceable(string strTypeCodevalue, string strSilValue, bool bIsPASPRECheck)
        {
            try
            {
                // After the shift, codes 76 to 83 (raw 66 to 73) form one group. For the PAS and
                // pre-signal check, group members return 0 and other types keep the stored value.
                // The silenceable check works the other way round, so only group members keep
                // their silenceable flag. Example: "70" shifts to 80, so silenceable "1" stays 1
                // and PAS "1" becomes 0; "30" shifts to 40, so silenceable becomes 0 and PAS keeps
                // 1.
                int nTypeCode = Convert.ToInt32(strTypeCodevalue);
                // This applies the revision 5/6 shift to the code given. For revisions 5 and 6
                // the caller first undoes the shift FillModules made, so it is applied once.
                if (nTypeCode >= 22 && nTypeCode <= 72)
                {
                    nTypeCode = nTypeCode + 10;
                }
                else if (nTypeCode == 73)
                {
                    nTypeCode = 83;
                }
                else
                {
                    nTypeCode = nTypeCode;
                }
                if (bIsPASPRECheck)
                {
                    if (nTypeCode == 76 || nTypeCode == 77 ||
                        nTypeCode == 78 || nTypeCode == 79 ||
                        nTypeCode == 80 || nTypeCode == 81 ||
                        nTypeCode == 82
                    || nTypeCode == 83)
                    {

                        return 0;
                    }
                    else
                        return Convert.ToInt32(strSilValue);
                }
                else
                {
                    if (nTypeCode == 76 || nTypeCode == 77 ||
                       nTypeCode == 78 || nTypeCode == 79 ||
                       nTypeCode == 80 || nTypeCode == 81 ||
                       nTypeCode == 82
                    || nTypeCode == 83)
                    {
                        return Convert.ToInt32(strSilValue);

                    }
                    else
                        return 0;
                }
            }
            catch (Exception ex)
            {
                // A type code or flag that is not a number gives 0 for either check.
                return 0;
            }

        }


        /*
        * This method will fill the correct zone type for LiteConnect panels
        */
        private int FillCorrectZoneTypeLiteConnect(string strZoneTypeCode)
        {
            try
            {
                // Basic codes 0, 2, 4, 6, 8 and 10, plus 51 and 254, pass through unchanged. The
                // analog codes 22, 30, 32, 38, 40 and 49 gain 10, so 22 becomes 32. Any other
                // number, such as 1 or 50, gives 0. Text that is not a number gives -1, which the
                // caller stores as "-1".
                int nZoneTypeCodePKPlus = Convert.ToInt32(strZoneTypeCode);

                switch (nZoneTypeCodePKPlus)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                    case 10:
                        return nZoneTypeCodePKPlus;
                    case 22:
                    case 30:
                    case 32:
                    case 38:
                    case 40:
                    case 49:
                        return (nZoneTypeCodePKPlus + 10);
                    case 254:
                    case 51:
                        return nZoneTypeCodePKPlus;
                }

                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }

        /**
        * This function fills the zone section
        */
        public void FillZoneType(ref FACP objFACP, string strFileName)
        {
            try
            {
                // Zones are filled in query order, sorted by ZoneNumber, into consecutive slots
                // starting at 0. The slot is not taken from ZoneNumber, which is only copied into
                // the zoneNumber field.
                int nZoneNumber = 0;
                int nZoneType = 0;
            string strQuery;
            string strQuerySection;
            strQuery = "Select * from ZoneTypes order by [ZoneNumber]";
            strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);
            dsZones = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);
            foreach (DataRow dr in dsZones.Tables[0].Rows)
            {
                nZoneType = Convert.ToInt32(dr["ZoneType"]);

                // The 9200 and 9600 branches are the same and both use the LiteConnect mapping. A
                // row for any panel type other than these and the 9050 writes nothing and does not
                // advance the slot.
                if (objFACP is Facp9200)
                {
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneNumber = Convert.ToInt32(dr["ZoneNumber"]);
                    int iCorrectZoneType = FillCorrectZoneTypeLiteConnect(dr["ZoneType"].ToString());
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneType.strFeatureValue = iCorrectZoneType.ToString();

                    // ZoneEnabled holds a packed byte, which fillZoneEnabledAndZoneMessage splits
                    // into the enabled flag and the message code. For example 161 gives "1" and
                    // "5".
                    int nZoen = Convert.ToInt32(dr["ZoneEnabled"].ToString());
                    string strZoneEnabledValue = "";
                    string strZoneMessageValue = "";
                    fillZoneEnabledAndZoneMessage(nZoen, ref strZoneEnabledValue, ref strZoneMessageValue);
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneMessage.strFeatureValue = strZoneMessageValue;

                    nZoneNumber++;
                }
                else if (objFACP is Facp9600)
                {
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneNumber = Convert.ToInt32(dr["ZoneNumber"]);
                    int iCorrectZoneType = FillCorrectZoneTypeLiteConnect(dr["ZoneType"].ToString());
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneType.strFeatureValue = iCorrectZoneType.ToString();

                    int nZoen = Convert.ToInt32(dr["ZoneEnabled"].ToString());
                    string strZoneEnabledValue = "";
                    string strZoneMessageValue = "";
                    fillZoneEnabledAndZoneMessage(nZoen, ref strZoneEnabledValue, ref strZoneMessageValue);
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneMessage.strFeatureValue = strZoneMessageValue;
                    nZoneNumber++;
                }
                else if (objFACP is Facp9050)
                {
                    // A 9050 takes 20 zones, so the loop stops once slots 0 to 19 are filled.
                    if (nZoneNumber == 20)
                        break;

                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneNumber = Convert.ToInt32(dr["ZoneNumber"]);
                    // The 9050 mapping keeps unknown codes as they are, whereas the LiteConnect
                    // mapping turns them into 0.
                    int iCorrectZoneType = FillCorrectZoneTypes_9050(Convert.ToInt32(dr["ZoneType"].ToString()));
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneType.strFeatureValue = iCorrectZoneType.ToString();

                    int nZoen = Convert.ToInt32(dr["ZoneEnabled"].ToString());
                    string strZoneEnabledValue = "";
                    string strZoneMessageValue = "";
                    fillZoneEnabledAndZoneMessage(nZoen, ref strZoneEnabledValue, ref strZoneMessageValue);
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneEnabled.strFeatureValue = strZoneEnabledValue;
                    objFACP.systemConfigData.inputOutput.zone[nZoneNumber].zoneMessage.strFeatureValue = strZoneMessageValue;
                    nZoneNumber++;
                }
            }

            // Descriptions are filled only after every row succeeds. Any exception above skips
            // this call through the outer catch.
            FillZoneDescriptions(ref objFACP, strFileName);
            }
            catch (Exception e)
            {
            }

        }

        /***
         *This method will do the coversion for PKplus to PKP zone Types
        ***/
        private int FillCorrectZoneTypes_9050(int nZoneTypeCodePKPlus)
        {
            // Applies the same analog shift of 10 as FillCorrectZoneTypeLiteConnect, so 38 becomes
            // 48. Codes not listed, such as 51 or 1, come back unchanged instead of becoming 0.
            int nZoneTypeCodePKP = nZoneTypeCodePKPlus;
            try
            {
                int nOffSet = 10;
                switch (nZoneTypeCodePKPlus)
                {
                    case 0:
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                    case 10:
                    case 254:
                        break;
                    //Analog types will be 10 greater than analog types for newer panels
                    case 22:
                    case 30:
                    case 32:
                    case 38:
                    case 40:
                    case 49:
                        nZoneTypeCodePKPlus += nOffSet;
                        nZoneTypeCodePKP = nZoneTypeCodePKPlus;
                        break;
                }
                return nZoneTypeCodePKP;
            }
            catch (Exception ex)
            {
                return nZoneTypeCodePKP;
            }
        }

        /**
        * This function gets the zone enabled and zone message values from the zone byte
        */
        private int fillZoneEnabledAndZoneMessage(int iZoneByte, ref string strZoneEnabledValue, ref string strZoneMessageValue)
        {
            try
            {
                // The byte is written in binary and padded to eight characters, so index 0 is the
                // highest bit and index 7 the lowest. Example: 161 gives "10100001". Its lowest
                // bit, 1, makes enabled "1", and its top three bits, "101", are read as 5 for the
                // message.
                string[] strZoneValues = new string[8];
                string strZoneMessageCode = "";
                // DecimalToBase returns an empty string for 0 and for negative numbers. Padding
                // turns that into eight zeros, so both give enabled "0" and message "0". Above 255
                // the string is longer than eight characters and the first eight are used: 256
                // gives "100000000", so enabled is "0" and the message is 4.
                string strBinary = DecimalToBase(iZoneByte, 2);
                strBinary = strBinary.PadLeft(8, '0');

                for (int n = 0; n < 8; n++)
                {
                    strZoneValues[n] = strBinary[n].ToString();
                }

                if (strZoneValues[7] == "1")
                {
                    strZoneEnabledValue = "1";
                }
                else
                {
                    strZoneEnabledValue = "0";
                }

                #region ZoneMessage
                for (int nCount = 0; nCount < 3; nCount++)
                {
                    strZoneMessageCode += strZoneValues[nCount];
                }
                // The message is read from three bits, so it ranges from 0 to 7. The extra leading
                // zero does not change the value.
                strZoneMessageCode = strZoneMessageCode.PadLeft(4, '0');
                iZoneByte = BaseToDecimal(strZoneMessageCode, 2);
                strZoneMessageValue = iZoneByte.ToString();
                #endregion

                // Returns 0 on success and -1 on failure, but callers in this file do not read it.
                // After a throw, the ref strings keep whatever was assigned before it.
                return 0;
            }
            catch (Exception ex)
            {
                return -1;
            }
        }


        /*
        * This function is used to convert the decimal value to any base
        * This function will convert the decimal value which was read from the database,into binary(base 2)
        */
        private string DecimalToBase(int iDec, int numbase)
        {
            // Converts a non-negative integer to a digit string in the given base by repeated
            // division, writing remainders into a 32-slot buffer from the right end. All 32 slots,
            // with unused ones at zero, are joined and the leading zeros stripped, so 5 in base 2
            // gives "101". Digits 10 to 15 become A to F. Zero or a negative input skips the loop
            // and returns an empty string.
            char[] strAlphabet = { 'A', 'B', 'C', 'D', 'E', 'F' };
            string strValue = "";
            //To Store intermidiate values
            int[] nBuffer = new int[32];
            int ptr = 32;

            while (iDec > 0)
            {
                int j = iDec % numbase;
                nBuffer[--ptr] = j;
                iDec = iDec / numbase;
            }

            for (int i = 0; i < nBuffer.Length; i++)
                if ((int)nBuffer.GetValue(i) >= 10)
                    strValue += strAlphabet[(int)nBuffer.GetValue(i) % 10].ToString();
                else
                    strValue += nBuffer.GetValue(i);

            // strip leading 0's
            strValue = strValue.TrimStart(new char[] { '0' });

            return strValue;
        }

        /*
        * This function is used to convert a value in any base to decimal
        * This function will convert the binary(base 2) value into decimal
        */
        private int BaseToDecimal(string sBase, int numbase)
        {
            // Converts a digit string to an integer by reading from the rightmost character and
            // multiplying the place value by the base at each step. Example: "0101" in base 2
            // gives 1×1 + 0×2 + 1×4 + 0×8 = 5. Uppercase A to F are looked up as 10 to 15 when the
            // base is above 10; any other character counts as its offset from '0'.
            int[] nNumeric = { 10, 11, 12, 13, 14, 15 };
            char[] strAlphabet = { 'A', 'B', 'C', 'D', 'E', 'F' };
            int nDec = 0;
            int nValue = 0;
            int nTemp = 1;
            string strAlphabetStringValue = "";
            if (numbase > 10)
            {
                for (int n = 0; n < strAlphabet.Length; n++)
                    strAlphabetStringValue += strAlphabet.GetValue(n).ToString();
            }

            for (int i = (sBase.Length - 1); i >= 0; i--, nTemp *= numbase)
            {
                string strValueValidation = sBase[i].ToString();

                if (strValueValidation.IndexOfAny(strAlphabet) >= 0)
                    nValue = nNumeric[strAlphabetStringValue.IndexOf(sBase[i])];
                else
                    nValue = sBase[i] - '0';
                nDec = nDec + (nValue * nTemp);
            }
            return nDec;
        }


        /**
        * This function retrives the zone descriptions from the DB
        */
        public void FillZoneDescriptions(ref FACP objFACP, string strFileName)
        {
            try
            {
                // Fills the zone type, enabled and message descriptions by matching each zone's
                // stored value against that feature's udtDefault list. The first equal strVal
                // supplies strDesc, and no match leaves the description as it was. The
                // ZoneTypesDescriptions rows are stored in dsZoneTypeDesc, while the lookups below
                // use udtDefault. Every zone slot is scanned, including slots FillZoneType did not
                // fill.
                int n = 0;
            string strQuery;
            string strQuerySection;
            strQuery = "Select * from ZoneTypesDescriptions";
            strQuerySection = ConfigurationManager.AppSettings["ConnectionString"] + "Data Source=" + strFileName;
            dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.AccessDatabase, strQuerySection);
            dsZoneTypeDesc = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);


            //Fill ZoneType description
            n = 0;
            for (; n < objFACP.systemConfigData.inputOutput.zone.Length; n++)
            {
                for (int nLoopIndex = 0; nLoopIndex < objFACP.systemConfigData.inputOutput.zone[n].zoneType.udtDefault.Length; nLoopIndex++)
                {
                    if (objFACP.systemConfigData.inputOutput.zone[n].zoneType.strFeatureValue == 
                                    objFACP.systemConfigData.inputOutput.zone[n].zoneType.udtDefault[nLoopIndex].strVal)
                    {
                        objFACP.systemConfigData.inputOutput.zone[n].zoneType.strFeatureValueDesc=
                                                objFACP.systemConfigData.inputOutput.zone[n].zoneType.udtDefault[nLoopIndex].strDesc;
                        break;
                    }
                }
            } 

            //Fill ZoneEnabled description
            n = 0;
            for (; n < objFACP.systemConfigData.inputOutput.zone.Length; n++)
            {
                for (int nLoopIndex = 0; nLoopIndex < objFACP.systemConfigData.inputOutput.zone[n].zoneEnabled.udtDefault.Length; nLoopIndex++)
                {
                    if (objFACP.systemConfigData.inputOutput.zone[n].zoneEnabled.strFeatureValue == 
                                    objFACP.systemConfigData.inputOutput.zone[n].zoneEnabled.udtDefault[nLoopIndex].strVal)
                    {
                        objFACP.systemConfigData.inputOutput.zone[n].zoneEnabled.strFeatureValueDesc =
                                                objFACP.systemConfigData.inputOutput.zone[n].zoneEnabled.udtDefault[nLoopIndex].strDesc;
                        break;
                    }
                }
            } 



            //Fill ZoneMessage description
            if (! (objFACP is Facp9050))
            {
                // This pass is skipped for a 9050, so 9050 zones get no message description here.
                n = 0;
                for (; n < objFACP.systemConfigData.inputOutput.zone.Length; n++)
                {
                    for (int nLoopIndex = 0; nLoopIndex < objFACP.systemConfigData.inputOutput.zone[n].zoneMessage.udtDefault.Length; nLoopIndex++)
                    {
                        if (objFACP.systemConfigData.inputOutput.zone[n].zoneMessage.strFeatureValue == 
                                        objFACP.systemConfigData.inputOutput.zone[n].zoneMessage.udtDefault[nLoopIndex].strVal)
                        {
                            objFACP.systemConfigData.inputOutput.zone[n].zoneMessage.strFeatureValueDesc =
                                                    objFACP.systemConfigData.inputOutput.zone[n].zoneMessage.udtDefault[nLoopIndex].strDesc;
                            break;
                        }
                    }
                } 
            }
            }
            catch (Exception e)
            {
            }

        }
    }
}
