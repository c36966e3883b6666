/*
 * Writes one appSettings key and value into the entry executable's .config file and saves it. It
 * updates the value of the first matching add element, or appends a new one when none matches. The
 * method returns 0 on success and -1 on any exception, so callers learn only whether the write
 * worked.
 */
using System;

using Honeywell.Zenvefen.PKPlus.IO;
using Honeywell.Zenvefen.PKPlus.Panel;
using System.Xml;
using System.Reflection;


namespace Honeywell.Zenvefen.PKPlus.IO
{
    public class IOManager
    {
        public IOManager()
        {

        }
        public static Int32 writeConfigSettings(string strKey, string value)
        {
            try
            {
                // The path is the entry executable's location with ".config" appended, which is
                // the file the runtime reads its app settings from.
                string strAssemblyPath = Assembly.GetEntryAssembly().Location + ".config";
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(strAssemblyPath);
                XmlNode xmlNode = xmlDoc.SelectSingleNode("//appSettings");
                // This throw is caught by the outer handler, so a file without an appSettings
                // section yields -1.
                if (xmlNode == null)
                    throw new InvalidOperationException("");
                try
                {
                    XmlElement xmlElement = null;
                    // "//add" matches add elements anywhere in the document, not only under
                    // appSettings, and the first one whose key equals strKey wins.
                    foreach (XmlNode addNode in xmlNode.SelectNodes("//add"))
                    {
                        XmlElement addElement = addNode as XmlElement;
                        if (addElement != null && addElement.GetAttribute("key") == strKey)
                        {
                            xmlElement = addElement;
                            break;
                        }
                    }
                    // An existing entry keeps its position and only its value changes. A new entry
                    // goes at the end of appSettings.
                    if (xmlElement != null) xmlElement.SetAttribute("value", value);
                    else
                    {
                        xmlElement = xmlDoc.CreateElement("add");
                        xmlElement.SetAttribute("key", strKey);
                        xmlElement.SetAttribute("value", value);
                        xmlNode.AppendChild(xmlElement);
                    }

                    // Save rewrites the whole file, and 0 is returned only after it succeeds.
                    xmlDoc.Save(strAssemblyPath);
                    return 0;

                }
                catch (Exception e)
                {
                    return -1;
                }


            }
            catch (Exception exe1)
            {
                return -1;

            }
        }

 
    }
}
