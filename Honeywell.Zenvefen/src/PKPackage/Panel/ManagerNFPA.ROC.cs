namespace Honeywell.Zenvefen.PKPackage.Panel {

    public partial class Manager {
        /// <summary>
        /// Fill the NFPA record of completion data, through the addressable Manager as FillNFPAIT does.
        /// </summary>
        public int FillNFPAROC(ref FACP objFACP) {
            PKPlus.Panel.FACP objNFPAHolder = new PKPlus.Panel.FACP();
            objNFPAHolder.recordOfCompletion = objFACP.recordOfCompletion;
            return new PKPlus.Panel.Manager().FillNFPAROC(ref objNFPAHolder);
        }
    }
}
