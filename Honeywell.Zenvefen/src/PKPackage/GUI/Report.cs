/*
 * Builds the XML input files for panel reports. Each public method gathers a customer's panel
 * configuration, modification date and contact details into a FACP object and serializes it with
 * XmlSerializer into a hidden input folder. The file name is the first name, configuration type
 * and a timestamp. The unqualified Panel methods reuse the Manager, FACP and Customer fields
 * created once per Report. The addressable methods build fresh objects on every call, usually
 * through FacpObject.CreatePanelObject driven by the static CustomerDetail.objPanelRevision.
 * Comparison reports copy static GUI result lists into static FACP lists and set the static
 * FACP.iReportType. The path of the last file written goes into static strXMLFileName.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

using Honeywell.Zenvefen.PKPackage.Panel;
namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// State comes in two layers. The unqualified Panel objects below live as long as the Report
    /// instance and carry values from one call to the next. The static fields and the static FACP
    /// lists are shared by every Report instance and every FACP object. Callers that need a single
    /// report's file path should read strXMLFileName right after a method returns 0, before another
    /// report is generated anywhere.
    /// </summary>
    public class Report
    {
        /// <summary>
        /// Static, so shared by all Report instances. strXMLFileName is assigned only after
        /// Serialize and Close both succeed, so after a -1 return it still names the previously
        /// written file. strCustomerName and strPhoneNumber are set just before the file is
        /// created, by every method here except catchCustomerDataAddrDifference and
        /// getEventCodeDevMapCSData.
        /// </summary>
        public static string strConfigType, strCustomerName, strPhoneNumber, strXMLFileName;
        #region Variable registration
        // Declare an object-variable of Manager and customer class.

        private Manager udtManager = new Manager();
        /// <summary>
        /// Created once with the Report and never replaced. It is shared by catchCustomerData,
        /// catchCustomerDataZoneEventCodeMap and catchCustomerDataDifference. Anything an earlier
        /// call stored in it, such as ConfigData from getData or the second-customer fields of a
        /// difference report, remains until a later call overwrites that particular field.
        /// </summary>
        private FACP udtFACPForReports = new FACP();
        /// <summary>
        /// Filled in place by its own getCustomer through a ref argument. The difference report
        /// loads two customers into this one object in turn, so only the last customer loaded
        /// remains in it afterwards.
        /// </summary>
        private Customer udtCustomer = new Customer();

        //----------------------Addressable Panel -----------------------------//
        private PKPlus.Panel.Manager udtManagerAddr = null;
        /// <summary>
        /// These start as null and are assigned new objects at the top of each addressable method.
        /// The FACP is then usually replaced again by the panel factory, so nothing from a previous
        /// addressable call survives in these three fields.
        /// </summary>
        private PKPlus.Panel.FACP udtFACPForReportsAddr = null;
        private PKPlus.Panel.Customer udtCustomerAddr = null;


        #endregion

        #region Reports functions
        // Retrieve Customer Data to generate reports.
        // The ref parameter receives the timestamp of the configuration file.
        // The function will return to the report button a -2 error if the
        // configuration file does not exist

        public int catchCustomerData(int intCustomerId, string strConfigurationType,
             ref string strDateConfig)
        {

            // Any exception escaping the steps below becomes a -1 return, and no message is passed
            // back. For example, if getPanelRevision returned null, reading lngPanelRevisionID
            // would throw NullReferenceException and the method would return -1.
            try
            {
                Type[] type = { typeof(Customer) };
                // The revision text is fixed for this path. Its looked-up ID is what
                // CheckConfigurationExists is asked about below, together with the customer and
                // configuration type.
                udtFACPForReports.PanelRevisionText = "MS101.0";
                PanelRevision objPanelRevision = new PanelRevision();
                objPanelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                udtFACPForReports.intRevisionID = objPanelRevision.lngPanelRevisionID;
                // Configuration data is loaded into the shared FACP before the existence check. A
                // -2 return therefore can still leave whatever getData wrote sitting in
                // udtFACPForReports for the next call.
                int isDataPresent = udtManager.getData(intCustomerId, FACPType.PRIMARY, strConfigurationType, ref udtFACPForReports);                    
                int doFilesExist = udtManager.CheckConfigurationExists(intCustomerId,
                   udtFACPForReports.intRevisionID, strConfigurationType);  
                // Only a result of exactly 0 stops the report. Any other value, including negative
                // ones, lets generation continue.
                if (doFilesExist == 0)
                    return -2;            //No customer configuration files
                string strDateModified = null;
                int lastMod = udtManager.getLastModifiedDate(intCustomerId, strConfigurationType, ref strDateModified);
                // With no modification date, the caller's ref string receives a single space
                // rather than null. The FACP field is left untouched in that case, so it keeps any
                // date stored by an earlier call on this Report.
                if (strDateModified != null)
                {                                
                    udtFACPForReports.strDateModified = strDateModified;
                    strDateConfig = strDateModified;
                }
                else
                {
                    strDateModified = " ";
                    strDateConfig = strDateModified;
                }

                udtFACPForReports.strConfigurationType = strConfigurationType;
                // The customer record is fetched by ID into the same udtCustomer instance. All
                // name, phone and address fields below read from it.
                int iError = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);
                // Concatenating a null string yields empty text, so a null FirstName with LastName
                // "Smith" gives " Smith". A null LastName skips the space, and FirstName alone is
                // used, which may itself be null.
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + ' ' +
                    udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }

                // A single space stands in for a missing phone number so the serialized element
                // carries text rather than being omitted or empty.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                // Each non-null part is followed by one space, in the order street1, street2,
                // city, state, zip. For example, Street1 "1 Elm", City "Dayton" and ZipCode
                // "45402" with the rest null give "1 Elm Dayton 45402 ", with a trailing space.
                StringBuilder strAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    strAddress.Append(udtCustomer.Street1 + ' ');
                }

                if (udtCustomer.Street2 != null)
                {
                    strAddress.Append(udtCustomer.Street2 + ' ');
                }

                if (udtCustomer.City != null)
                {
                    strAddress.Append(udtCustomer.City + ' ');
                }

                if (udtCustomer.State != null)
                {
                    strAddress.Append(udtCustomer.State + ' ');
                }

                if (udtCustomer.ZipCode != null)
                {
                    strAddress.Append(udtCustomer.ZipCode + ' ');
                }

                // Length is 0 only when every address part was null. In that case the same
                // single-space placeholder as the phone number is stored.
                if (strAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                //fill the annun desc
                string[] strAnnBusDesr = new string[9];
                // The array is passed by ref, so getAnnBusDescription may replace it, possibly
                // with null. That is why it is checked for null afterwards instead of relying on
                // the nine-slot array allocated here.
                udtManager.getAnnBusDescription(intCustomerId, ref strAnnBusDesr);
                if (strAnnBusDesr != null)
                {
                    // Only indexes 0 to 7 are copied, so a ninth slot is never read. A null entry
                    // leaves the description already in the FACP for that address unchanged. A
                    // returned array shorter than 8, or fewer than 8 annBusAddr entries, throws
                    // IndexOutOfRangeException, which the outer catch turns into -1.
                    for (int i = 0; i < 8; ++i)
                    {
                        if (strAnnBusDesr[i] == null)
                            continue;
                        udtFACPForReports.ConfigData.optionModules.annBus.annBusAddr[i].moduleDescription.strFeatureValue = strAnnBusDesr[i];
                    }
                }


                // Non-addressable reports all write into this fixed folder, separate from the
                // addressable reports folder used further down.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                // CreateDirectory also creates any missing parent folders along the path.
                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                // Assignment replaces the folder's attribute set with Hidden rather than adding
                // Hidden to the existing flags. Clearing this line would leave the folder visible
                // but would not affect the file writes.
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                // Convert.ToString formats the time with the current culture. With a pattern such
                // as "M/d/yyyy h:mm:ss tt", the slashes and colons become underscores below, while
                // spaces and the AM/PM marker stay. Separators in other cultures, such as '.' or
                // '-', are kept as they are.
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                // The timestamp only resolves to whole seconds. Two reports for the same first
                // name and configuration type within one second map to the same path, and
                // File.Create then truncates and overwrites the earlier file.
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    // The NullReferenceException handler lets file creation continue even if
                    // reading the customer fails. Plain null names do not throw, because string
                    // concatenation treats null as empty.
                    try
                    {
                        // A null LastName produces a trailing space here, for example "Ann ". This
                        // differs from the FACP's strCustomerName, which omits the space in that
                        // case.
                        strCustomerName = udtCustomer.FirstName + ' ' +
                              udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    // XmlSerializer writes FACP's public instance fields and properties. Static
                    // members such as FACP.iReportType and the FACP diff lists are not written as
                    // elements by the serializer itself.
                    XmlSerializer Facpserializer = new XmlSerializer(typeof(FACP));
                    // The path is the folder, a backslash, FirstName, the configuration type and
                    // the timestamp, then ".xml", with no separators between parts. For example:
                    // <folder>\<First><Type><timestamp>.xml. A null FirstName simply drops out of
                    // the name.
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");
                    Facpserializer.Serialize(XMLfFile, udtFACPForReports);
                    XMLfFile.Close(); // release resources
                    // The path is rebuilt from the same parts rather than taken from the stream,
                    // so both expressions must stay identical. Otherwise strXMLFileName would
                    // point to a file that was never written.
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception)
                {
                    // The inner catch returns the same -1 as the outer one, so the caller cannot
                    // tell a failed file write from a failed data load.
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;	   // error
            }
            return 0;
        }

        #endregion

        #region  functions for XmlCreation
        /// <summary>
        /// Produces the same file as catchCustomerData, working from the same shared FACP, except
        /// that it skips the annunciator bus descriptions. It also sets FACP.iReportType to 5
        /// before serializing.
        /// </summary>
        public int catchCustomerDataZoneEventCodeMap(int intCustomerId, string strConfigurationType,
             ref string strDateConfig)
        {

            try
            {
                Type[] type = { typeof(Customer) };
                udtFACPForReports.PanelRevisionText = "MS101.0";
                PanelRevision objPanelRevision = new PanelRevision();
                objPanelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                udtFACPForReports.intRevisionID = objPanelRevision.lngPanelRevisionID;
                // As in catchCustomerData, data is loaded into the shared FACP before the
                // existence check, so a -2 return can still leave it changed.
                int isDataPresent = udtManager.getData(intCustomerId, FACPType.PRIMARY, strConfigurationType, ref udtFACPForReports);
                int doFilesExist = udtManager.CheckConfigurationExists(intCustomerId,
                   udtFACPForReports.intRevisionID, strConfigurationType);
                // The -2 here comes from the same rule as catchCustomerData: only an existence
                // result of exactly 0 stops the report.
                if (doFilesExist == 0)
                    return -2;            //No customer configuration files
                string strDateModified = null;
                int lastMod = udtManager.getLastModifiedDate(intCustomerId, strConfigurationType, ref strDateModified);
                // With no modification date, the caller gets " " and the FACP keeps whatever date
                // it already held.
                if (strDateModified != null)
                {
                    udtFACPForReports.strDateModified = strDateModified;
                    strDateConfig = strDateModified;
                }
                else
                {
                    strDateModified = " ";
                    strDateConfig = strDateModified;
                }

                udtFACPForReports.strConfigurationType = strConfigurationType;
                int iError = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);
                // The name rule matches catchCustomerData: "First Last", or FirstName alone when
                // LastName is null.
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + ' ' +
                    udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }

                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                // The address order here is street1, street2, city, state, zip, the same as
                // catchCustomerData. The addressable methods put state before city.
                StringBuilder strAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    strAddress.Append(udtCustomer.Street1 + ' ');
                }

                if (udtCustomer.Street2 != null)
                {
                    strAddress.Append(udtCustomer.Street2 + ' ');
                }

                if (udtCustomer.City != null)
                {
                    strAddress.Append(udtCustomer.City + ' ');
                }

                if (udtCustomer.State != null)
                {
                    strAddress.Append(udtCustomer.State + ' ');
                }

                if (udtCustomer.ZipCode != null)
                {
                    strAddress.Append(udtCustomer.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                string[] strAnnBusDesr = new string[9];

                // Writes into the same non-addressable input folder as catchCustomerData and the
                // difference report.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                // The culture-formatted timestamp is sanitised for '/' and ':' only, as in
                // catchCustomerData.
                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // Updates the shared static name and phone before the file is created, as
                        // in catchCustomerData.
                        strCustomerName = udtCustomer.FirstName + ' ' +
                              udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    XmlSerializer Facpserializer = new XmlSerializer(typeof(FACP));
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");
                    // iReportType is static and shared by every FACP. It keeps the value 5 after
                    // this call, and catchCustomerData does not reassign it, so a later plain
                    // report runs with whatever value was set last.
                    FACP.iReportType = 5;
                    Facpserializer.Serialize(XMLfFile, udtFACPForReports);
                    XMLfFile.Close(); // release resources
                    // strXMLFileName is updated only after Serialize and Close complete without
                    // throwing.
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception)
                {
                    // Any failure creating or writing the file returns -1, the same code as a
                    // failed data load.
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;	   // error
            }
            return 0;
        }
        #endregion

        #region functions for make xml for the addressable panel.

        /// <summary>
        /// Builds the addressable-panel report file. It creates a type-specific FACP from the
        /// static CustomerDetail revision, checks that saved configuration files exist, loads them
        /// from the database and fills in the date and customer details. It then resolves one
        /// communicator setting description and defaults two fault settings before serializing.
        /// Exception text is returned through strMessage.
        /// </summary>
        public int catchCustomerDataAddressable(int intCustomerId, string strConfigurationType, ref string strMessage,
            ref string strDateConfig)
        {

            // Fresh objects on every call mean no configuration or customer data carries over
            // between addressable reports. Only the static fields and static FACP lists persist.
            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            try
            {
                Type[] type = { typeof(Customer) };
                // These values are set on the plain FACP only so that its intPanelType can be
                // passed to the factory, which replaces the object on the next line.
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                // Convert.ToInt32 returns 0 for a null firmware string and throws FormatException
                // for non-numeric text. That exception is caught below and returned as -1 with its
                // message in strMessage.
                udtFACPForReportsAddr = PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                // The factory result is a new object, so the revision text, ID and panel type must
                // be applied again after it. Otherwise they would be lost from the report.
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                // Unlike the non-addressable path, existence is checked before anything is loaded,
                // so a -2 return leaves the new FACP unfilled.
                if (!(udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType)))
                    return -2;            //No customer configuration files
                // The FACP goes by ref, so the loader may fill it or replace it. Every later field
                // assignment therefore lands on whatever object comes back.
                int isDataPresent = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, PKPlus.Panel.FACPType.PRIMARY, strConfigurationType, ref udtFACPForReportsAddr);

                string strDateModified = null;
                int lastMod = udtManagerAddr.getLastModifiedDate(intCustomerId, strConfigurationType, ref strDateModified);
                // The same date rule applies: a null date gives the caller " " and leaves the new
                // FACP's date field unset.
                if (strDateModified != null)
                {
                    udtFACPForReportsAddr.strDateModified = strDateModified;
                    strDateConfig = strDateModified;
                }
                else
                {
                    strDateModified = " ";
                    strDateConfig = strDateModified;
                }
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;
                int iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);
                // Name rule: "First Last", or FirstName alone when LastName is null.
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }

                // Whatever phone value is chosen here is replaced by the direct assignment from
                // udtCustomerAddr.PhoneNumber in the write block below. That assignment can store
                // null instead of the " " placeholder.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder strAddress = new StringBuilder();
                // The address order here is street1, street2, state, city, zip. For example,
                // Street1 "1 Elm", State "OH", City "Dayton" and ZipCode "45402" give "1 Elm OH
                // Dayton 45402 ".
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street2 + ' ');
                }

                if (udtCustomerAddr.State != null)
                {
                    strAddress.Append(udtCustomerAddr.State + ' ');
                }
                if (udtCustomerAddr.City != null)
                {
                    strAddress.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddress.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }


                // Addressable reports use their own input folder, separate from the
                // non-addressable one.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // Sets the shared static name and phone from the addressable customer
                        // record.
                        strCustomerName = udtCustomerAddr.FirstName + ' ' +
                              udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        // This overwrites the phone stored above with the raw value, which may be
                        // null.
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    XmlSerializer Facpserializer = new XmlSerializer(typeof(PKPlus.Panel.FACP));
                    // The file is created before the communicator settings are adjusted. The
                    // adjustments must therefore stay before Serialize, which is where the
                    // object's state is captured.
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");


                    //updating the csv file string due to new address format selection-----------------
                    for (int intIndex = 0; intIndex < udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault.Length;
                        intIndex++)
                    {
                        // Searches the setting's udtDefault options for the entry whose strVal
                        // equals the stored strFeatureValue, and copies that entry's strDesc into
                        // strFeatureValueDesc. When no entry matches, the existing description is
                        // kept. The comparison is ordinal and case-sensitive.
                        if (udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[intIndex].strVal ==
                            udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValue)
                        {
                            udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.strFeatureValueDesc =
                                udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ethernet_supervisory_setting.udtDefault[intIndex].strDesc;
                            // Stops at the first match, so if two options share a strVal, the
                            // earlier one's description is used.
                            break;
                        }
                    }

                    // A null, empty, "0" or "False" value for ip_fault becomes "1". Any other
                    // text, including "false" in lowercase, is left as loaded.
                    if (String.IsNullOrEmpty(udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue)
                        || (udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "0"
                            || udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue == "False"))
                        udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValue = "1"; //set it by default.

                    // The description field follows the same rule independently of the value. A
                    // value of "True" with an empty description still ends up with description
                    // "1".
                    if (String.IsNullOrEmpty(udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc)
                        || (udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "0"
                            || udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc == "False"))
                        udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.ip_fault.strFeatureValueDesc = "1"; //set it by default.


                    // Cellular fault gets the same treatment as ip_fault: null, empty, "0" or
                    // "False" become "1".
                    if (String.IsNullOrEmpty(udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue)
                        || (udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "0"
                            || udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue == "False"))
                        udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValue = "1"; //set it by default.

                    // The cellular fault description is defaulted independently of its value,
                    // under the same rule.
                    if (String.IsNullOrEmpty(udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc)
                        || (udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "0"
                            || udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc == "False"))
                        udtFACPForReportsAddr.systemConfigData.communicatorSettings.centralStation.cellular_fault.strFeatureValueDesc = "1"; //set it by default.

                    // Serialize captures the FACP's state at this point, including the defaults
                    // just applied.
                    Facpserializer.Serialize(XMLfFile, udtFACPForReportsAddr);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception err)
                {
                    // Exception text reaches the caller only through strMessage. The -1 code is
                    // the same as for any other failure.
                    strMessage = err.Message;
                    return -1;
                }
            }
            catch (Exception err)
            {
                strMessage = err.Message;
                return -1;	   // error
            }
            return 0;
        }
        #endregion



        #region functions for make xml for the addressable panel.

        /// <summary>
        /// Follows catchCustomerDataAddressable, but only when the loaded configuration lists
        /// uploaded NFPA inspection data. It skips the communicator-setting adjustments and reports
        /// through bIsUploadFilesPresent whether that upload data was found.
        /// </summary>
        public int catchCustomerDataAddressableIT(int intCustomerId, string strConfigurationType, ref string strMessage,
            ref string strDateConfig, ref bool bIsUploadFilesPresent)
        {

            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            try
            {
                Type[] type = { typeof(Customer) };
                // As in catchCustomerDataAddressable, these three values only give the factory its
                // panel type and are applied again once the factory returns.
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                udtFACPForReportsAddr = PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                // Returning -2 here leaves bIsUploadFilesPresent at the caller's value, because
                // the upload check comes later.
                if (!(udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType)))
                    return -2;            //No customer configuration files
                // Loads the saved configuration by ref, which also brings in the inspectionTesting
                // upload list checked below.
                int isDataPresent = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, PKPlus.Panel.FACPType.PRIMARY, strConfigurationType, ref udtFACPForReportsAddr);

                string strDateModified = null;
                int lastMod = udtManagerAddr.getLastModifiedDate(intCustomerId, strConfigurationType, ref strDateModified);
                // A null date gives the caller " " and leaves the FACP's date unset.
                if (strDateModified != null)
                {
                    udtFACPForReportsAddr.strDateModified = strDateModified;
                    strDateConfig = strDateModified;
                }
                else
                {
                    strDateModified = " ";
                    strDateConfig = strDateModified;
                }

                // If lstUploadNFPAInfn were null, Count would throw NullReferenceException. That
                // becomes -1 with a message, and bIsUploadFilesPresent would be left unassigned.
                if (udtFACPForReportsAddr.inspectionTesting.lstUploadNFPAInfn.Count > 0)
                {
                    bIsUploadFilesPresent = true;
                }
                else
                {
                    // This -1 comes without a strMessage. Callers tell "nothing uploaded" apart
                    // from a failure by bIsUploadFilesPresent being false and the message being
                    // unchanged.
                    bIsUploadFilesPresent = false;
                    //return -1 if there is no NFPA information uploaded
                    return -1;
                }

                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;
                int iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);
                // Name rule: "First Last", or FirstName alone when LastName is null.
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }

                // As in catchCustomerDataAddressable, the phone chosen here is replaced by the raw
                // customer phone inside the write block.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder strAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street2 + ' ');
                }

                // Addressable order: state before city.
                if (udtCustomerAddr.State != null)
                {
                    strAddress.Append(udtCustomerAddr.State + ' ');
                }

                if (udtCustomerAddr.City != null)
                {
                    strAddress.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddress.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }


                // Writes into the addressable input folder shared with the other addressable
                // reports.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // Updates the shared static name and phone, and copies the raw phone into
                        // the FACP, possibly as null.
                        strCustomerName = udtCustomerAddr.FirstName + ' ' +
                              udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    XmlSerializer Facpserializer = new XmlSerializer(typeof(PKPlus.Panel.FACP));
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");
                    // No communicator defaults are applied on this path, so ip_fault and
                    // cellular_fault are serialized exactly as loaded.
                    Facpserializer.Serialize(XMLfFile, udtFACPForReportsAddr);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception err)
                {
                    // Exception text is returned through strMessage together with -1.
                    strMessage = err.Message;
                    return -1;
                }
            }
            catch (Exception err)
            {
                strMessage = err.Message;
                return -1;	   // error
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Builds the upload/download difference report. It checks for no configuration files and
        /// loads nothing from the database. The FACP carries only revision and customer details,
        /// while the difference rows come from static DiffInUploadDwnld lists copied into static
        /// FACP lists. It sets FACP.iReportType to 6 before writing.
        /// </summary>
        public int catchCustomerDataDiffInUpldDownload(int intCustomerId, string strConfigurationType, ref string strMessage)
        {

            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            try
            {
                Type[] type = { typeof(Customer) };
                // No factory is used here, so the FACP stays the plain type with only these three
                // revision values set.
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                string strDateModified = null;

                // Customer details are filled straight away, since no configuration load comes
                // before them.
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;
                int iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }

                // The phone set here is overwritten by the raw customer phone in the write block
                // below.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder strAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street2 + ' ');
                }

                // Addressable order: state before city.
                if (udtCustomerAddr.State != null)
                {
                    strAddress.Append(udtCustomerAddr.State + ' ');
                }

                if (udtCustomerAddr.City != null)
                {
                    strAddress.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddress.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }


                // Writes into the addressable input folder.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // Updates the static name and phone and copies the raw phone into the
                        // FACP.
                        strCustomerName = udtCustomerAddr.FirstName + ' ' +
                              udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    //Grouping of devices - Begins
                    //Clear these arraylists if they contains any previous uncleared data

                    PKPlus.Panel.FACP.arrDiffUpldDownld.Clear();
                    // Each static FACP list is cleared before refilling, so rows from an earlier
                    // report are not carried into this one. Each source row is copied field by
                    // field into FACP's own nested type. If the copying throws partway, the list
                    // is left partly filled and the method returns -1.
                    foreach (PKPlus.Panel.DiffUpldDownld obj in PKPlus.GUI.DiffInUploadDwnld.FeatureDifference)
                    {
                        PKPlus.Panel.FACP.DiffUpldDownld objCompDiff = new PKPlus.Panel.FACP.DiffUpldDownld();
                        objCompDiff.strFeatureDesc = obj.strFeatureDesc;
                        objCompDiff.strConfigVal = obj.strConfigVal;
                        objCompDiff.strDnUpVal = obj.strDnUpVal;
                        PKPlus.Panel.FACP.arrDiffUpldDownld.Add(objCompDiff);
                    }
                    // Device-type differences are copied field by field: loop, address,
                    // module-or-detector flag, and configured versus downloaded type.
                    PKPlus.Panel.FACP.arrDiffDeviceType.Clear();
                    foreach (PKPlus.Panel.ModulesDetectorsDiff obj in PKPlus.GUI.DiffInUploadDwnld.DeviceTypeDiff)
                    {
                        PKPlus.Panel.FACP.ModulesDetectorsDiff objCompDiff = new PKPlus.Panel.FACP.ModulesDetectorsDiff();
                        objCompDiff.strAddress = obj.strAddress;
                        objCompDiff.strLoop = obj.strLoop;
                        objCompDiff.strModorDet = obj.strModorDet;
                        objCompDiff.strTypeConfigured = obj.strTypeConfigured;
                        objCompDiff.strTypeDownloaded = obj.strTypeDownloaded;
                        PKPlus.Panel.FACP.arrDiffDeviceType.Add(objCompDiff);
                    }
                    // arrEventCodes is also cleared and refilled by
                    // catchCustomerDataAddrDifference. Whichever of the two ran last determines
                    // its contents.
                    PKPlus.Panel.FACP.arrEventCodes.Clear();
                    foreach (PKPlus.Panel.EventCodesDiff obj in PKPlus.GUI.DiffInUploadDwnld.EventCodesDiff)
                    {
                        PKPlus.Panel.FACP.EventCodeDiff objCompDiff = new PKPlus.Panel.FACP.EventCodeDiff();
                        objCompDiff.strActive = obj.strActive;
                        objCompDiff.strCentralStation = obj.strCentralStation;
                        objCompDiff.strEventCodeDesc = obj.strEventCodeDesc;
                        objCompDiff.strRestoral = obj.strRestoral;
                        objCompDiff.strFile = obj.strFile;
                        PKPlus.Panel.FACP.arrEventCodes.Add(objCompDiff);
                    }
                  
                    // Static, so the value 6 stays set for later addressable serializations until
                    // another method assigns it. catchDifferenceInUploadDownload does not assign
                    // it.
                    PKPlus.Panel.FACP.iReportType = 6;
                    //Grouping of devices - Ends
                    //Xml File creation
                    XmlSerializer Facpserializer = new XmlSerializer(typeof(PKPlus.Panel.FACP));
                    // The file name follows the usual pattern: first name, configuration type,
                    // timestamp.
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");
                    Facpserializer.Serialize(XMLfFile, udtFACPForReportsAddr);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception err)
                {
                    // Failures return -1 with the exception text in strMessage.
                    strMessage = err.Message;
                    return -1;
                }
            }
            catch (Exception err)
            {
                strMessage = err.Message;
                return -1;	   // error
            }
            return 0;
        }
        

        #region functions for make xml for Difference report.

        /// <summary>
        /// Builds the comparison report between two customers' configurations using the shared
        /// non-addressable FACP. It stores the first customer's details, then the second's, copies
        /// the selected comparison rows from CompareAfterSelect, sets FACP.iReportType to 1 and
        /// writes the file. No configuration data is loaded, and no existence check is made, so -2
        /// is never returned.
        /// </summary>
        public int catchCustomerDataDifference(int intCustomerId, string strConfigurationTypeCust1, int intSecondCustomerID, string strSecondConfType)
        {
            try
            {
                Type[] type = { typeof(Customer) };
                udtFACPForReports.PanelRevisionText = "MS101.0";
                PanelRevision objPanelRevision = new PanelRevision();
                // The fixed revision text is looked up only to set the FACP's revision ID. No
                // configuration data is loaded with it on this path.
                objPanelRevision = udtManager.getPanelRevision(udtFACPForReports.PanelRevisionText);
                udtFACPForReports.intRevisionID = objPanelRevision.lngPanelRevisionID;
                string strDateModified = null;
                // get last modified date of the first configuration for the difference report
                int lastMod = udtManager.getLastModifiedDate(intCustomerId, strConfigurationTypeCust1, ref strDateModified);
                // A null date is not stored, so the shared FACP keeps whatever date an earlier
                // call left there. No date is returned to the caller.
                if (strDateModified != null)
                    udtFACPForReports.strDateModified = strDateModified;
                else
                    strDateModified = " ";

                // The first configuration type fills the primary fields. The second type goes into
                // the separate *Second field below.
                udtFACPForReports.strConfigurationType = strConfigurationTypeCust1;
                // Loads the first customer into the shared udtCustomer. Its details are copied
                // into the FACP before the same object is reused for the second customer.
                int iError = udtCustomer.getCustomer(ref udtCustomer, intCustomerId);
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName + ' ' +
                    udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerName = udtCustomer.FirstName;
                }

                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumber = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumber = " ";
                }

                // First-customer address order: street1, street2, city, state, zip, each part
                // followed by one space.
                StringBuilder strAddress = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    strAddress.Append(udtCustomer.Street1 + ' ');
                }

                if (udtCustomer.Street2 != null)
                {
                    strAddress.Append(udtCustomer.Street2 + ' ');
                }

                if (udtCustomer.City != null)
                {
                    strAddress.Append(udtCustomer.City + ' ');
                }

                if (udtCustomer.State != null)
                {
                    strAddress.Append(udtCustomer.State + ' ');
                }

                if (udtCustomer.ZipCode != null)
                {
                    strAddress.Append(udtCustomer.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReports.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReports.strAddress = " ";
                }

                udtFACPForReports.strConfigurationTypeSecond = strSecondConfType;
                // Reloading into the same object replaces the first customer's values in
                // udtCustomer. The FACP already holds copies of them, so the primary fields are
                // unaffected.
                iError = udtCustomer.getCustomer(ref udtCustomer, intSecondCustomerID);
                if (udtCustomer.LastName != null)
                {
                    udtFACPForReports.strCustomerNameSecond = udtCustomer.FirstName + ' ' +
                    udtCustomer.LastName;
                }
                else
                {
                    udtFACPForReports.strCustomerNameSecond = udtCustomer.FirstName;
                }

                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReports.strCustomerPhoneNumberSecond = udtCustomer.PhoneNumber;
                }
                else
                {
                    udtFACPForReports.strCustomerPhoneNumberSecond = " ";
                }

                // The second customer's address follows the same order and single-space
                // placeholder rule as the first.
                StringBuilder strAddressSecond = new StringBuilder();
                if (udtCustomer.Street1 != null)
                {
                    strAddressSecond.Append(udtCustomer.Street1 + ' ');
                }

                if (udtCustomer.Street2 != null)
                {
                    strAddressSecond.Append(udtCustomer.Street2 + ' ');
                }

                if (udtCustomer.City != null)
                {
                    strAddressSecond.Append(udtCustomer.City + ' ');
                }

                if (udtCustomer.State != null)
                {
                    strAddressSecond.Append(udtCustomer.State + ' ');
                }

                if (udtCustomer.ZipCode != null)
                {
                    strAddressSecond.Append(udtCustomer.ZipCode + ' ');
                }

                if (strAddressSecond.Length > 0)
                {
                    udtFACPForReports.strAddressSecond = strAddressSecond.ToString();
                }
                else
                {
                    udtFACPForReports.strAddressSecond = " ";
                }

                // Cleared first so that rows from an earlier comparison are not serialized again.
                // The source list is the static selection held by CompareAfterSelect, copied field
                // by field.
                FACP.arrDiffData.Clear();
                foreach (PKPackage.Panel.ComparedResult obj in Honeywell.Zenvefen.PKPackage.GUI.CompareAfterSelect.udtArrayListSelected)
                {
                    FACP.ComparedResult objCompDiff = new FACP.ComparedResult();
                    objCompDiff.intFeatureID = obj.intFeatureID;
                    objCompDiff.strFeatureDesc = obj.strFeatureDesc;
                    objCompDiff.strFeatureVal1 = obj.strFeatureVal1;
                    objCompDiff.strFeatureVal2 = obj.strFeatureVal2;
                    objCompDiff.strFeatureValDesc1 = obj.strFeatureValDesc1;
                    objCompDiff.strFeatureValDesc2 = obj.strFeatureValDesc2;
                    FACP.arrDiffData.Add(objCompDiff);
                }

                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\PkPackage\MS5Reports\PK5ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // At this point udtCustomer holds the second customer, so the static name
                        // and phone describe the second customer, not the first.
                        strCustomerName = udtCustomer.FirstName + ' ' +
                              udtCustomer.LastName;
                        strPhoneNumber = udtCustomer.PhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    XmlSerializer Facpserializer = new XmlSerializer(typeof(FACP));
                    // Static report type 1 stays set for later serializations of this FACP type
                    // until another method reassigns it.
                    FACP.iReportType = 1;
                    // The file name combines the second customer's first name, because udtCustomer
                    // was last loaded with that customer, with the first configuration type.
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationTypeCust1 + filenamedatetime + ".xml");
                    Facpserializer.Serialize(XMLfFile, udtFACPForReports);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomer.FirstName +
                                                        strConfigurationTypeCust1 + filenamedatetime + ".xml";
                }

                catch (Exception)
                {
                    // Failures return -1, and no message is passed back.
                    return -1;
                }
            }
            catch (Exception)
            {
                return -1;	   // error
            }
            return 0;
        }

        #endregion
        /// <summary>
        /// Builds the addressable comparison report. It loads the first customer's configuration
        /// through the panel factory and stores both customers' details. It then copies
        /// system-info, module, detector, event-code and zone differences from the static
        /// frmCompareResults lists into five static FACP lists. Finally it sets FACP.iReportType to
        /// 5 and writes the file. No configuration-existence check is made.
        /// </summary>
        public int catchCustomerDataAddrDifference(int intCustomerId, string strConfigurationTypeCust1, int intSecondCustomerID, string strSecondConfType)
        {
            //Addressable Panel

            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            // strMessage is local here, so exception text stays inside the method. The caller sees
            // only -1.
            String strMessage = "";
            try
            {
                Type[] type = { typeof(Customer) };
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                // As in the other addressable methods, the factory replaces the object and the
                // three revision values are applied again afterwards.
                udtFACPForReportsAddr = PKPlus.Panel.FacpObject.CreatePanelObject(udtFACPForReportsAddr.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;

                // With no existence check first, a missing configuration shows up only as whatever
                // the loader does. An exception from it returns -1.
                int isDataPresent = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, PKPlus.Panel.FACPType.PRIMARY, strConfigurationTypeCust1, ref udtFACPForReportsAddr);

                string strDateModified = null;

                udtFACPForReportsAddr.strConfigurationType = strConfigurationTypeCust1;
                // Loads the first customer, whose name, phone and address go into the primary FACP
                // fields.
                int iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }

                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder strAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street2 + ' ');
                }

                // Addressable order: state before city.
                if (udtCustomerAddr.State != null)
                {
                    strAddress.Append(udtCustomerAddr.State + ' ');
                }

                if (udtCustomerAddr.City != null)
                {
                    strAddress.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddress.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }


                // Reloads udtCustomerAddr with the second customer. The first customer's values
                // survive only in the FACP fields already set.
                iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intSecondCustomerID);
                udtFACPForReportsAddr.strConfigurationTypeSecond = strSecondConfType;
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerNameSecond = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerNameSecond = udtCustomerAddr.FirstName;
                }

                if (udtCustomerAddr.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumberSecond = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumberSecond = " ";
                }

                // The second customer's address uses the addressable order, state before city.
                StringBuilder strAddressSecond = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddressSecond.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddressSecond.Append(udtCustomerAddr.Street2 + ' ');
                }

                if (udtCustomerAddr.State != null)
                {
                    strAddressSecond.Append(udtCustomerAddr.State + ' ');
                }

                if (udtCustomerAddr.City != null)
                {
                    strAddressSecond.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddressSecond.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddressSecond.Length > 0)
                {
                    udtFACPForReportsAddr.strAddressSecond = strAddressSecond.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddressSecond = " ";
                }

                // All five static lists are emptied before refilling, so an earlier comparison's
                // rows cannot leak in. arrEventCodes is also used by the upload/download report,
                // whose rows are discarded here.
                PKPlus.Panel.FACP.arrDiffSysInfo.Clear();
                PKPlus.Panel.FACP.arrDiffDetectors.Clear();
                PKPlus.Panel.FACP.arrDiffModules.Clear();
                PKPlus.Panel.FACP.arrEventCodes.Clear();
                PKPlus.Panel.FACP.arrDiffZones.Clear();
                //...................Create the report input....................

                foreach (PKPlus.Panel.SystemInformationV4 obj in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListSystemInfo)
                {
                    // System-info differences carry one value and two value descriptions per
                    // feature.
                    PKPlus.Panel.FACP.SystemInfoV4 objCompDiff = new PKPlus.Panel.FACP.SystemInfoV4();
                    objCompDiff.strFeatureDesc = obj.strFeatureDesc;
                    objCompDiff.strFeatureVal = obj.strFeatureVal;
                    objCompDiff.strFeatureValDesc1 = obj.strFeatureValDesc1;
                    objCompDiff.strFeatureValDesc2 = obj.strFeatureValDesc2;

                    PKPlus.Panel.FACP.arrDiffSysInfo.Add(objCompDiff);
                }

                // Module differences are copied field by field, including loop, address, type,
                // status and the five zone fields.
                foreach (PKPlus.Panel.ModulesDetectors obj in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListModules)
                {
                    PKPlus.Panel.FACP.ModuleDiff objCompDiff = new PKPlus.Panel.FACP.ModuleDiff();
                    objCompDiff.strAddress = obj.strAddress;
                    objCompDiff.strCustomLabel = obj.strCustomLabel;
                    objCompDiff.strFile = obj.strFile;
                    objCompDiff.strLoop = obj.strLoop;
                    objCompDiff.strModorDet = obj.strModorDet;
                    objCompDiff.strPAS = obj.strPAS;
                    objCompDiff.strPresignal = obj.strPresignal;
                    objCompDiff.strStatus = obj.strStatus;
                    objCompDiff.strType = obj.strType;
                    objCompDiff.strVerfication = obj.strVerfication;
                    objCompDiff.strWalktest = obj.strWalktest;

                    // The MNS override column is copied only when the static revision ID is 5 or
                    // 6. For every other revision an empty string is stored.
                    if (CustomerDetail.objPanelRevision.lngPanelRevisionID == 6
                        || CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
                        objCompDiff.strMNSOverride = obj.strMNSOverride;
                    else
                        objCompDiff.strMNSOverride = "";

                    objCompDiff.strZ1 = obj.strZ1;
                    objCompDiff.strZ2 = obj.strZ2;
                    objCompDiff.strZ3 = obj.strZ3;
                    objCompDiff.strZ4 = obj.strZ4;
                    objCompDiff.strZ5 = obj.strZ5;

                    PKPlus.Panel.FACP.arrDiffModules.Add(objCompDiff);
                }

                // Detector rows fill the same ModuleDiff type as modules, but strMNSOverride is
                // not assigned for them at all.
                foreach (PKPlus.Panel.ModulesDetectors obj in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListDetectors)
                {
                    PKPlus.Panel.FACP.ModuleDiff objCompDiff = new PKPlus.Panel.FACP.ModuleDiff();
                    objCompDiff.strAddress = obj.strAddress;
                    objCompDiff.strCustomLabel = obj.strCustomLabel;
                    objCompDiff.strFile = obj.strFile;
                    objCompDiff.strLoop = obj.strLoop;
                    objCompDiff.strModorDet = obj.strModorDet;
                    objCompDiff.strPAS = obj.strPAS;
                    objCompDiff.strPresignal = obj.strPresignal;
                    objCompDiff.strStatus = obj.strStatus;
                    objCompDiff.strType = obj.strType;
                    objCompDiff.strVerfication = obj.strVerfication;
                    objCompDiff.strWalktest = obj.strWalktest;
                    objCompDiff.strZ1 = obj.strZ1;
                    objCompDiff.strZ2 = obj.strZ2;
                    objCompDiff.strZ3 = obj.strZ3;
                    objCompDiff.strZ4 = obj.strZ4;
                    objCompDiff.strZ5 = obj.strZ5;
                    PKPlus.Panel.FACP.arrDiffDetectors.Add(objCompDiff);
                }

                // Event-code differences are copied into arrEventCodes, which was emptied above.
                foreach (PKPlus.Panel.EventCodesDiff obj in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayistEvents)
                {
                    PKPlus.Panel.FACP.EventCodeDiff objCompDiff = new PKPlus.Panel.FACP.EventCodeDiff();
                    objCompDiff.strActive = obj.strActive;
                    objCompDiff.strCentralStation = obj.strCentralStation;
                    objCompDiff.strEventCodeDesc = obj.strEventCodeDesc;
                    objCompDiff.strFile = obj.strFile;
                    objCompDiff.strRestoral = obj.strRestoral;

                    PKPlus.Panel.FACP.arrEventCodes.Add(objCompDiff);
                }

                // Zone differences carry number, type, message, enabled flag and source file.
                foreach (PKPlus.Panel.Zones obj in Honeywell.Zenvefen.PKPlus.GUI.frmCompareResults.udtArrayListZones)
                {
                    PKPlus.Panel.FACP.ZonesDiff objCompDiff = new PKPlus.Panel.FACP.ZonesDiff();
                    objCompDiff.strFile = obj.strFile;
                    objCompDiff.strZoneEnabled = obj.strZoneEnabled;
                    objCompDiff.strZoneMessage = obj.strZoneMessage;
                    objCompDiff.strZoneNumber = obj.strZoneNumber;
                    objCompDiff.strZoneType = obj.strZoneType;

                    PKPlus.Panel.FACP.arrDiffZones.Add(objCompDiff);
                }

                // Static, so the value 5 stays set for later addressable serializations until
                // another method reassigns it.
                PKPlus.Panel.FACP.iReportType = 5;
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    // The static strCustomerName and strPhoneNumber are not updated on this path,
                    // so they keep the values from whichever report set them last.
                    XmlSerializer Facpserializer = new XmlSerializer(typeof(Honeywell.Zenvefen.PKPlus.Panel.FACP));
                    // The file is named after the second customer's first name, because
                    // udtCustomerAddr was last loaded with that customer, together with the first
                    // configuration type.
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                       strConfigurationTypeCust1 + filenamedatetime + ".xml");
                    Facpserializer.Serialize(XMLfFile, udtFACPForReportsAddr);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                       strConfigurationTypeCust1 + filenamedatetime + ".xml";
                }

                catch (Exception ex)
                {
                    // The message is stored only in the local variable. The caller receives -1
                    // alone.
                    strMessage = ex.Message;
                    return -1;
                }
            }
            catch (Exception ex)
            {
                strMessage = ex.Message;
                return -1;	   // error
            }
            return 0;
        }

        /// <summary>
        /// Builds an addressable report from the saved configuration without the panel factory. It
        /// returns -2 when configFilesExists is false. It does not touch the static FACP diff lists
        /// or iReportType, so they serialize with whatever an earlier call left in them.
        /// </summary>
        public int catchDifferenceInUploadDownload(int intCustomerId, string strConfigurationType, ref string strMessage)
        {

            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            try
            {
                Type[] type = { typeof(Customer) };
                // These three revision values are set on the plain FACP and are not re-applied
                // after loading, unlike the factory-based methods.
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                if (!(udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType)))
                    return -2;            //No customer configuration files
                // Loads by ref into the plain FACP created above, with no type-specific object
                // built first.
                int isDataPresent = udtManagerAddr.getConfigurationDataFromDB(intCustomerId, PKPlus.Panel.FACPType.PRIMARY, strConfigurationType, ref udtFACPForReportsAddr);

                string strDateModified = null;

                // No modification date is read on this path, so the FACP's date field stays unset.
                udtFACPForReportsAddr.strConfigurationType = strConfigurationType;
                int iError = udtCustomerAddr.getCustomer(ref udtCustomerAddr, intCustomerId);
                if (udtCustomerAddr.LastName != null)
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName + ' ' +
                    udtCustomerAddr.LastName;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerName = udtCustomerAddr.FirstName;
                }

                // The phone chosen here is overwritten by the raw customer phone in the write
                // block.
                if (udtCustomer.PhoneNumber != null)
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = udtCustomerAddr.PhoneNumber;
                }
                else
                {
                    udtFACPForReportsAddr.strCustomerPhoneNumber = " ";
                }

                StringBuilder strAddress = new StringBuilder();
                if (udtCustomerAddr.Street1 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street1 + ' ');
                }

                if (udtCustomerAddr.Street2 != null)
                {
                    strAddress.Append(udtCustomerAddr.Street2 + ' ');
                }

                // Addressable order: state before city.
                if (udtCustomerAddr.State != null)
                {
                    strAddress.Append(udtCustomerAddr.State + ' ');
                }

                if (udtCustomerAddr.City != null)
                {
                    strAddress.Append(udtCustomerAddr.City + ' ');
                }

                if (udtCustomerAddr.ZipCode != null)
                {
                    strAddress.Append(udtCustomerAddr.ZipCode + ' ');
                }

                if (strAddress.Length > 0)
                {
                    udtFACPForReportsAddr.strAddress = strAddress.ToString();
                }
                else
                {
                    udtFACPForReportsAddr.strAddress = " ";
                }


                // Writes into the addressable input folder.
                DirectoryInfo dirInfo = new DirectoryInfo(@"C:\FS-Tools\AddressableReports\ReportsInput");

                if (!dirInfo.Exists)
                    Directory.CreateDirectory(@"C:\FS-Tools\AddressableReports\ReportsInput");

                dirInfo.Refresh(); // Mono keeps the state read before the folder was made
                dirInfo.Attributes = FileAttributes.Hidden;

                DateTime dt = DateTime.Now;
                String dt_s = System.Convert.ToString(dt);
                String filenamedate = dt_s.Replace('/', '_');
                String filenamedatetime = filenamedate.Replace(':', '_');

                try
                {
                    try
                    {
                        // Updates the static name and phone and copies the raw phone into the
                        // FACP.
                        strCustomerName = udtCustomerAddr.FirstName + ' ' +
                              udtCustomerAddr.LastName;
                        strPhoneNumber = udtCustomerAddr.PhoneNumber;
                        udtFACPForReportsAddr.strCustomerPhoneNumber = strPhoneNumber;
                    }
                    catch (NullReferenceException) { }

                    XmlSerializer Facpserializer = new XmlSerializer(typeof(PKPlus.Panel.FACP));
                    FileStream XMLfFile = File.Create(dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml");
                    // The serialized output includes whatever the static FACP members hold from
                    // the most recent report that set them, since nothing here clears or assigns
                    // them.
                    Facpserializer.Serialize(XMLfFile, udtFACPForReportsAddr);
                    XMLfFile.Close(); // release resources
                    strXMLFileName = dirInfo.FullName + "\\" + udtCustomerAddr.FirstName +
                                                        strConfigurationType + filenamedatetime + ".xml";
                }

                catch (Exception err)
                {
                    // Failures return -1 with the exception text in strMessage.
                    strMessage = err.Message;
                    return -1;
                }
            }
            catch (Exception err)
            {
                strMessage = err.Message;
                return -1;	   // error
            }
            return 0;
        }

        #region EventCode ZoneMap Report
        #region Only 5 panel configs have Event Code Zone map. Other panel types need to be added here as and when they 
        //          come in..
        //Addressable Panel
        public int getEventCodeDevMapCSData(int intCustomerId, ref bool bIsDataPresent, ref string strDate)
        {
            // Receives the path of the XML file that the Manager helper writes. An empty string
            // here means the helper supplied none.
            string strXmlFilePath = "";
            // The event-code map is always built from the configuration stored under the type
            // "Saved", whatever configuration the caller is viewing.
            string strConfigurationType = "Saved";

            udtManagerAddr = new PKPlus.Panel.Manager();
            udtFACPForReportsAddr = new PKPlus.Panel.FACP();
            udtCustomerAddr = new PKPlus.Panel.Customer();

            Type[] type = { typeof(Customer) };

            // Exceptions here are swallowed. If Convert.ToInt32 throws on the firmware string, the
            // factory is never called, and the plain FACP goes on with no revision text, ID or
            // panel type set.
            try
            {
                udtFACPForReportsAddr = PKPlus.Panel.FacpObject.CreatePanelObject(CustomerDetail.objPanelRevision.intPanelType, Convert.ToInt32(CustomerDetail.objPanelRevision.strFirmwareVersionID));
                udtFACPForReportsAddr.intRevisionID = CustomerDetail.objPanelRevision.lngPanelRevisionID;
                udtFACPForReportsAddr.intPanelType = CustomerDetail.objPanelRevision.intPanelType;
                udtFACPForReportsAddr.PanelRevisionText = CustomerDetail.objPanelRevision.strpanelRevisiontext;
            }
            catch (Exception) { }

            // This check and the helper call sit outside any try, so their exceptions reach the
            // caller instead of becoming -1.
            if (!(udtManagerAddr.configFilesExists(intCustomerId, strConfigurationType)))
                return -2;            //No customer configuration files

            // The helper builds and writes the XML itself from the FACP and customer ID. It sets
            // bIsDataPresent and the file path through ref arguments.
            int doFilesExist = udtManagerAddr.getCustomerInfoAndGenerateXmlEventCodeDevTypeMap(intCustomerId, udtFACPForReportsAddr, ref strXmlFilePath, ref bIsDataPresent);
            // A helper result of 2 becomes -2. Every other result is treated as success.
            if (doFilesExist == 2)
                return -2;            //No customer configuration files
            else
            {
                // strXMLFileName takes the helper's path even if that path is still the empty
                // string set above.
                strXMLFileName = strXmlFilePath;
                return 0;
            }
        }
        #endregion

        #endregion


    }
}
