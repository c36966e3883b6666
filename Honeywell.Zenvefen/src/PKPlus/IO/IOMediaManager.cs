/*
 * Keeps process-wide static strings for export and import: the target file name, the source file
 * name, the file filter and the default export path. getTargetMediaDetailsForExport loads the
 * filter and default path from the FileFilters and DefaultExportFilePath appSettings keys. The
 * properties read and overwrite the same fields, so calling that method replaces any values set
 * earlier through Filter or FilePath.
 */
using System;

using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Xml;
using System.Configuration;
namespace Honeywell.Zenvefen.PKPlus.IO
{
    public class IOMediaManager
    {
        private static string strTargetFileNameForExport;
        static private string strFilterForSelection;
        private static string strSourceFileNameForImport;
        private static string strDefaultFilePath;


        /// <summary>
        /// AppSettings.Get returns null for a missing key, so Filter or FilePath can become null
        /// after this call.
        /// </summary>
        public static void getTargetMediaDetailsForExport()
        {
            //Get the dialoguebox string

            strFilterForSelection = ConfigurationSettings.AppSettings.Get("FileFilters");
            strDefaultFilePath = ConfigurationSettings.AppSettings.Get("DefaultExportFilePath");

        }

        public static String FilePath
        {
            set { strDefaultFilePath = value; }
            get { return strDefaultFilePath; }
        }


        public static String Target
        {
            set { strTargetFileNameForExport = value; }
            get { return strTargetFileNameForExport; }
        }
        /// <summary>
        /// Source and Target start as null until a caller assigns them.
        /// </summary>
        public static String Source
        {
            set { strSourceFileNameForImport = value; }
            get { return strSourceFileNameForImport; }
        }

        static public String Filter
        {
            set { strFilterForSelection = value; }
            get { return strFilterForSelection; }
        }
        public IOMediaManager()
        {

        }
        private static XmlDocument xmlDoc = new XmlDocument();



    }
}
