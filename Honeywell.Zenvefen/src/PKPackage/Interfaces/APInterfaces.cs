/*
 * Turns Panel status codes and exceptions into data-or-null results: customer data is filled into
 * an ArrayList through Panel.Customer, and a customer's zones are read from the FACP configuration
 * that Panel.Manager fills. A nonzero result or a thrown exception yields null.
 */
using System;
using System.Collections;

namespace Honeywell.Zenvefen.PKPackage.Interfaces
{
    public class APInterfaces
    {
        /// <summary>
        /// Holds the last exception message; a nonzero result leaves it unchanged, so an older
        /// message may remain.
        /// </summary>
        public string strErrorMsg = string.Empty;

        public ArrayList getCustomerData()
        {

            ArrayList objCollcustomerDetails = new ArrayList();
            Panel.Customer objPKCustomer = new Panel.Customer();

            try
            {

                int result = objPKCustomer.getCustomer(ref objCollcustomerDetails);
                if (result == 0)
                {
                    return objCollcustomerDetails;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return null;
            }
        }
        public Panel.IOZone[] getZoneData(int intCustomerID)
        {

            Panel.FACP objfacp = new Panel.FACP();
            Panel.Manager objManager = new Panel.Manager();

            try
            {
                string l_strParameter = "Configuration";
                // The "Configuration" string is passed with the customer ID; on a zero result,
                // objfacp's ConfigData supplies the returned zone array.
                int result = objManager.getConfigurationData(intCustomerID, l_strParameter, ref objfacp);
                if (result == 0)
                {
                    return objfacp.ConfigData.inputOutput.zone;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception ex)
            {
                strErrorMsg = ex.Message.ToString();
                return null;
            }
        }
    }
}
