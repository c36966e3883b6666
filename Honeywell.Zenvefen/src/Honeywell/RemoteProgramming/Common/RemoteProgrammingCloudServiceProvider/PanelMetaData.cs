/*
 * Plain property bags for panel metadata, with no logic. PanelMetaData carries node data both as a
 * raw string and as a typed nodeList. PanelListContent wraps the same kind of panelList entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider
{
    public class PanelMetaData
    {
        public string brand { get; set; }
        public string commandExecuted { get; set; }
        public string nodeList { get; set; }

        
        /// <summary>
        /// Separate from the string property nodeList above, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        public nodeList NodeList { get; set; }
        public string panelListContent { get; set; }
        public string timestamp { get; set; }     
    }

    public class nodeList
    {
        public List<panelList> panelList { get; set; }
    }

    public  class PanelListContent
    {
        public List<panelList> panelList { get; set; }
    }
}
