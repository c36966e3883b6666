/*
 * Holds one panel's configuration together with its status, history, walk test, sensitivity,
 * completion and inspection data, plus report fields that come in pairs such as strCustomerName
 * and strCustomerNameSecond. WriteXml turns this data into flat report XML, and the static
 * iReportType decides which rows it writes. For the comparison reports it writes rows from static
 * lists that are filled outside this class and shared by every instance, so set iReportType and
 * fill those lists before serializing. Clone makes a deep copy through a BinaryFormatter round
 * trip. ImportFromBinaryFile reads a saved FACP back from a file, using ImportBinder to limit
 * which types may be created.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    using Honeywell.Zenvefen.NFPA;
    using System;
    using System.Collections;
    using System.IO;
    using System.Reflection;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable]
    public partial class FACP : IXmlSerializable, ICloneable
    {
        /// <summary>
        /// The second constructor builds this from the firmware id. The comparison code reads its
        /// detector and module arrays position by position.
        /// </summary>
        public DeviceConfiguration deviceConfigData;
        public string strDateModified;
        public string strConfigurationType;
        public string strConfigurationTypeSecond;
        public string strPanelRevisionText;
        public string strPanelRevisionTextSecond;
        public int intPanelType;
        public int intPanelTypeSecond;
        public string strCustomerName;
        public string strCustomerNameSecond;
        public string strCustomerPhoneNumber;
        public string strCustomerPhoneNumberSecond;
        public string strAddress;
        public string strAddressSecond;
        /// <summary>
        /// Exposed as PanelRevisionId. The comparison methods return 2 without comparing anything
        /// when two panels differ in this value.
        /// </summary>
        public int intRevisionID;
        public int intFirmwareID;
        /// <summary>
        /// These four codes are part of the object graph that Clone and the binary import carry,
        /// but WriteXml never writes them.
        /// </summary>
        public string strPanelSecretCode;
        public string strPanelMaintenanceCode;
        public string strProgrammingPassword;
        public string strMaintenancePassword;
        public SystemConfiguration systemConfigData;
        public DeviceStatus deviceStatus;
        public DetectorSensitivity detectorSensitivity;
        public History historyData;
        public WalkTest walktestData;
        public SystemStatus systemStatusData;
        public TimeDateData timeDateData;
        public UploadData uploadDataFlags;
        public RecordOfCompletion recordOfCompletion;
        public InspectionTesting inspectionTesting;
        public string FSToolsVersion;
        /// <summary>
        /// An instance field, unlike the annunciator flags below, so it is copied by Clone and
        /// stored with the object.
        /// </summary>
        public bool bIs3xpanel_9200 = false;
        /// <summary>
        /// Static, so one set of values is shared by every FACP in the process. BinaryFormatter
        /// does not serialize static fields, so Clone and ImportFromBinaryFile neither copy nor
        /// restore these flags.
        /// </summary>
        public static bool bAnnIO = false;
        public static bool bAnnLed = false;
        public static bool bAnnrelay1 = false;
        public static bool bAnnrelay2 = false;
        public static bool bAnnrelay3 = false;
        public static bool bAnnrelay4 = false;
        public static bool bAnnrelay5 = false;
        public static bool bAnnrelay6 = false;
        public static bool bAnnrelay7 = false;
        public static bool bAnnrelay8 = false;

        /// <summary>
        /// A second set of ten flags with the same naming and the same sharing rules as the set
        /// above.
        /// </summary>
        public static bool bSecAnnIO = false;
        public static bool bSecAnnLed = false;
        public static bool bSecAnnrelay1 = false;
        public static bool bSecAnnrelay2 = false;
        public static bool bSecAnnrelay3 = false;
        public static bool bSecAnnrelay4 = false;
        public static bool bSecAnnrelay5 = false;
        public static bool bSecAnnrelay6 = false;
        public static bool bSecAnnrelay7 = false;
        public static bool bSecAnnrelay8 = false;

        /// <summary>
        /// Row lists for the comparison and verification reports, shared by all instances. WriteXml
        /// reads them for report types 5 to 8, so each report shows whatever the lists last held.
        /// arrEventCodes is written by both report 5 and report 6.
        /// </summary>
        public static ArrayList arrDiffUpldDownld = new ArrayList();
        public static ArrayList arrDiffDeviceType = new ArrayList();
        public static ArrayList arrDiffSysInfo = new ArrayList();
        public static ArrayList arrDiffModules = new ArrayList();
        public static ArrayList arrDiffDetectors = new ArrayList();
        public static ArrayList arrEventCodes = new ArrayList();
        public static ArrayList arrDiffZones = new ArrayList();
        public static ArrayList arrVerfyData = new ArrayList();
        public static ArrayList arrEventCdDevPriCS = new ArrayList();
        public static ArrayList arrEventCdDevSecCS = new ArrayList();

        /// <summary>
        /// Selects the rows WriteXml emits. Values 2 to 10 each pick a report, and 0, 1 and any
        /// other value fall to the default configuration rows.
        /// </summary>
        public static int iReportType = 0;
        
        /// <summary>
        /// One compared feature per row, holding its description and two values. These structs are
        /// not marked Serializable, so only the static lists that BinaryFormatter skips can hold
        /// them.
        /// </summary>
        public struct DiffUpldDownld
        {
            public string strFeatureDesc;
            public string strConfigVal;
            public string strDnUpVal;
        }
        
        public struct EventCdDeviceMap
        {
            public string strLoop;
            public string strAddress;
            public string strDeviceType;
            public string strCustomLbl;
            public string strActive;
            public string strRestoral;
            public string strDetMod;
            public string strCSAddress;
        }
        
        public struct EventCodeDiff
        {
            public string strCentralStation;
            public string strFile;
            public string strEventCodeDesc;
            public string strActive;
            public string strRestoral;
        }
        
        public struct ModuleDiff
        {
            public string strModorDet;
            public string strFile;
            public string strLoop;
            public string strAddress;
            public string strType;
            public string strStatus;
            public string strVerfication;
            public string strWalktest;
            public string strPresignal;
            public string strPAS;
            public string strCustomLabel;
            public string strMNSOverride;
            public string strZ1;
            public string strZ2;
            public string strZ3;
            public string strZ4;
            public string strZ5;
        }
        
        public struct ModulesDetectorsDiff
        {
            public string strAddress;
            public string strLoop;
            public string strModorDet;
            public string strTypeConfigured;
            public string strTypeDownloaded;
        }
        
        public struct SVerifySetUpData
        {
            public string strSerialNum;
            public string strFrmWarningString;
        }
        
        public struct SystemInfoV4
        {
            public string strFeatureDesc;
            public string strFeatureVal;
            public string strFeatureValDesc1;
            public string strFeatureValDesc2;
        }
        
        /// <summary>
        /// Marked Serializable because uploadDataFlags is an instance field, and every type in the
        /// graph must be serializable for Clone to succeed.
        /// </summary>
        [Serializable]
        public struct UploadData
        {
            public bool blnHistoryData;
            public bool blnWalkTestData;
            public bool blnSystemStatusData;
            public bool blnPointStatusData;
            public bool blnDetectorSensitivity;
            public bool blnSavedConfig;
        }
        
        public struct ZonesDiff
        {
            public string strZoneNumber;
            public string strFile;
            public string strZoneType;
            public string strZoneEnabled;
            public string strZoneMessage;
        }

        /// <summary>
        /// Creates every part, so each reference field of a new object is non-null.
        /// </summary>
        public FACP()
        {
            this.deviceStatus = new DeviceStatus();
            this.systemStatusData = new SystemStatus();
            this.historyData = new History();
            this.walktestData = new WalkTest();
            this.systemConfigData = new SystemConfiguration();
            this.deviceConfigData = new DeviceConfiguration();
            this.timeDateData = new TimeDateData();
            this.detectorSensitivity = new DetectorSensitivity();
            this.uploadDataFlags = new UploadData();
            this.recordOfCompletion = new RecordOfCompletion();
            this.inspectionTesting = new InspectionTesting();
        }

        /// <summary>
        /// uploadDataFlags is not assigned, but as a struct it already holds its default value. The
        /// firmware id is passed on to DeviceConfiguration and is not stored in intFirmwareID.
        /// </summary>
        public FACP(int iFirmwareId)
        {
            this.deviceStatus = new DeviceStatus();
            this.systemStatusData = new SystemStatus();
            this.historyData = new History();
            this.walktestData = new WalkTest();
            this.systemConfigData = new SystemConfiguration();
            this.deviceConfigData = new DeviceConfiguration(iFirmwareId);
            this.timeDateData = new TimeDateData();
            this.detectorSensitivity = new DetectorSensitivity();
            this.recordOfCompletion = new RecordOfCompletion();
            this.inspectionTesting = new InspectionTesting();
        }

        /// <summary>
        /// Sets the two strings through their properties. This constructor leaves deviceStatus and
        /// detectorSensitivity null, so code that reads them, such as WriteXml for report type 4,
        /// needs objects built by another constructor.
        /// </summary>
        public FACP(string strConfigType, string strRevisionText)
        {
            this.ConfigurationType = strConfigType;
            this.PanelRevisionText = strRevisionText;
            this.systemStatusData = new SystemStatus();
            this.historyData = new History();
            this.walktestData = new WalkTest();
            this.systemConfigData = new SystemConfiguration();
            this.deviceConfigData = new DeviceConfiguration();
            this.timeDateData = new TimeDateData();
            this.recordOfCompletion = new RecordOfCompletion();
            this.inspectionTesting = new InspectionTesting();
        }
        
        public string ConfigurationType
        {
            get
            {
                return this.strConfigurationType;
            }
            set
            {
                this.strConfigurationType = value;
            }
        }
        
        public string PanelRevisionText
        {
            get
            {
                return this.strPanelRevisionText;
            }
            set
            {
                this.strPanelRevisionText = value;
            }
        }

        public int PanelRevisionId
        {
            get
            {
                return this.intRevisionID;
            }
            set
            {
                this.intRevisionID = value;
            }
        }

        public void ReadXml(System.Xml.XmlReader r)
        {
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes the report input XML read by the report library (DataSet.ReadXml): the customer and
        /// panel details, then the rows of the report chosen by the static iReportType. Every row is
        /// one flat element, so each list becomes one table.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter w)
        {
            // iReportType is written first, followed by the header fields in a fixed order, so
            // every report shares the same leading elements before its own rows.
            w.WriteElementString("iReportType", iReportType.ToString());
            w.WriteElementString("strCustomerName", strCustomerName);
            w.WriteElementString("strCustomerNameSecond", strCustomerNameSecond);
            w.WriteElementString("strCustomerPhoneNumber", strCustomerPhoneNumber);
            w.WriteElementString("strCustomerPhoneNumberSecond", strCustomerPhoneNumberSecond);
            w.WriteElementString("strAddress", strAddress);
            w.WriteElementString("strAddressSecond", strAddressSecond);
            w.WriteElementString("strConfigurationType", strConfigurationType);
            w.WriteElementString("strConfigurationTypeSecond", strConfigurationTypeSecond);
            w.WriteElementString("strPanelRevisionText", strPanelRevisionText);
            w.WriteElementString("strPanelRevisionTextSecond", strPanelRevisionTextSecond);
            w.WriteElementString("strDateModified", strDateModified);
            w.WriteElementString("FSToolsVersion", FSToolsVersion);

            // Example: with iReportType 5, five row tables follow the header, each named after its
            // list. With 0, the full systemConfigData and deviceConfigData trees are flattened
            // into Feature rows.
            switch (iReportType)
            {
                case 2:
                    WriteReportRows(w, "WalktestEvents", walktestData.WalktestEvents);
                    break;
                case 3:
                    WriteReportRows(w, "historyEvents", historyData.historyEvents);
                    break;
                case 4:
                    WriteReportRows(w, "udtDetectorSensitivityMembers", detectorSensitivity.udtDetectorSensitivityMembers);
                    break;
                case 5:
                    WriteReportRows(w, "arrDiffSysInfo", arrDiffSysInfo);
                    WriteReportRows(w, "arrDiffModules", arrDiffModules);
                    WriteReportRows(w, "arrDiffDetectors", arrDiffDetectors);
                    WriteReportRows(w, "arrEventCodes", arrEventCodes);
                    WriteReportRows(w, "arrDiffZones", arrDiffZones);
                    break;
                case 6:
                    WriteReportRows(w, "arrDiffUpldDownld", arrDiffUpldDownld);
                    WriteReportRows(w, "arrDiffDeviceType", arrDiffDeviceType);
                    WriteReportRows(w, "arrEventCodes", arrEventCodes);
                    break;
                case 7:
                    WriteReportRows(w, "arrVerfyData", arrVerfyData);
                    break;
                case 8:
                    WriteReportRows(w, "arrEventCdDevPriCS", arrEventCdDevPriCS);
                    WriteReportRows(w, "arrEventCdDevSecCS", arrEventCdDevSecCS);
                    break;
                case 9:
                    WriteFeatureRows(w, "recordOfCompletion", recordOfCompletion);
                    break;
                case 10:
                    WriteFeatureRows(w, "inspectionTesting", inspectionTesting);
                    break;
                default:
                    WriteFeatureRows(w, "systemConfigData", systemConfigData);
                    WriteFeatureRows(w, "deviceConfigData", deviceConfigData);
                    break;
            }
        }

        // One element named strRowName per item: a text item (history, walk test event) gives one
        // child strEvent, any other item one child per public field (a FeatureMap its strFeatureValue).
        private static void WriteReportRows(System.Xml.XmlWriter w, string strRowName, IEnumerable lstRows)
        {
            // A null list writes nothing, so the table for that row name is simply absent from the
            // output.
            if (lstRows == null)
                return;
            foreach (object objRow in lstRows)
            {
                // Null items are skipped and not written as empty rows.
                if (objRow == null)
                    continue;
                w.WriteStartElement(strRowName);
                if (objRow is string)
                {
                    w.WriteElementString("strEvent", (string)objRow);
                }
                else
                {
                    // Only public instance fields are read, so properties never become columns.
                    foreach (FieldInfo field in objRow.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                    {
                        object objValue = field.GetValue(objRow);
                        // A FeatureMap field gives just its raw value. A field holding an array or
                        // list is dropped, which keeps each row one level deep. Strings are
                        // excluded from that drop because a string is also IEnumerable.
                        if (objValue is FeatureMap)
                            w.WriteElementString(field.Name, ((FeatureMap)objValue).strFeatureValue);
                        else if (!(objValue is IEnumerable) || objValue is string)
                            w.WriteElementString(field.Name, Convert.ToString(objValue));
                    }
                }
                w.WriteEndElement();
            }
        }

        // One Feature row (strPath, strFeatureName, strFeatureValue, strFeatureValueDesc) for every
        // FeatureMap or plain value under objNode, walking its public fields, arrays and lists.
        private static void WriteFeatureRows(System.Xml.XmlWriter w, string strPath, object objNode)
        {
            if (objNode == null)
                return;
            // This leaf test must run before the IEnumerable test below. Otherwise a string would
            // be walked as a list of characters, and a FeatureMap that is enumerable would never
            // be written.
            if (objNode is FeatureMap || objNode is string || objNode.GetType().IsPrimitive || objNode.GetType().IsEnum)
            {
                // A plain value gets a new FeatureMap only to supply its name and description
                // fields, so those two columns do not come from the value itself.
                FeatureMap udtFeature = (objNode is FeatureMap) ? (FeatureMap)objNode : new FeatureMap();
                w.WriteStartElement("Feature");
                w.WriteElementString("strPath", strPath);
                w.WriteElementString("strFeatureName", udtFeature.strFeatureName);
                // For a FeatureMap the raw strFeatureValue is written. Any other leaf is written
                // as its Convert.ToString text, so an enum gives its member name and a bool gives
                // True or False.
                w.WriteElementString("strFeatureValue", (objNode is FeatureMap) ? udtFeature.strFeatureValue : Convert.ToString(objNode));
                w.WriteElementString("strFeatureValueDesc", udtFeature.strFeatureValueDesc);
                w.WriteEndElement();
                return;
            }
            // Each item's position is appended to the path, giving for example
            // systemConfigData.inputOutput.zone[3].zoneType.
            if (objNode is IEnumerable)
            {
                int intIndex = 0;
                foreach (object objItem in (IEnumerable)objNode)
                {
                    WriteFeatureRows(w, strPath + "[" + intIndex + "]", objItem);
                    // The index also advances past null items, which write nothing, so a path
                    // index always matches the item's real position in the collection.
                    intIndex++;
                }
                return;
            }
            // Any other object is walked field by field. A value such as a DateTime or decimal is
            // neither primitive nor enum and has no public instance fields, so it writes no row.
            foreach (FieldInfo field in objNode.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Fields marked NonSerialized are left out, which matches what BinaryFormatter
                // would store.
                if (!field.IsNotSerialized)
                    WriteFeatureRows(w, strPath + "." + field.Name, field.GetValue(objNode));
            }
        }

        private bool IsOneCharFormat(int iSelectedFormatType)
        {
            // True only for 0, 2, 4, 6 and 8. Every other value gives false, including 10 and
            // negative numbers.
            if (((((iSelectedFormatType == 0)
                        || (iSelectedFormatType == 2))
                        || (iSelectedFormatType == 4))
                        || (iSelectedFormatType == 6))
                        || (iSelectedFormatType == 8))
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// The copy is as deep as the whole serializable graph, so the clone shares no instance
        /// objects with the original. Static fields stay shared because they are not part of the
        /// stream.
        /// </summary>
        public object Clone()
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(memoryStream, this);
                // The stream must be rewound after Serialize, because Deserialize reads from the
                // current position, which at that point is the end of the data.
                memoryStream.Position = 0L;
                object result = binaryFormatter.Deserialize(memoryStream);
                memoryStream.Close();
                return result;
            }
            catch (Exception)
            {
                // Any exception in the round trip returns the boxed integer -1 in place of a copy,
                // so a caller casting the result to FACP gets an InvalidCastException.
                return -1;
            }
        }

        /// <summary>
        /// Returns -100 when the file is missing, -1 on any error while reading or casting, and 0
        /// after adding one FACP. The list is appended to and never cleared.
        /// </summary>
        public int ImportFromBinaryFile(string fileNameForImport, ref ArrayList udtImportedList)
        {
            BinaryFormatter binaryFormatter;
            FileInfo fileInfo;
            FileStream fileStream;
            string importPath = fileNameForImport;
            fileInfo = new FileInfo(importPath);
            try
            {
                if (!fileInfo.Exists)
                {
                    return -100;
                }

                fileStream = File.OpenRead(importPath);
                binaryFormatter = new BinaryFormatter();
                // The binder must be set before Deserialize so that every type named in the stream
                // goes through ImportBinder.BindToType.
                binaryFormatter.Binder = new ImportBinder();
                // A stream whose root object is not a FACP fails this cast, and the catch below
                // turns that into -1.
                FACP fACP = (FACP)binaryFormatter.Deserialize(fileStream);
                fileStream.Close();
                udtImportedList.Add(fACP);
            }
            catch (Exception)
            {
                return -1;
            }
            finally
            {
                // These assignments only clear local variables.
                binaryFormatter = null;
                fileInfo = null;
                fileStream = null;
            }

            return 0;
        }

        /// <summary>
        /// Approves a type only when the type, its element type and all its generic arguments pass
        /// IsAllowed. A rejected type throws, which ends the import with -1.
        /// </summary>
        internal sealed class ImportBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Names are in reflection form with the generic arity suffix, as Type.Name gives them
            /// for a generic definition. The comparer classes are listed because a serialized
            /// Dictionary carries its equality comparer.
            /// </summary>
            private static readonly string[] allowedGenericCollections = new string[]
            {
                "List`1", "Dictionary`2", "KeyValuePair`2",
                "GenericEqualityComparer`1", "EnumEqualityComparer`1", "ObjectEqualityComparer`1"
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Resolved without throwing. An unresolvable name gives null and is rejected by
                // the same exception as a type that is not allowed.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                {
                    throw new System.Runtime.Serialization.SerializationException("Unexpected type in configuration file: " + typeName);
                }
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by their element type, so FACP[] passes and an array of any
                // other rejected type fails.
                if (type.IsArray)
                {
                    return IsAllowed(type.GetElementType());
                }
                // Every type argument must pass on its own before the definition is checked.
                // Example: List<Uri> fails on Uri, while Dictionary<string, int> passes string,
                // then int, then Dictionary`2.
                if (type.IsGenericType)
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                        {
                            return false;
                        }
                    }
                    // Replacing the type with its open definition lets the checks below compare
                    // against Nullable<> and against names such as List`1. Example: Nullable<int>
                    // passes int first, then matches Nullable<>.
                    type = type.GetGenericTypeDefinition();
                }
                // The program's own types pass: any type from this assembly, or from an assembly
                // whose name starts with the given prefix.
                if (type.Assembly == typeof(FACP).Assembly
                    || type.Assembly.GetName().Name.StartsWith("Honeywell.Zenvefen", StringComparison.Ordinal))
                {
                    return true;
                }
                // The remaining allowed types are primitives, enums, a fixed set of simple value
                // types and string, plus the non-generic ArrayList and Hashtable.
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                    || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid)
                    || type == typeof(Nullable<>) || type == typeof(ArrayList) || type == typeof(Hashtable))
                {
                    return true;
                }
                // A generic collection passes only when it comes from the core library, lives in
                // System.Collections.Generic and is named in allowedGenericCollections. Same-named
                // types from any other assembly fail.
                return type.Assembly == typeof(object).Assembly
                    && type.Namespace == "System.Collections.Generic"
                    && Array.IndexOf(allowedGenericCollections, type.Name) >= 0;
            }
        }
    }

}
