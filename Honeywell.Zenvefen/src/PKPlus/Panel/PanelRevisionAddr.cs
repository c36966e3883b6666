/*
 * Plain container of five public fields describing a panel revision record, with no behavior.
 */
namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public class PanelRevisionAddr
    {
        public int lngPanelRevisionID;
        public string strAssemblyName;
        public string strpanelRevisiontext;
        public int intPanelType;
        public string strFirmwareVersionID;

    }
}
