using System; 
using System.IO;  
using System.Collections;
using System.Collections.Generic; 
using Honeywell.Zenvefen.PKPackage.Data.DataAccess; 
using Honeywell.Zenvefen.PKPackage.Panel; 
using System.Data;
using System.Configuration;

namespace Honeywell.Zenvefen.PKPackage.Panel
{
    /// <summary>
    /// Instances are serializable, so each private field, including the connection string, is part
    /// of the serialized state.
    /// </summary>
    [Serializable]
    public class Customer 
    {
        #region Class level Variables

        private int intCustomerID;
        private string strFirstName; 
        private string strLastName;
        private string strStreet1;
        private string strStreet2;
        private string strCity;
        private string strState; 
        private string strZipCode;
        private string strPhoneNumber;
        private string strPanelType;
        private string strInUse;
        private string strCustError;
        private string strPanelPhoneNumber;

        #endregion
        #region Properties
        /// <summary>
        /// To Set and Get Customer ID
        /// </summary>
        public int CustomerID
        {
            get { return intCustomerID; }
            set
            {
                // Negative IDs are stored as 0, which getCustomer treats as "no customer" without
                // querying.
                if (value < 0)
                {
                    intCustomerID = 0;
                }
                else
                {
                    intCustomerID = value;
                }
            }
        }
        /// <summary>
        /// To Set and Get Customer firstname
        /// </summary>
        public string FirstName
        {
            get { return strFirstName; }
            set { strFirstName = value; }
        }
        /// <summary>
        /// To Set and Get Customer lastname
        /// </summary>
        public string LastName
        {
            get { return strLastName; }
            set { strLastName = value; }
        }
        /// <summary>
        /// To Set and Get Customer street1
        /// </summary>
        public string Street1
        {
            get { return strStreet1; }
            set { strStreet1 = value; }
        }
        /// <summary>
        /// To Set and Get Customer street2
        /// </summary>
        public string Street2
        {
            get { return strStreet2; }
            set { strStreet2 = value; }
        }
        /// <summary>
        /// To Set and Get Customer city
        /// </summary>
        public string City
        {
            get { return strCity; }
            set { strCity = value; }
        }
        /// <summary>
        /// To Set and Get Customer state
        /// </summary>
        public string State
        {
            get { return strState; }
            set { strState = value; }
        }
        /// <summary>
        /// To Set and Get Zipcode
        /// </summary>
        public string ZipCode
        {
            get { return strZipCode; }
            set { strZipCode = value; }
        }
        /// <summary>
        /// To Set and Get Phone Number
        /// </summary>
        public string PhoneNumber
        {
            get { return strPhoneNumber; }
            set { strPhoneNumber = value; }
        }
        /// <summary>
        /// To Set and Get Inuse Data
        /// </summary>
        private string InUse
        {
            get { return strInUse; }
            set { strInUse = value; }
        }
        /// <summary>
        /// To Set and Get Panel Type
        /// </summary>
        public string PanelType
        {
            get { return strPanelType; }
            set { strPanelType = value; }
        }
        /// <summary>
        /// To Set and Get Customer Error Message
        /// </summary>
        private string CustomerError
        {
            get { return strCustError; }
            set { strCustError = value; }
        }
        /// <summary>
        /// To Set and Get Panel phone number
        /// </summary>
        public string PanelPhoneNumber
        {
            get { return strPanelPhoneNumber; }
            set { strPanelPhoneNumber = value; }
        }
        #endregion
        #region Public variables
        /// <summary>
        /// This combines three app settings: the connection prefix, the database path and the
        /// credentials. If any key is missing, it adds nothing.
        /// </summary>
        public string strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathConventional"] + ConfigurationManager.AppSettings["Credentials"];
        #endregion

        /// <summary>
        /// Customer default constructor
        /// </summary>
        public Customer()
        {

        }
        /// <summary>
        /// This function will return in CustomerList object for specified CustomerID
        /// </summary>
        /// <param name="objCustomer">Cusomter object</param>
        /// <param name="intCustomerID">CustomerID</param>
        /// <returns>1 for empty data 0 for success -1 for Failure and -2 for External Exception</returns>
        public int getCustomer(ref Customer objCustomer, int intCustomerID)
        {
            try
            {
                DataSet dsCustomerList = new DataSet();
                // An ID of 0 is never looked up; it is reported as "no customer". The CustomerID
                // setter stores negative values as 0, so 0 also covers those.
                if ((intCustomerID == 0))
                {
                    return 1;
                }
                string strSQlCmd = "SELECT * FROM Customer WHERE lngCustomerID = " + intCustomerID;
                // The connection string is rebuilt from app settings on each call, so changed
                // settings take effect here. Other methods use the value built when the object was
                // created.
                this.strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathConventional"] + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                dsCustomerList = objDataLayer.ExecuteDataSet(strSQlCmd, CommandType.Text);
                if (dsCustomerList.Tables[0].Rows.Count > 0)
                {
                    // lngCustomerID is matched exactly, so at most the one matching row is
                    // expected. If there were several, the last row's values would win.
                    foreach (DataRow dr in dsCustomerList.Tables[0].Rows)
                    {
                        // Fields are written straight to the target object's backing fields, so
                        // the CustomerID setter's clamping is skipped.
                        objCustomer.intCustomerID = int.Parse(dr["lngCustomerID"].ToString());
                        objCustomer.strFirstName = dr["strFirstName"].ToString();
                        objCustomer.strLastName = dr["strLastName"].ToString();
                        objCustomer.strStreet1 = dr["strStreet1"].ToString();
                        objCustomer.strStreet2 = dr["strStreet2"].ToString();
                        objCustomer.strCity = dr["strCity"].ToString();
                        objCustomer.strState = dr["strState"].ToString();
                        objCustomer.strZipCode = dr["strZipCode"].ToString();
                        objCustomer.strPhoneNumber = dr["strPhoneNumber"].ToString();
                        objCustomer.strInUse = dr["strInUse"].ToString();
                        objCustomer.strPanelType = dr["strPanelType"].ToString();
                        objCustomer.strPanelPhoneNumber = dr["strPanelPhoneNo"].ToString();
                        
                    }
                    return 0;//Success Code 
                }
                else
                {
                    return 1;//no cust code                
                }
            }
            catch (IOException )
            {
                
                return -2;//External Exception 
            }
            catch (Exception)
            {
             
                return -1; //Failure 
            }
        }
        /// <summary>
        /// This function will pass CustomerList object
        /// </summary>
        /// <param name="udtCustomerList">Customer List</param>
        /// <returns>1 for empty data 0 for success -1 for Failure and -2 for External Exception</returns>
        public int getCustomer(ref ArrayList udtCustomerList)
        {
            try
            {
                string strSQlCmd = "SELECT * FROM Customer";
                DataSet dsCustomerList = new DataSet();
                DataAccessLayerBaseClass objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionString);
                dsCustomerList = objDataLayer.ExecuteDataSet(strSQlCmd, CommandType.Text);
                if (dsCustomerList.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsCustomerList.Tables[0].Rows)
                    {
                        // Each row gets a new Customer, so the entries in the list never share
                        // state. Results are added to whatever the caller's list already holds.
                        Customer objCustomer = new Customer();
                        objCustomer.intCustomerID = int.Parse(dr["lngCustomerID"].ToString());
                        objCustomer.strFirstName = dr["strFirstName"].ToString();
                        objCustomer.strLastName = dr["strLastName"].ToString();
                        objCustomer.strStreet1 = dr["strStreet1"].ToString();
                        objCustomer.strStreet2 = dr["strStreet2"].ToString();
                        objCustomer.strCity = dr["strCity"].ToString();
                        objCustomer.strState = dr["strState"].ToString();
                        objCustomer.strZipCode = dr["strZipCode"].ToString();
                        objCustomer.strPhoneNumber = dr["strPhoneNumber"].ToString();
                        objCustomer.strInUse = dr["strInUse"].ToString();
                        objCustomer.strPanelType = dr["strPanelType"].ToString();
                        objCustomer.strPanelPhoneNumber = dr["strPanelPhoneNo"].ToString();
                        udtCustomerList.Add(objCustomer);
                    }
                    return 0; //Success code
                }
                else
                {
                    return 1;//no data found   
                }
            }
            catch (IOException)
            {
                return -2;//External Exception 
            }
            catch (Exception e)
            {
                // The error text is kept in a private field, so only this class can read it.
                strCustError = e.Message;
                return -1; //Failure 
            }
        }
        /// <summary>
        /// This function will update the Customer table for the CustomerID
        /// </summary>
        /// <param name="intCustomerID">CustomerID</param>
        /// <returns>1 for empty data 0 for success 5 for Table Error -1 for Failure</returns>
        public int UpdateCustomer(int intCustomerID)
        {
            try
            { 
                DataAccessLayerBaseClass objDataLayer;
              
                if (string.IsNullOrEmpty(strFirstName))
                {
                    return 1; //NULL data code  
                }
                
                // An empty first name is rejected before any SQL is built, returning 1.
                // strPanelType is not part of this update, so it keeps its stored value.
                string strSQLCmd = "UPDATE Customer SET strFirstName = '" + SqlEscape(strFirstName);
                strSQLCmd += "', strLastName = '" + SqlEscape(strLastName) + "' , strStreet1 = '";
                strSQLCmd += SqlEscape(strStreet1) + "', strStreet2 = '" + SqlEscape(strStreet2) + "', strCity = '";
                strSQLCmd += SqlEscape(strCity) + "' , strState = '" + SqlEscape(strState) + "', strZipCode = '" + SqlEscape(strZipCode);
                strSQLCmd += "' , strPhoneNumber = '" + SqlEscape(strPhoneNumber) + "' , strInUse = '" + SqlEscape(strInUse) +  "' , strPanelPhoneNo = '" + SqlEscape(strPanelPhoneNumber) + "' WHERE lngCustomerID = " + intCustomerID;
                
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                int intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);

                // The result counts affected rows. 0 means no row has this ID, and 5 is returned.
                if (intRetVal > 0)
                {
                    return 0; // Success Code
                }
                else
                {
                    return 5; // Table Error               
                }
            }//try
            catch (Exception ex)
            {
                strCustError = ex.Message;
                return -1; //Failure 

            }//catch 
        }
        /// <summary>
        /// This function will insert the Customer into the Customer table
        /// </summary>
        /// <returns>1 for empty data 0 for success 4 for Table Error -1 for Failure</returns>
        public int SaveCustomer()
        {
            try
            {
                if (string.IsNullOrEmpty(strFirstName))
                {
                    return 1; //NULL data code                   
                }
                string strSQLCmd;
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                // The insert never includes lngCustomerID, so the database assigns it. Every text
                // value goes through SqlEscape to double any single quotes inside the literals.
                strSQLCmd = "INSERT INTO Customer ( strFirstName, strLastName, strStreet1, strStreet2, strCity, strState, strZipCode, strPhoneNumber, strInUse , strPanelType ,strPanelPhoneNo ) Values( '" + SqlEscape(strFirstName) + "', '" + SqlEscape(strLastName) + "', '" + SqlEscape(strStreet1) + "', '" + SqlEscape(strStreet2) + "', '" + SqlEscape(strCity) + "', '" + SqlEscape(strState) + "', '" + SqlEscape(strZipCode) + "', '" + SqlEscape(strPhoneNumber) + "', '" + SqlEscape(strInUse) + "', '" + SqlEscape(strPanelType) + "', '" + SqlEscape(strPanelPhoneNumber) + "')";
                int intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {

                    // The new ID is taken as the largest lngCustomerID. This assumes no other
                    // insert happens between these two statements. CustomerID is only updated when
                    // that value is positive.
                    strSQLCmd = "Select MAX (lngCustomerID) FROM Customer";
                    // Parsing throws if MAX returns null. The catch below then returns -1 even
                    // though the row was inserted.
                    int intCustID = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                    if (intCustID > 0)
                    {
                        this.CustomerID = intCustID;
                    }
                    return 0; // Success Code
                }
                else
                {
                    return 4; // Table Error               
                }
            }//try
            catch (Exception ex)
            {
                strCustError = ex.Message;
                return -1; //Failure 

            }//catch
        }
        /// <summary>
        /// This function will delete Customer in udbPath file for the equivalent CustomerID
        /// </summary>
        /// <param name="intCustomerID">CustomerID</param>
        /// <returns>1 for Empty Data 0 for success 4 for Table Error -1 for Failure</returns>
        public int DeleteCustomer(int intCustomerID)
        {
            try
            {


                // The count is checked first, so a missing ID returns 1, while a delete that
                // affects no rows returns 4.
                string strSQLCmd = "Select COUNT(*) from Customer where lngCustomerID = " + intCustomerID;
                DataAccessLayerBaseClass objDataLayer;
                int intVal;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionString);
                intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal == 0)
                {
                    return 1; //No data Found                 
                }

                strSQLCmd = "DELETE * FROM Customer where lngCustomerID = " + intCustomerID;
                int intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {
                    // Related descriptions are removed only after the customer row was actually
                    // deleted.
                    Manager.deleteAnnBusDescrption(intCustomerID);
                    return 0;
                }
                else
                {
                    return 4;
                }
            }
            catch (Exception ex)
            {
                strCustError = ex.Message;
                return -1; //Failure  

            }
        }
        //Method to get the customer ID for the phone number.
        /// <summary>
        /// Returns the customer id with the corresponding phone Number
        /// </summary>
        /// <param name="strPhoneNo"></param>
        /// <returns>CustomerID or 0 for No customer Found -1 for Exception</returns>
        public int GetCustomerID(string strPhoneNo)
        {
            try
            {
                string strSQLCmd = null;
                int intCustID = 0;
                // A null phone number skips the lookup and returns 0, the same as "not found".
                if (strPhoneNo != null)
                {
                    DataAccessLayerBaseClass objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                    // The count query guards the next scalar read, so an unknown number returns 0
                    // rather than throwing on a null scalar.
                    strSQLCmd = "Select COUNT(*) from customer where strPhoneNumber = '" + SqlEscape(strPhoneNo) + "'";
                    int intVal;
                    intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                    if (intVal > 0)
                    {
                        strSQLCmd = "SELECT lngCustomerID from Customer WHERE strPhoneNumber = '" + SqlEscape(strPhoneNo) + "'";
                        // If several customers share the number, this returns whichever row the
                        // database hands back first.
                        intCustID = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                    }

                }
                return intCustID;
            }
            catch (Exception)
            {
                return -1; 
                
            }
        }
        //GetInUseData
        /// <summary>
        /// This function will return ArrayList Object with current connected User ForCustomerId
        /// </summary>
        /// <param name="intCustomerID">Udpate Data for particular cusotmer</param>
        /// <param name="udtInUseList">InUSer Data List</param>
        /// <returns>1,2 for Empty Data 0 for success -1 for Failure </returns>
        public int GetInUseData(int intCustomerID, ref ArrayList udtInUseList)
        {
            try
            {
                string strInUseData;
                DataAccessLayerBaseClass objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    return 1; //no Customer Found 
                }
                else
                {
                    strSQLCmd = "SELECT strInUse from Customer WHERE lngCustomerID = " + intCustomerID;
                }
                try
                {
                    DataAccessLayerBaseClass objDataLayerInuse = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                    strInUseData = objDataLayerInuse.ExecuteScalar(strSQLCmd, CommandType.Text).ToString();
                    // A blank or whitespace-only column returns 2 and leaves the list untouched.
                    // Otherwise the list is cleared and refilled.
                    if (strInUseData.Trim() != "")
                    {
                        // Entries are separated by ';' with no trimming. For example, "A;B" gives
                        // two entries, while "A;;B" gives three, one of them empty.
                        string[] arrStrList = strInUseData.Split(';');
                        udtInUseList.Clear();
                        if (arrStrList.Length > 0)
                        {
                            for (int i = 0; i < arrStrList.Length; i++)
                            {
                                udtInUseList.Add(arrStrList[i]);
                            }
                        }
                    }
                    else
                    {
                        return 2; //No data found
                    }
                    return 0; //sUCCESS CODE
                }
                catch (NullReferenceException)
                {
                    return 2; //NO Operator Data Found
                }

            }
            catch (Exception)
            {
                return -1;// Exception 
            }
        }
        //GetInUseData
        /// <summary>
        /// This function will return ArrayList Object with current connected User ForAll Customer
        /// </summary>
        /// <param name="udtInUseList">InUSer UserList</param>
        /// <returns>2 for Empty Data 0 for success -1 for Failure </returns>
        public int GetInUseData(ref ArrayList udtInUseList)
        {
            try
            {
                string strInUseData;
                DataAccessLayerBaseClass objDataLayer;
                // The list is cleared first, so every result, including 2 or -1, leaves no stale
                // entries from an earlier call.
                udtInUseList.Clear();
                string strSQLCmd = "SELECT * from Customer";
                DataSet dsCustomerInUseList = new DataSet();
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                dsCustomerInUseList = objDataLayer.ExecuteDataSet(strSQLCmd, CommandType.Text);
                if (dsCustomerInUseList.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in dsCustomerInUseList.Tables[0].Rows)
                    {

                        // A bad row is skipped, so one failing row does not stop the rest from
                        // being collected.
                        try
                        {
                            strInUseData = dr["strInUse"].ToString();
                            if (strInUseData.Trim() != "")
                            {
                                string[] arrStrList = strInUseData.Split(';');
                                if (arrStrList.Length > 0)
                                {
                                    for (int i = 0; i < arrStrList.Length; i++)
                                    {
                                        // Entries from all customers are added to one flat list.
                                        // The same workstation name can appear more than once.
                                        udtInUseList.Add(arrStrList[i]);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    return 2; //no data found

                }
                return 0; //sUCCESS CODE           
            }
            catch (NullReferenceException)
            {
                return -1; //Failure 
            }
            catch (Exception)
            {
                return -1;//Exception 
            }
        }
        /// <summary>
        /// This Function will Check whether the Customer is already used 
        /// by any other PC in a Network enviornment
        /// </summary>
        /// <param name="intCustomerID">CusotmerID</param>
        /// <param name="strCustomerPCName">PC name to look for</param>
        /// <returns>1 if Customer not Found 2 if Some one using -1 for false 0 for True</returns>
        public int CheckCustomerInUseData(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                string strInUseData;
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    return 1; //no Customer Found 
                }
                else
                {
                    strSQLCmd = "SELECT strInUse from Customer WHERE lngCustomerID = " + intCustomerID;
                }
                try
                {
                    strInUseData = objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString();
                    if (strInUseData.Trim() != "")
                    {
                        string[] arrStrList = strInUseData.Split(';');
                        if (arrStrList.Length > 0)
                        {
                            for (int i = 0; i < arrStrList.Length; i++)
                            {
                                // The comparison is exact and case-sensitive; entries are not
                                // trimmed. So "PC1 " does not match "PC1".
                                if (arrStrList[i] == strCustomerPCName)
                                {
                                    return 2; //User found No operator Code   
                                }
                            }
                        }
                    }
                    return 0; //sUCCESS CODE
                }
                catch (NullReferenceException)
                {
                    // ToString() on a null scalar throws, and that is read here as "nobody else is
                    // using it", so 0 is returned.
                    return 0; //no data found NO operator code
                }
            }
            catch (Exception)
            {
                return -1;// Exception 
            }
        }
        //RemoveCustomerFromInUseCustData
        /// <summary>
        /// This function Will remove the Customer from the Multiuser control 
        /// While choosing the Try Mode and export Mode
        /// </summary>
        /// <param name="intCustomerID">Customerid in Check</param>
        /// <returns>2 for no Customer found 1 for Table Error 0 for success -1 for Exception</returns>
        public int RemoveCustomerFromInUseCustData( int intCustomerID, string strCustomerPCName)
        {
            try
            {
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {                    
                    return 2; //no Customer Found 
                }
                string strInUseData = "";
                ArrayList udtInUseList = new ArrayList();
                int intRetVal = GetInUseData(intCustomerID, ref udtInUseList);
                // GetInUseData returns 2 for an empty column, and the list stays empty. In that
                // case the update below writes an empty string.
                if (intRetVal == 0 && udtInUseList.Count > 0)
                {
                    // Only the first matching entry is removed, so a workstation listed twice
                    // keeps one entry. The break also keeps the ArrayList from changing while
                    // foreach is still enumerating it.
                    foreach (string str in udtInUseList)
                    {
                        if (strCustomerPCName == str)
                        {
                            udtInUseList.Remove(str);
                            break;
                        }
                    }
                    foreach (string str in udtInUseList)
                    {
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + str;
                        }
                        else
                        {
                            strInUseData = str;
                        }
                    }
                }
                // An empty list is still written back, so removing the only workstation stores an
                // empty string. If GetInUseData returns nonzero, the column is cleared outright.
                strSQLCmd = "UPDATE Customer SET strInUse = '" + SqlEscape(strInUseData) + "' WHERE lngCustomerID= " + intCustomerID;
                intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1; // Exception
                
            }
        }
        //addCustomerToInUseCustData
        /// <summary>
        /// This function will insert the Customer to the Sealsheet for Multiuser control 
        /// While choosing the Write Mode
        /// </summary>
        /// <param name="intCustomerID">Intvalue will be passed with the Selected Sealesheet CustomerID</param>
        /// <returns>3 for No Customer Found</returns>
        public int addCustomerToInUseCustData(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    return 3; //no Customer Found 
                }
                string strInUseData = "";
                ArrayList udtInUseList = new ArrayList();
                int intRetVal = GetInUseData(intCustomerID, ref udtInUseList);
                // Any nonzero result from GetInUseData, including -1, is treated as an empty list.
                // The caller then replaces whatever the column held.
                if (intRetVal == 0 && udtInUseList.Count > 0)
                {
                    foreach (string str in udtInUseList)
                    {
                        // A workstation that is already listed is never added twice; 2 is returned
                        // and nothing is written.
                        if (strCustomerPCName == str)
                        {
                            return 2; //User found no operator Code
                        }
                        
                    }
                    foreach (string str in udtInUseList)
                    {
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + str;
                        }
                        else
                        {
                            strInUseData = str;
                        }
                    }
                    if (strInUseData.Trim().Length != 0)
                    {
                        // New workstations are added at the end, so the first entry, the writer,
                        // stays in place. For example, "A;B" plus C becomes "A;B;C".
                        strInUseData = strInUseData + ";" + strCustomerPCName;
                    }
                    else
                    {
                        strInUseData = strCustomerPCName;
                    }

                }
                else
                {
                    // In this branch the caller becomes the only entry and overwrites anything
                    // stored before.
                    strInUseData = strCustomerPCName;
                }

                strSQLCmd = "UPDATE Customer SET strInUse = '" + SqlEscape(strInUseData) + "' WHERE lngCustomerID= " + intCustomerID;
                intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1; //Exception
            }
        }

        //getWriteAccess
        /// <summary>
        /// This function will grant write access to the First System if any system  tries to 
        /// opent opt Write For the Selected Customer
        /// </summary>
        /// <param name="intCustomerID">Intvalue will be passed with the Selected Sealesheet CustomerID</param>
        /// <returns>3 for No Customer Found</returns>
        public int getWriteAccess(int intCustomerID, string strCustomerPCName)
        {
            try
            {
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    
                    return 3; //no Customer Found 
                }
                string strInUseData = "";
                ArrayList udtInUseList = new ArrayList();
                int intRetVal = GetInUseData(intCustomerID, ref udtInUseList);
                if (intRetVal == 0 && udtInUseList.Count > 0)
                {
                    // The first entry in strInUse is the workstation holding write access. If the
                    // caller is already first, nothing is written and 2 is returned.
                    if (strCustomerPCName == udtInUseList[0].ToString())
                    {
                        return 2; //User Found no need to Move At all
                    }
                    foreach (string str in udtInUseList)
                    {
                        if (strCustomerPCName == str)
                        {
                            // The caller is removed from its current position and then put back at
                            // the front below. For example, "A;B;C" with caller C becomes "C;A;B".
                            udtInUseList.Remove(str); //if Customer found it is moved to top below
                            break;
                        }
                    }
                    foreach (string str in udtInUseList)
                    {
                        if (strInUseData.Trim().Length != 0)
                        {
                            strInUseData = strInUseData + ";" + str;
                        }
                        else
                        {
                            strInUseData = str;
                        }
                    }
                    if (strInUseData.Trim().Length != 0)
                    {
                        strInUseData = strCustomerPCName + ";" + strInUseData;
                    }
                    else
                    {
                        strInUseData = strCustomerPCName;
                    }

                }
                else
                {
                    // If the column is empty, or the read failed, the caller becomes the only
                    // entry and so holds write access.
                    strInUseData = strCustomerPCName;
                }

                strSQLCmd = "UPDATE Customer SET strInUse = '" + SqlEscape(strInUseData) + "' WHERE lngCustomerID= " + intCustomerID;
                intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception)
            {
                return -1; //Failure 
            }
        }

        /// <summary>
        /// This function Will Return Panel Phone number for the Selected customer
        /// </summary>
        /// <param name="intCustomerID">Intvalue will be passed with the Selected Sealesheet CustomerID</param>
        /// <param name="strPanelPhNo">Returns Panel Phone Number</param>
        /// <returns>0 for Success 1 for no Customer found 2 For no phone number found -1 for Exception</returns>
        public int getPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {  
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    return 1; //No Customer Found 
                }
                strSQLCmd = "SELECT strPanelPhoneNo from Customer WHERE lngCustomerID = " + intCustomerID;
                try
                {
                    // ExecuteScalar is run up to three times. A null scalar makes ToString()
                    // throw, which lands in the NullReferenceException handler rather than taking
                    // this branch.
                    if (objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString() == null)
                    {
                        return 2;
                    }
                    else if (objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString() == "")
                    {
                        return 2;
                    }
                    else
                    {
                        strPanelPhNo = objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString();
                    }
                    return 0; //Success Code
                }
                catch (NullReferenceException )
                {
                    // This clears the customer phone number, not the panel number, and copies
                    // whatever strPanelPhNo held on entry.
                    this.strPhoneNumber = "";
                    this.PanelPhoneNumber = strPanelPhNo;
                    return 2;
                }
            }
            catch (Exception)
            {                
                return -1;
            }
        }
        /// <summary>
        /// This function Will Set Panel Phone number for the Selected customer
        /// </summary>
        /// <param name="intCustomerID">Intvalue will be passed with the Selected Sealesheet CustomerID</param>
        /// <param name="strPanelPhNo">Panel Phone Number to set</param>
        /// <returns>0 for Success 1 for no Customer found 3 for Table Error -1 for Exception</returns>
        public int setPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {
                int intRetVal = 0;
                DataAccessLayerBaseClass objDataLayer;
                objDataLayer = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.MicrosoftAccess, this.strConnectionString);
                string strSQLCmd = "SELECT Count(*) from Customer WHERE lngCustomerID = " + intCustomerID;
                int intVal = int.Parse(objDataLayer.ExecuteScalar(strSQLCmd, CommandType.Text).ToString());
                if (intVal <= 0)
                {
                    return 1; //No Customer Found 
                }
                // A null argument is stored as an empty string and handed back through the ref
                // parameter.
                if (strPanelPhNo == null)
                {
                    strPanelPhNo = "";
                }
                // The in-memory value is set before the update runs, so it changes even if the
                // update affects no rows.
                this.PanelPhoneNumber = strPanelPhNo;
                strSQLCmd = "UPDATE Customer SET Customer.strPanelPhoneNo = '" + SqlEscape(strPanelPhNo) + "' WHERE Customer.lngCustomerID= " + intCustomerID;
                intRetVal = objDataLayer.ExecuteQuery(strSQLCmd);
                if (intRetVal > 0)
                {
                    return 0;
                }
                else
                {
                    return 3;
                }
                
            }
            catch (Exception)//External Exception
            {
                return -1;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can be used inside a quoted SQL literal
        /// </summary>
        /// <param name="strValue">Value to escape</param>
        /// <returns>Escaped value or null for null</returns>
        private static string SqlEscape(string strValue)
        {
            // Null passes through unchanged. Concatenated into a literal, null becomes an empty
            // string, giving ''.
            if (strValue == null)
            {
                return null;
            }
            // Doubling each quote keeps the value inside its quoted literal. For example, O'Neil
            // becomes O''Neil.
            return strValue.Replace("'", "''");
        }
        
    }
}
