/*
 * Sets one key/value pair in the appSettings section of an XML config file from the command line.
 * Main passes the path, key and value arguments to WriteSetting, which loads the file, updates or
 * appends an add element, and saves back to the same path. Exit codes are 0 on success, 1 with no
 * arguments and -1 when the try block throws.
 */
using System;
using System.IO;
using System.Xml;

namespace Honeywell.Zenvefen.PKPackage.Configuration
{
	public class AppConfiguration
	{
		public AppConfiguration()
		{
		}

		public static void WriteSetting(string strConfigFilePath, string key, string value)
		{
			// Load the XML File
			try
			{
				string appConfigFilePath = strConfigFilePath;
				XmlDocument doc = new XmlDocument();
				doc.Load(appConfigFilePath);

				// Find App Settings section
				XmlNode appSettingsNode = doc.SelectSingleNode("//appSettings");

				// The "//appSettings" query finds the first such element anywhere in the document;
				// if there is none, the throw happens before saving, so the file is untouched.
				if(appSettingsNode == null)
				{
					throw new InvalidOperationException("appSettings section not found in config file.");
				}

				// Search key
				XmlElement node = null;
				// A null key is compared as empty, so it matches an add element whose key
				// attribute is "".
				string searchKey = key ?? string.Empty;
				// The "add" path is relative, so this scans only the add elements directly
				// under appSettings, and the first match wins.
				foreach (XmlNode candidate in appSettingsNode.SelectNodes("add"))
				{
					XmlElement element = candidate as XmlElement;
					if (element != null && element.HasAttribute("key") && element.GetAttribute("key") == searchKey)
					{
						node = element;
						break;
					}
				}

				if(node != null) 
					// key exists
				{
					node.SetAttribute("value",value);
				}
				else
				// create new key
				{
					node = doc.CreateElement("add");
					node.SetAttribute("key",key);
					node.SetAttribute("value",value);
					appSettingsNode.AppendChild(node);
				}

				// Saving overwrites the file that was loaded.
				doc.Save(appConfigFilePath);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
	}

	class MainClass
	{
		static int Main(string[] args)
		{
			if(args.Length == 0)
			{
				Console.WriteLine("Please enter string arguments. ");
				Console.WriteLine("Usage: AppConfiguration <Path & filename> <Key> <Value>");
				Console.WriteLine("E.g.: AppConfiguration 'c:\\Application\\App.config' 'Key' 'value'");
				return 1;
			}

			try
			{
				// With one or two arguments, indexing args here throws, and the catch returns -1.
				Console.WriteLine(args[0] + " " + args[1] + " " + args[2]);
				AppConfiguration.WriteSetting(args[0] , args[1] ,args[2]) ;
				Console.WriteLine("Configuration settings written successfully!");
				return 0;

			}
			catch
            {
                Console.WriteLine("Please enter valid string arguments. ");
				Console.WriteLine("Usage: AppConfiguration <Key> <Value>");
				return -1;
            }
		}
	}
}
