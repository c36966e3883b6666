/*
 * Builds report XML files for fire alarm panel objects and reads or checks the databases behind
 * them. Both report builders follow one path: load a customer record, copy name, phone and address
 * onto the panel, set intPanelType from the panel's concrete class, stage report rows in FACP's
 * shared lists and iReportType, then serialize the panel with XmlSerializer into a hidden folder.
 * Rows are copied from Manager's own lists into FACP's row types, and device rows get a central
 * station address worked out by UpdateCentralStationAddressToReport. The remaining methods read
 * adjectives, nouns, event codes and the communication mode, write the communication mode, or
 * decide from a version row or a test query whether an Access database counts as legacy.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;

using Honeywell.Zenvefen.PKPackage;
using Honeywell.Zenvefen.PKPlus.Application;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Text;


using System.Collections;
using System.Windows.Forms;



namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {

        /// <summary>
        /// Returns 0 with strXMLFileName set to the written file, or -1 if anything inside the try
        /// throws. In that case strXMLFileName keeps its old value. Customer loading, field copying
        /// and folder set-up run before the try, so their exceptions reach the caller instead of
        /// becoming -1.
        /// </summary>
        public int getCustomerInfoAndGenerateXmlVerifySetup(string strType, int iCustomerId, FACP objFacpForVerify, ref ArrayList arrVerifyData, ref string strXMLFileName, ref Customer udtCustomer)
        {
            //Generate XML only from Verify Setup screen

            //Create customer from global customer ID
            udtCustomer.getCustomer(ref udtCustomer, iCustomerId);

            //Generate XML

            //Get customer info from controller		    
            if (udtCustomer.LastName != null)
            {
                // With LastName present the name is "First Last"; otherwise FirstName alone is
                // used, which may itself be null.
                objFacpForVerify.strCustomerName = (udtCustomer.FirstName + " " + udtCustomer.LastName);
            }
            else
                objFacpForVerify.strCustomerName = udtCustomer.FirstName;


            // A missing phone number becomes a single space, so the field is never left null.
            if (udtCustomer.PhoneNumber != null)
                objFacpForVerify.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
            else
                objFacpForVerify.strCustomerPhoneNumber = " ";

            // Parts are joined in the order street 1, street 2, state, city, zip, each followed by
            // a space. For example, Street1 "1 Main St" and ZipCode "12345" with the rest null
            // give "1 Main St 12345 ". An empty but non-null part still adds a lone space.
            StringBuilder sbAddress = new StringBuilder();
            if (udtCustomer.Street1 != null)
                sbAddress.Append(udtCustomer.Street1 + " ");
            if (udtCustomer.Street2 != null)
                sbAddress.Append(udtCustomer.Street2 + " ");
            if (udtCustomer.State != null)
                sbAddress.Append(udtCustomer.State + " ");
            if (udtCustomer.City != null)
                sbAddress.Append(udtCustomer.City + " ");
            if (udtCustomer.ZipCode != null)
                sbAddress.Append(udtCustomer.ZipCode + " ");

            // With no parts at all the address falls back to a single space, matching the phone
            // number rule.
            if (sbAddress.Length > 0)
                objFacpForVerify.strAddress = sbAddress.ToString();
            else
                objFacpForVerify.strAddress = " ";



            // The first matching test wins, and "is" also matches subclasses, so the order matters
            // if one panel class derives from another. A class matched by none of these keeps its
            // existing intPanelType. FacpES1000 is not tested here, unlike in the event code map
            // method.
            if (objFacpForVerify is Facp9200)
            {
                objFacpForVerify.intPanelType = 2;
            }
            else if (objFacpForVerify is Facp9600)
            {
                objFacpForVerify.intPanelType = 1;
            }
            else if (objFacpForVerify is Facp9050)
            {
                objFacpForVerify.intPanelType = 3;
            }
            else if (objFacpForVerify is Facp9900)
            {
                objFacpForVerify.intPanelType = 4;
            }
            else if (objFacpForVerify is FacpES200)
            {
                objFacpForVerify.intPanelType = 5;
            }
            else if (objFacpForVerify is FacpES50)
            {
                objFacpForVerify.intPanelType = 6;
            }

            //XML Generation

            DirectoryInfo di = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
            //default folder for reading the XML from

            if (!di.Exists)
            {
                Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
            }


            di.Refresh(); // Mono keeps the state read before the folder was made
            // Assigning Attributes replaces every attribute of the folder with Hidden alone rather
            // than adding Hidden to the ones it has.
            di.Attributes = FileAttributes.Hidden;

            // The timestamp is the local time in the current culture's default format. Slashes and
            // colons become underscores so the text can sit in a file name; spaces and other
            // separators stay. Its resolution is one second, so two reports with the same name
            // parts in the same second map to one file, and File.Create overwrites the first.
            DateTime currentDateTime = System.DateTime.Now;
            string strDateTime = Convert.ToString(currentDateTime);
            string strTemp = strDateTime.Replace("/", "_");
            string strTime = strTemp.Replace(":", "_");

            try
            {
                // The shared list is emptied first so rows from an earlier report are not carried
                // into this one.
                FACP.arrVerfyData.Clear();

                // Rows come from the static Manager.arrVerifyData, and only the serial number and
                // warning text of each entry are carried over.
                foreach (SVerifySetUpData ObjVerifyDetail in Manager.arrVerifyData)
                {
                    FACP.SVerifySetUpData udtVerifyData;
                    udtVerifyData = new FACP.SVerifySetUpData();

                    udtVerifyData.strSerialNum = ObjVerifyDetail.strSerialNum;
                    udtVerifyData.strFrmWarningString = ObjVerifyDetail.strFrmWarningString;

                    FACP.arrVerfyData.Add(udtVerifyData);
                }




                // The report type is set on FACP's shared state before serializing. The event code
                // map report uses 8.
                FACP.iReportType = 7;

                // FACP is the root type, so a derived panel such as Facp9200 must be known to the
                // serializer (for example through XmlInclude on FACP). Otherwise Serialize throws
                // and the method returns -1.
                XmlSerializer oXmlSerialGenerate = new XmlSerializer(typeof(FACP));
                // The file name is folder + FirstName + strType + timestamp + ".xml". A null
                // FirstName contributes nothing.
                FileStream oFileGenerate = File.Create(di.FullName + "\\" + udtCustomer.FirstName + strType + strTime + ".xml");
                oXmlSerialGenerate.Serialize(oFileGenerate, objFacpForVerify);
                oFileGenerate.Close();
                // The returned path is rebuilt from the same parts as the created file, so the two
                // match.
                strXMLFileName = di.FullName + "\\" + udtCustomer.FirstName + strType + strTime + ".xml";
            }

            catch (Exception e)
            {
                string err = e.Message;
                // Every failure inside the try, including a serializer error or an unwritable
                // folder, collapses to -1.
                return -1;
            }

            return 0;
        }


        /// <summary>
        /// Returns 0 when the file is written, 2 when no saved configuration exists for the
        /// customer, and -1 if anything inside the try throws. The customer is loaded into a fresh
        /// Customer here rather than into a caller's object.
        /// </summary>
        public int getCustomerInfoAndGenerateXmlEventCodeDevTypeMap(int iCustomerId, FACP objFacpForEventCodeDevMap, ref string strXMLFileName, ref bool bIsDataPresent)
        {
            //Create customer from global customer ID

            Customer udtCustomer = new Customer();

            udtCustomer.getCustomer(ref udtCustomer, iCustomerId);

            //Generate XML

            //Get customer info from controller		    
            if (udtCustomer.LastName != null)
            {
                // Name, phone and address follow the same null and fallback rules as in the verify
                // setup method.
                objFacpForEventCodeDevMap.strCustomerName = (udtCustomer.FirstName + " " + udtCustomer.LastName);
            }
            else
                objFacpForEventCodeDevMap.strCustomerName = udtCustomer.FirstName;


            if (udtCustomer.PhoneNumber != null)
                objFacpForEventCodeDevMap.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
            else
                objFacpForEventCodeDevMap.strCustomerPhoneNumber = " ";

            StringBuilder sbAddress = new StringBuilder();
            if (udtCustomer.Street1 != null)
                sbAddress.Append(udtCustomer.Street1 + " ");
            if (udtCustomer.Street2 != null)
                sbAddress.Append(udtCustomer.Street2 + " ");
            if (udtCustomer.State != null)
                sbAddress.Append(udtCustomer.State + " ");
            if (udtCustomer.City != null)
                sbAddress.Append(udtCustomer.City + " ");
            if (udtCustomer.ZipCode != null)
                sbAddress.Append(udtCustomer.ZipCode + " ");

            if (sbAddress.Length > 0)
                objFacpForEventCodeDevMap.strAddress = sbAddress.ToString();
            else
                objFacpForEventCodeDevMap.strAddress = " ";




            // Same mapping as the verify setup method, plus FacpES1000 as 7. FacpES50 is tested
            // before FacpES200 here, which only matters if one derives from the other.
            if (objFacpForEventCodeDevMap is Facp9200)
            {
                objFacpForEventCodeDevMap.intPanelType = 2;
            }
            else if (objFacpForEventCodeDevMap is Facp9600)
            {
                objFacpForEventCodeDevMap.intPanelType = 1;
            }
            else if (objFacpForEventCodeDevMap is Facp9050)
            {
                objFacpForEventCodeDevMap.intPanelType = 3;
            }
            else if (objFacpForEventCodeDevMap is Facp9900)
            {
                objFacpForEventCodeDevMap.intPanelType = 4;
            }
            else if (objFacpForEventCodeDevMap is FacpES50)
            {
                objFacpForEventCodeDevMap.intPanelType = 6;
            }
            else if (objFacpForEventCodeDevMap is FacpES200)
            {
                objFacpForEventCodeDevMap.intPanelType = 5;
            }
            else if (objFacpForEventCodeDevMap is FacpES1000)
            {
                objFacpForEventCodeDevMap.intPanelType = 7;
            }

            //XML Generation

            DirectoryInfo di = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
            //default folder for reading the XML from

            if (!di.Exists)
            {
                Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\FS-ToolsReportsInput");
            }


            di.Refresh(); // Mono keeps the state read before the folder was made
            di.Attributes = FileAttributes.Hidden;

            DateTime currentDateTime = System.DateTime.Now;
            string strDateTime = Convert.ToString(currentDateTime);
            string strTemp = strDateTime.Replace("/", "_");
            string strTime = strTemp.Replace(":", "_");

            try
            {
                // Both shared row lists are emptied before the configuration is loaded.
                FACP.arrEventCdDevPriCS.Clear();
                FACP.arrEventCdDevSecCS.Clear();

                //Parse Configure Database
                string state = "Saved";
                // Only the "Saved" configuration state is checked. Without it the method returns 2
                // before any file is written, leaving the shared lists empty.
                if (configFilesExists(iCustomerId, state))
                {
                    // The panel is passed by ref, so this call may replace the object the
                    // parameter holds. The address mapping and serialization below use whatever it
                    // holds afterwards.
                    getConfigurationDataFromDB(iCustomerId, FACPType.Configuration, state, ref objFacpForEventCodeDevMap);
                }
                else
                    return 2;

                // The loops below read arrEventCodeDevMapPriCS and arrEventCodeDevMapSecCS, and
                // bIsDataPresent is passed straight through to the caller.
                getCustInfoEvtCodeDeviceTypeMap(iCustomerId, ref objFacpForEventCodeDevMap, ref bIsDataPresent);
                



                // The lists are cleared again after loading, so only rows built by the two loops
                // below reach the report, whatever the earlier calls left in them.
                FACP.arrEventCdDevPriCS.Clear();
                FACP.arrEventCdDevSecCS.Clear();

                // Each primary central station entry is copied field by field into FACP's own row
                // type before its central station address is added.
                foreach (EventCdDeviceMap ObjEvtCdDev in arrEventCodeDevMapPriCS)
                {
                    FACP.EventCdDeviceMap udtEventCdDev;
                    udtEventCdDev = new FACP.EventCdDeviceMap();

                    udtEventCdDev.strLoop = ObjEvtCdDev.strLoop;
                    udtEventCdDev.strAddress = ObjEvtCdDev.strAddress;
                    udtEventCdDev.strCustomLbl = ObjEvtCdDev.strCustomLbl;
                    udtEventCdDev.strDeviceType = ObjEvtCdDev.strDeviceType;
                    udtEventCdDev.strActive = ObjEvtCdDev.strActive;
                    udtEventCdDev.strRestoral = ObjEvtCdDev.strRestoral;
                    udtEventCdDev.strDetMod = ObjEvtCdDev.strDetMod;

                    // Convert.ToInt32 turns a null address into 0. A non-numeric one throws
                    // FormatException, which the catch below turns into -1.
                    int deviceaddress = Convert.ToInt32(udtEventCdDev.strAddress);
                    // The updated row is assigned back, which keeps the change whether the row
                    // type is a class or a struct.
                    udtEventCdDev = UpdateCentralStationAddressToReport(objFacpForEventCodeDevMap, udtEventCdDev, deviceaddress);
                    FACP.arrEventCdDevPriCS.Add(udtEventCdDev);
                }

                // Secondary central station rows go through the same copy and address mapping into
                // the second shared list.
                foreach (EventCdDeviceMap ObjEvtCdDev in arrEventCodeDevMapSecCS)
                {
                    FACP.EventCdDeviceMap udtEventCdDev;
                    udtEventCdDev = new FACP.EventCdDeviceMap();

                    udtEventCdDev.strLoop = ObjEvtCdDev.strLoop;
                    udtEventCdDev.strAddress = ObjEvtCdDev.strAddress;
                    udtEventCdDev.strCustomLbl = ObjEvtCdDev.strCustomLbl;
                    udtEventCdDev.strDeviceType = ObjEvtCdDev.strDeviceType;
                    udtEventCdDev.strActive = ObjEvtCdDev.strActive;
                    udtEventCdDev.strRestoral = ObjEvtCdDev.strRestoral;
                    udtEventCdDev.strDetMod = ObjEvtCdDev.strDetMod;

                    int deviceaddress = Convert.ToInt32(udtEventCdDev.strAddress);
                    udtEventCdDev = UpdateCentralStationAddressToReport(objFacpForEventCodeDevMap, udtEventCdDev, deviceaddress);
                    
                    FACP.arrEventCdDevSecCS.Add(udtEventCdDev);
                }


                // Report type 8 marks this as the event code and device type map report.
                FACP.iReportType = 8;


                XmlSerializer oXmlSerialGenerate = new XmlSerializer(typeof(FACP));
                // This file name uses "_" between FirstName and the timestamp and takes no type
                // string.
                FileStream oFileGenerate = File.Create(di.FullName + "\\" + udtCustomer.FirstName + "_" + strTime + ".xml");
                oXmlSerialGenerate.Serialize(oFileGenerate, objFacpForEventCodeDevMap);
                oFileGenerate.Close();
                strXMLFileName = di.FullName + "\\" + udtCustomer.FirstName + "_" + strTime + ".xml";
            }

            catch (Exception e)
            {
                string err = e.Message;
                // Any exception here ends with -1, including one from the configuration load or
                // the address mapping, and the shared lists may then be half filled.
                return -1;
            }

            return 0;
        }



        /// <summary>
        /// Adds two event code entries to both the primary and the secondary central station, then
        /// relabels entries 146 to 149. Entry 146 (A) is copied into a new entry inserted at 147.
        /// Entry 147 of the untouched array (B) is copied into a new entry inserted at 149. That
        /// gives A, A copy, B, B copy at 146 to 149, and every older entry from 148 on moves up by
        /// two. The arrays need at least 148 entries. Each call inserts two more entries per
        /// station, so it must run once per panel object.
        /// </summary>
        private static void RenameAndInsertNewEventCodes(ref FACP udtFACP)
        {

            // OfType drops null elements, so any null before index 146 would shift the positions
            // used below.
            List<EventCodes> priEventCodes = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.OfType<EventCodes>().ToList();
            // A new entry copies only Active's value and description and the event description
            // text. Its Restoral starts as an empty FeatureMap.
            EventCodes objPriCS = new EventCodes();
            objPriCS.Active = new FeatureMap();
            objPriCS.EventDescription = new FeatureMap();
            objPriCS.Restoral = new FeatureMap();
            objPriCS.Active.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[146].Active.strFeatureValue;
            objPriCS.Active.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[146].Active.strFeatureValueDesc;
            objPriCS.EventDescription.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[146].EventDescription.strFeatureValueDesc;
            priEventCodes.Insert(147, objPriCS);

            EventCodes objPriCS2ndTest = new EventCodes();
            objPriCS2ndTest.Active = new FeatureMap();
            objPriCS2ndTest.EventDescription = new FeatureMap();
            objPriCS2ndTest.Restoral = new FeatureMap();
            // This still reads the original array, because the list is written back only after
            // both inserts. Index 147 is therefore B, not the copy just inserted.
            objPriCS2ndTest.Active.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].Active.strFeatureValue;
            objPriCS2ndTest.Active.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].Active.strFeatureValueDesc;
            objPriCS2ndTest.EventDescription.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].EventDescription.strFeatureValueDesc;
            // After the first insert the list holds at least 149 items, so index 149 is valid. The
            // copy lands after B, and the old entry 148 moves to 150.
            priEventCodes.Insert(149, objPriCS2ndTest);
           
            // The array is replaced with the longer one, so later index reads see the inserted
            // entries.
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes = priEventCodes.ToArray();

            List<EventCodes> secEventCodes = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.OfType<EventCodes>().ToList();
            EventCodes objSecCS = new EventCodes();
            objSecCS.Active = new FeatureMap();
            objSecCS.EventDescription = new FeatureMap();
            objSecCS.Restoral = new FeatureMap();
            objSecCS.Active.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[146].Active.strFeatureValue;
            objSecCS.Active.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[146].Active.strFeatureValueDesc;
            objSecCS.EventDescription.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[146].EventDescription.strFeatureValueDesc;
            secEventCodes.Insert(147, objSecCS);

            EventCodes objSecCS2ndTest = new EventCodes();
            objSecCS2ndTest.Active = new FeatureMap();
            objSecCS2ndTest.EventDescription = new FeatureMap();
            objSecCS2ndTest.Restoral = new FeatureMap();
            objSecCS2ndTest.Active.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].Active.strFeatureValue;
            objSecCS2ndTest.Active.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].Active.strFeatureValueDesc;
            objSecCS2ndTest.EventDescription.strFeatureValueDesc = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].EventDescription.strFeatureValueDesc;
            secEventCodes.Insert(149, objSecCS2ndTest);

            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes = secEventCodes.ToArray();

            // Indices here refer to the new array: 146 is A, 147 is A's copy, 148 is B and 149 is
            // B's copy. The primary station's copies get the code values given here.
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[146].EventDescription.strFeatureValueDesc = "24 Hour Test Primary";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].EventDescription.strFeatureValueDesc = "24 Hour Test Secondary";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].Active.strFeatureValue = "0602";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[147].Restoral.strFeatureValue = "0602";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[148].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test Primary";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[149].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test Secondary";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[149].Active.strFeatureValue = "0608";
            udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[149].Restoral.strFeatureValue = "0608";


            // The secondary station gets the same descriptions, but its copies carry different
            // code strings from the primary ones.
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[146].EventDescription.strFeatureValueDesc = "24 Hour Test Primary";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].EventDescription.strFeatureValueDesc = "24 Hour Test Secondary";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].Active.strFeatureValue = "RP";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[147].Restoral.strFeatureValue = "RP";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[148].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test Primary";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[149].EventDescription.strFeatureValueDesc = "24 Hour Abnormal Test Secondary";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[149].Active.strFeatureValue = "RY";
            udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[149].Restoral.strFeatureValue = "RY";


           

        }

        /// <summary>
        /// Fills strCSAddress from the panel class, loop, address and whether strDetMod contains
        /// "Detector" (case-sensitive). Cases that match no rule return the row unchanged.
        /// strDetMod is read only when a rule applies, and a null there throws.
        /// </summary>
        private static FACP.EventCdDeviceMap UpdateCentralStationAddressToReport(FACP objFacpForEventCodeDevMap, FACP.EventCdDeviceMap objEvtCdDev, int deviceaddress)
        {
            // On a Facp9900 each loop spans 318 numbers: detectors first, then modules shifted by
            // 159. For address d, loop 1 gives d or d+159, loop 2 gives 318+d or 477+d, and loop 3
            // gives 636+d or 795+d. A loop 2 module at address 10 therefore maps to 487. Addresses
            // above 159 or other loops set nothing.
            if (objFacpForEventCodeDevMap is Facp9900)
            {
                if (objEvtCdDev.strLoop == "1" && deviceaddress<=159)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = deviceaddress.ToString();
                    }
                    else
                        objEvtCdDev.strCSAddress = (deviceaddress + 159).ToString();
                }
                else if (objEvtCdDev.strLoop == "2" && deviceaddress<=159)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = (318 + deviceaddress).ToString();
                    }
                    else
                        objEvtCdDev.strCSAddress = (477 + deviceaddress).ToString();
                }
                else if (objEvtCdDev.strLoop == "3" && deviceaddress<=159)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        // Loop 3: a detector is offset by 636 and a module by 795. For example, a
                        // module at address 5 gives 800.
                        objEvtCdDev.strCSAddress = (636 + deviceaddress).ToString();
                    }
                    else
                        objEvtCdDev.strCSAddress = (795 + deviceaddress).ToString();
                }
            }
            else if (objFacpForEventCodeDevMap is FacpES200)
            {
                // On an FacpES200 the loop is ignored. Addresses up to 99 map to d for a detector
                // and to d+159 for a module, so a module at 20 gives 179.
                if (deviceaddress<=99)
                {
                    if (objEvtCdDev.strDetMod.Contains("Detector"))
                    {
                        objEvtCdDev.strCSAddress = deviceaddress.ToString();
                    }
                    else
                        objEvtCdDev.strCSAddress = (deviceaddress + 159).ToString();
                }
            }
            else if (objFacpForEventCodeDevMap is FacpES50)
            {
                // On an FacpES50 the device address is copied unchanged, whatever the loop or
                // device kind.
                objEvtCdDev.strCSAddress = deviceaddress.ToString();
            }
            return objEvtCdDev;
        }

        

        /// <summary>
        /// Serializes detectors 0 to 317 one by one through BlobManager and inserts each blob as a
        /// DeviceConfigDetails row with ConfigId 101. The detector array must hold at least 318
        /// entries. Any exception is written to the console and thrown again.
        /// </summary>
        public int Insert(int iPanelRevisionId, string strTemplateName, string strFactoryYesorNo, ref FACP objPanelObject)
        {

            int flag = 0;
            try
            {
                BlobManager objBlobMgr = new BlobManager();
                // Only the second-of-minute is recorded, so the result is end second minus start
                // second. A run from second 58 to second 3 returns -55, and whole minutes are not
                // counted.
                int iStartTimeSecs = Convert.ToInt32(DateTime.Now.Second.ToString());

                for (int x = 0; x < 318; x++)
                {
                    //convert NFPA stream to binary
                    byte[] lNotificationAppBlob = objBlobMgr.SerializeObject(objPanelObject.deviceConfigData.detector[x]);

                    //query command
                    string strPanelQuery = "insert into DeviceConfigDetails(ConfigId,DeviceInfo) values (@iConfigId,@blob)";
                    //simulate user value for values sent to query
                    IDataParameter[] arrPanelParams = new IDataParameter[2];

                    // OLE DB binds parameters by position, so the array order must follow the
                    // placeholder order in the query. The parameter names do not have to match.
                    OleDbParameter udtPanelParam1 = new OleDbParameter("@ConfigId", OleDbType.Integer);
                    udtPanelParam1.Value = 101;
                    arrPanelParams[0] = udtPanelParam1;



                    OleDbParameter udtPanelParam2 = new OleDbParameter("@blob", OleDbType.VarBinary);
                    udtPanelParam2.Value = lNotificationAppBlob;
                    arrPanelParams[1] = udtPanelParam2;


                    // Each row is a separate query call, so rows inserted before a failure stay in
                    // the table.
                    int ret = dataAccessConfigure.ExecuteQuery(strPanelQuery, arrPanelParams);
                }

                    
                int iEndTimeSecs = Convert.ToInt32(DateTime.Now.Second.ToString());
                int iTimeDiff = iEndTimeSecs - iStartTimeSecs;
                return (iTimeDiff);
            }
            catch (Exception e)
            {
                flag = -1;
                Console.Write("\n" + e.Message);
                throw e;
            }
        }


        /// <summary>
        /// Reads the Features values named "Adjectives" and "Nouns" for one panel revision, splits
        /// each on ';', and refills the panel's adjective and noun lists. For example, "Hall;Lobby"
        /// gives two items, and a trailing ';' adds an empty last item. Returns 0 on success or -1
        /// on any error. The adjectives may already be replaced when the nouns query fails.
        /// </summary>
        public int getCustomAdjectivesAndNouns(ref FACP udtFACP, int intPanelRevisionId)
        {
            try
            {


                #region Adjectives

                char[] delimiterChars = { ';' };
                dsDeviceTypes = new DataSet();
                string query = null;

                string fieldName = "Adjectives";

                query = "SELECT * FROM Features WHERE RevisionId =" + intPanelRevisionId + " AND FeatureName = '" + fieldName + "' ";

                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(query, CommandType.Text);
                string strAdjectives = "";

                // Without a break the loop keeps the value of the last matching row, while the
                // nouns block below stops at the first.
                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow MyRow in dsDeviceTypes.Tables[0].Rows)
                    {
                        strAdjectives = MyRow["Value"].ToString();


                    }
                }


                // When no row matched the string is empty, and Split yields one empty item, so the
                // list is never left empty.
                string[] strArrayAdjectives = strAdjectives.Split(delimiterChars);

                udtFACP.deviceConfigData.adjectives.Clear();

                for (int i = 0; i < strArrayAdjectives.Length; i++)
                {
                    udtFACP.deviceConfigData.adjectives.Add(strArrayAdjectives[i]);
                }

                #endregion

                #region Nouns

                fieldName = "Nouns";

                query = "SELECT * FROM Features WHERE RevisionId =" + intPanelRevisionId + " AND FeatureName = '" + fieldName + "' ";

                dsDeviceTypes = dataAccessFixed.ExecuteDataSet(query, CommandType.Text);
                string strNouns = "";

                if (dsDeviceTypes.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow MyRow in dsDeviceTypes.Tables[0].Rows)
                    {
                        strNouns = MyRow["Value"].ToString();
                        break;
                    }
                }


                strArrayAdjectives = strNouns.Split(delimiterChars);

                udtFACP.deviceConfigData.nouns.Clear();

                for (int i = 0; i < strArrayAdjectives.Length; i++)
                {
                    udtFACP.deviceConfigData.nouns.Add(strArrayAdjectives[i]);
                }

                #endregion

                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Reads CommMode from the first AppSettings row and returns 0, or -1 on error. With no
        /// rows strComMode keeps the value the caller passed in. The local data access object hides
        /// the field of the same name used by Insert.
        /// </summary>
        public int getCommunicationSettings(ref string strComMode)
        {
            try
            {
                DataSet dsCommMode = new DataSet();
                string query = "SELECT CommMode FROM AppSettings";
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, strConnectionStringConfigureDB);
                dsCommMode = dataAccessConfigure.ExecuteDataSet(query, CommandType.Text);
                if (dsCommMode.Tables[0].Rows.Count > 0)
                {
                    strComMode = dsCommMode.Tables[0].Rows[0]["CommMode"].ToString();
                }
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int setCommunicationSettings(string strCommMode)
        {
            try
            {
                DataAccessLayerBaseClass dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, strConnectionStringConfigureDB);
                // With no WHERE clause the update sets CommMode on every AppSettings row.
                String query = "UPDATE AppSettings SET CommMode = @CommMode";
                IDataParameter[] arrCommParams = new IDataParameter[1];
                OleDbParameter udtCommParam = new OleDbParameter("@CommMode", OleDbType.VarWChar);
                // A null mode is stored as a database null rather than failing the parameter.
                udtCommParam.Value = (object)strCommMode ?? DBNull.Value;
                arrCommParams[0] = udtCommParam;
                int numRec = dataAccessConfigure.ExecuteQuery(query, arrCommParams);

                // Returns 0 when at least one row changed, -2 when the table had no row to update,
                // and -1 on error.
                if (numRec > 0)
                    return 0;
                else
                    return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends the SIA active and restoral codes of each v4Event row for the revision. Returns
        /// true even when there are no rows, and false on error, in which case the lists may be
        /// partly filled.
        /// </summary>
        public bool getEventTypeCodesFromDBSIACodes(
            ref ArrayList udtActiveEventcodes,
            ref ArrayList udtRestoralEventCodes,
            int intPanelRevisionId)
        {
            string query = null;
            string strFields = null;
            
            strFields = "Description,SIA_ACTIVE,SIA_RESTORAL";
            query = "SELECT " + strFields + " FROM v4Event WHERE PanelRevisionId = " + intPanelRevisionId;
            try
            {
                dsEventCodes = new DataSet();
                dsEventCodes = dataAccessFixed.ExecuteDataSet(query, CommandType.Text);
                int iRow;
                iRow = 0;
                if (dsEventCodes.Tables[0].Rows.Count > 0)
                {
                    // Both lists gain one entry per row, so the same index pairs an event's active
                    // and restoral codes. Nothing is cleared first, so existing entries stay in
                    // front.
                    foreach (DataRow MyRow in dsEventCodes.Tables[0].Rows)
                    {
                        // Columns are read by position, so 1 and 2 follow the order in strFields.
                        udtActiveEventcodes.Add(MyRow[1].ToString());
                        udtRestoralEventCodes.Add(MyRow[2].ToString());
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Returns true (legacy) when the addressable configure database on the given machine can't
        /// be read, or when the first character of its stored version differs from strVersionNum.
        /// Otherwise it returns false.
        /// </summary>
        public bool IsLegacyDatabase(string strIPMachine)
        {
            try
            {
                string query = "";
                string strVersion = "";
                // strIPMachine goes straight in front of the fixed database path, and the provider
                // and credentials come from the application settings around it.
                string strPath = @"Data Source=" + strIPMachine + @"\PSTools-Database\ConfigureDB_Addressable.mdb;";
                string szFields="";
                string configureDBString;
                configureDBString = ConfigurationManager.AppSettings["ConnectionString"] + strPath + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass dataAccessDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, configureDBString);

                szFields= "dtmLastModified";
                query = "select "+szFields+" from ConfigDetails";
                DataSet dsEvent = new DataSet();
                // This query acts as a probe: if ConfigDetails or its column is missing, the
                // exception leads to true.
                dsEvent = dataAccessDB.ExecuteDataSet(query, CommandType.Text);
                if (dsEvent.Tables[0].Rows.Count > 0)
                {

                }
                dsEvent.Clear();

                szFields = "*";
                query = "select " + szFields + " from VersionInfoAddr";
                dsEvent = dataAccessDB.ExecuteDataSet(query, CommandType.Text);
                if (dsEvent.Tables[0].Rows.Count > 0)
                {
                    strVersion = dsEvent.Tables[0].Rows[0]["Version"].ToString();
                    // Only the first character is compared, so "5.2" and "5.9" both become "5". An
                    // empty Version string makes Substring throw, which also yields true.
                    strVersion = strVersion.Substring(0, 1);
                    if (strVersion == strVersionNum)
                    {
                      

                    }
                    else
                    {
                        return true;
                    }
                }


                // Having no version row, or a matching version, counts as current.
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Checks a database file chosen for restore. Addressable files compare the first version
        /// character with strVersionNum. Other files need a first digit of 6 or more. Returns true
        /// for legacy and on any error, including an unreadable file.
        /// </summary>
        public bool IsLegacyDatabaseRestore(string strDatabasePath, bool bIsAddressable, bool bIsRestoreBkup)
        {
            try
            {
                string query = "";
                string strVersion = "";
                string szFields="";

                strDatabasePath = @"Data Source=" + strDatabasePath + ";";
                DataSet dsRestoreAddr = new DataSet();
                DataSet dsRestoreConv = new DataSet();
                string configureDBString = ConfigurationManager.AppSettings["ConnectionString"] + strDatabasePath + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass dataAccessDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, configureDBString);
                if (bIsAddressable)
                {
                    
                    dsRestoreAddr.Clear();
                    szFields = "*";
                    query = "select "+szFields+" from VersionInfoAddr";
                    dsRestoreAddr = dataAccessDB.ExecuteDataSet(query, CommandType.Text);
                    if (dsRestoreAddr.Tables[0].Rows.Count > 0)
                    {
                        strVersion = dsRestoreAddr.Tables[0].Rows[0]["Version"].ToString();
                        strVersion = strVersion.Substring(0, 1);
                        if (strVersion == strVersionNum) //Same version as current
                        {


                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    dataAccessDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, configureDBString);
                    szFields="*";
                    query = "select "+szFields+" from VersionInfoConv";
                    dsRestoreConv = dataAccessDB.ExecuteDataSet(query, CommandType.Text);
                    if (dsRestoreConv.Tables[0].Rows.Count > 0)
                    {
                        strVersion = dsRestoreConv.Tables[0].Rows[0]["Version"].ToString();
                        strVersion = strVersion.Substring(0, 1);
                        // Only the first character is parsed, so "5.1" gives 5 (legacy), "7" gives
                        // 7 (current) and "10.0" gives 1 (legacy). A non-digit first character
                        // throws, which returns true.
                        if (Convert.ToInt32(strVersion) >= 6)
                        {

                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                // An empty version table leaves the database treated as current.
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Treats the file as legacy only if the probe query fails. ConfigDetails is tried for
        /// addressable files and AppEventLog for others. The row count plays no part, so an empty
        /// table that exists still gives false.
        /// </summary>
        public bool IsLegacyDBImportAll(string strDatabasePath, bool bIsAddressable, bool bIsRestoreBkup)
        {
            try
            {
                string query= "";
                strDatabasePath = @"Data Source=" + strDatabasePath + ";";
                string configureDBString = ConfigurationManager.AppSettings["ConnectionString"] + strDatabasePath + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass dataAccessDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Ole, configureDBString);
                if (bIsAddressable) //empty table to determine if database is valid
                {
                    query = "select dtmLastModified from ConfigDetails";

                }
                else if (!bIsAddressable)
                {
                    query = "select dtmDateTimeModified from AppEventLog";

                }
                DataSet dsEvent = new DataSet();
                dsEvent = dataAccessDB.ExecuteDataSet(query, CommandType.Text);
                if (dsEvent.Tables[0].Rows.Count > 0)
                {

                }
            }
            catch (Exception)
            {
                return true;
            }
            return false;
        }




    }
}
