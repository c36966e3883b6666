  /*
   * Writes one described annunciator entry per configured address into the record-of-completion
   * annunciator list of a panel object, and compares quantity strings. FillAnnunciators picks a
   * layout by panel class and revision id, then walks the optional-module annunciator array and
   * the primary and secondary annunciator bus address arrays from the system configuration. Each
   * slot in the list is either updated in place or appended, so repeated calls can reuse an
   * existing list. IsTestedGreaterThanInstalled parses two quantity strings, treating null or
   * empty as zero.
   */
  using Honeywell.Zenvefen.NFPA;
using System;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        #region Public Methods

        // Fill annunciators inside FACP object
        public int FillAnnunciators(ref FACP objFacp)
        {
            // Returns 0 when the list was filled or when no branch matches the panel, and -1 if
            // any exception is thrown, for example an index outside the list or a null member.
            try
            {
                // Get annuciators
                string priAnnDescription = "Primary ANN Bus Address ";
                string secAnnDescription = "Secondary ANN Bus Address ";
                // The negated test is true for Facp9200, Facp9900, FacpES50, FacpES200,
                // FacpES1000, or any panel whose revision id is 6; these panels get ACS, primary
                // bus and secondary bus entries.
                if (!(!(objFacp is Facp9200) && objFacp.PanelRevisionId != 6 && !(objFacp is Facp9900) && !(objFacp is FacpES50) && !(objFacp is FacpES200)) || objFacp is FacpES1000)
                {
                    int j;
                    // Writes annunciators.Length - 1 ACS entries into indices 0 and up, so an
                    // array of 9 gives "ACS Address 1" to "ACS Address 8".
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length - 1; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = "ACS Address " + (i + 1);

                        // When the list is already at least as long as the annunciator array, the
                        // entry's description is overwritten in place; otherwise a new entry is
                        // appended. The count is checked again on every pass, so appends from
                        // earlier passes count.
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                    j = 0;
                    // Primary bus entries start right after the ACS entries, at index
                    // annunciators.Length - 1.
                    j = objFacp.systemConfigData.optionalModules.annunciators.Length - 1;
                    // Each annunciator bus address takes four array elements, so an address array
                    // of 32 gives 8 primary entries.
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length / 4; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = priAnnDescription + (i + 1);
                        // The list is overwritten only once it already holds annunciators.Length +
                        // 7 entries; with an array of 9 that is 16, which is 8 ACS plus 8 primary
                        // entries.
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 7)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[j].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                            j++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                    j = 0;
                    // Secondary bus entries start at annunciators.Length + 7, for example index 16
                    // when the array has 9 elements.
                    j = objFacp.systemConfigData.optionalModules.annunciators.Length + 7;
                    for (int i = 0; i < objFacp.systemConfigData.annBus.secondaryaAnnAddress.Length / 4; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = secAnnDescription + (i + 1);
                        // Overwrite starts only when the list holds annunciators.Length + 15
                        // entries, for example 24 with an array of 9.
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 15)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[j].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                            j++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                }
                else if (objFacp is Facp9050 || objFacp.PanelRevisionId == 4)
                {
                    // Facp9050 panels, and panels with revision id 4, get primary entries only.
                    // Their count is the optional-module annunciator array length divided by four,
                    // and they are written from index 0.
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length / 4; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = priAnnDescription + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length / 4)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                }
                else if (objFacp is Facp9600 || objFacp.PanelRevisionId == 5)
                {
                    int j;
                    // Facp9600 panels, and panels with revision id 5, get ACS and primary bus
                    // entries but no secondary bus entries. The ACS loop here overwrites once the
                    // list holds annunciators.Length - 1 entries.
                    for (int i = 0; i < objFacp.systemConfigData.optionalModules.annunciators.Length - 1; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = "ACS Address " + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length - 1)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[i].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                    j = 0;
                    j = objFacp.systemConfigData.optionalModules.annunciators.Length - 1;
                    for (int i = 0; i < objFacp.systemConfigData.annBus.annAddress.Length / 4; i++)
                    {
                        Annunciator annunciator = new Annunciator();
                        annunciator.annDescription.strFeatureValue = priAnnDescription + (i + 1);
                        if (objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Count >= objFacp.systemConfigData.optionalModules.annunciators.Length + 7)
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn[j].annDescription.strFeatureValue = annunciator.annDescription.strFeatureValue;
                            j++;
                        }
                        else
                        {
                            objFacp.recordOfCompletion.lstAnnunciatorNFPAInfn.Add(annunciator);
                        }
                    }
                }
                // 179939 - End
                return 0;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// To check whetehr the tested box quantity is greater than the installed quantity
        /// </summary>
        /// <param name="strQuantityInstalled"></param>
        /// <param name="strQuantityTested"></param>
        /// <returns></returns>
        private bool IsTestedGreaterThanInstalled(string strQuantityInstalled, string strQuantityTested)
        {
            try
            {
                int testedQty = 0, installedQty = 0;
                // A null or empty quantity counts as zero, so an empty installed value with tested
                // "1" returns true.
                if (strQuantityTested != null && strQuantityTested != "")
                {
                    // Convert.ToInt32 throws on non-numeric or out-of-range text, and the catch
                    // then turns this into false.
                    testedQty = Convert.ToInt32(strQuantityTested);
                }

                if (strQuantityInstalled != null && strQuantityInstalled != "")
                {
                    installedQty = Convert.ToInt32(strQuantityInstalled);
                }

                // Only a strictly greater tested count returns true: installed "5" and tested "6"
                // gives true, while two values of "5" give false.
                if (testedQty > installedQty)
                {
                    return true;
                }

                return false;
            }
            catch (Exception)
            {

                // Any parse failure is reported as not greater, so callers cannot tell bad input
                // from a valid comparison.
                return false;
            }
        }
        #endregion
    }
}
