namespace Honeywell.Zenvefen.PKPackage.Panel
{
	public partial class Manager
	{
		#region NFPA - Member methods

		/// <summary>
		/// Fill NFPA inspection and testing form with basic information. The conventional FACP holds
		/// the same NFPA objects as the addressable one, so the addressable Manager fills them.
		/// </summary>
		/// <param name="objFACP"> FACP instance </param>
		/// <returns> 0 if successful or -1 if fails </returns>
		public int FillNFPAIT(ref FACP objFACP)
		{
			PKPlus.Panel.FACP objNFPAHolder = new PKPlus.Panel.FACP();
			objNFPAHolder.recordOfCompletion = objFACP.recordOfCompletion;
			objNFPAHolder.inspectionTesting = objFACP.inspectionTesting;
			return new PKPlus.Panel.Manager().FillNFPAIT(ref objNFPAHolder);
		}

		#endregion
	}
}
