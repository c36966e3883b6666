/*
 * Maps customer rows in the CustomerInfo table to Customer objects and back, and keeps, per
 * customer, a list of PC names stored as one ';'-joined string in the strInUse column. Every
 * database method builds a text SQL statement, passing string values through EscapeSql, and gets
 * an OleDB helper from DataAccessLayerFactory for the connection string. Each method catches
 * exceptions and returns an integer code, where 0 means success, positive codes mean expected
 * outcomes and -1 (or -2 for IOException in the readers) means an exception. Readers fill either
 * the passed Customer or new Customer objects added to an ArrayList, while the save and update
 * methods write this instance's fields. GetInUseData parses the in-use string, and the add, remove
 * and write-access methods rebuild it from that parsed list and write it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Collections;
using System.Data;
using System.Configuration;



namespace Honeywell.Zenvefen.PKPlus.Panel
{
    /// <summary>
    /// Serialization covers every field of the instance, including the public strConnectionString
    /// field.
    /// </summary>
    [Serializable]
    public class Customer
    {
        private int intCustomerID;
        private string strFirstName;
        private string strLastName;
        private string strStreet1;
        private string strStreet2;
        private string strCity;
        private string strState;
        private string strZipCode;
        private string strPhoneNumber;
        /// <summary>
        /// Backing field for the private InUse property; the in-use methods below read and write
        /// the strInUse database column directly instead of this field.
        /// </summary>
        private string strInUse;
        /// <summary>
        /// Receives the exception message when getCustomer(ref ArrayList),
        /// getCustomerBasedOnRevision, UpdateCustomer, both SaveCustomer overloads or
        /// DeleteCustomer catch a general exception; the other methods return -1 without recording
        /// it.
        /// </summary>
        private string strCustError;
        private string strPanelType;
        private string strPanelPhoneNumber;
        private string strVersion;
        public string Version
        {
            get
            {
                return strVersion;
            }
            set
            {
                strVersion = value;
            }
        }
        /// <summary>
        /// Negative IDs are clamped to 0 (setting -5 stores 0), which getCustomer(ref Customer,
        /// int) treats as "no customer". The readers assign intCustomerID directly and skip this
        /// clamp.
        /// </summary>
        public int CustomerID
        {
            get
            {
                return intCustomerID;
            }
            set
            {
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
        public string FirstName
        {
            get
            {
                return strFirstName;
            }
            set
            {
                strFirstName = value;
            }
        }
        public string LastName
        {
            get
            {
                return strLastName;
            }
            set
            {
                strLastName = value;
            }
        }

        public string PanelType
        {
            get
            {
                return strPanelType;
            }
            set
            {
                strPanelType = value;
            }
        }
        public string Street1
        {
            get
            {
                return strStreet1;
            }
            set
            {
                strStreet1 = value;
            }
        }
        public string Street2
        {
            get
            {
                return strStreet2;
            }
            set
            {
                strStreet2 = value;
            }
        }
        public string City
        {
            get
            {
                return strCity;
            }
            set
            {
                strCity = value;
            }
        }
        public string State
        {
            get
            {
                return strState;
            }
            set
            {
                strState = value;
            }
        }
        public string ZipCode
        {
            get
            {
                return strZipCode;
            }
            set
            {
                strZipCode = value;
            }
        }
        public string PhoneNumber
        {
            get
            {
                return strPhoneNumber;
            }
            set
            {
                strPhoneNumber = value;
            }
        }
        private string InUse
        {
            get
            {
                return strInUse;
            }
            set
            {
                strInUse = value;
            }
        }
        private string CustomerError
        {
            get
            {
                return strCustError;
            }
            set
            {
                strCustError = value;
            }
        }
        public string PanelPhoneNumber
        {
            get
            {
                return strPanelPhoneNumber;
            }
            set
            {
                strPanelPhoneNumber = value;
            }
        }
        /// <summary>
        /// Built by concatenating three appSettings values when the object is constructed. Because
        /// it is public, a caller may replace it, and every method except SaveCustomer(string) and
        /// getCustomer(ref Customer, int) uses whatever value it holds at call time.
        /// </summary>
        public string strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
        public Customer()
        {

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input stays null, and string concatenation turns null into empty
        /// text, so a null field is written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the caller's Customer from the row with the given ID. Returns 0 when a row was
        /// found, 1 for ID 0 or no matching row, -2 on IOException and -1 on any other exception.
        /// </summary>
        public int getCustomer(ref Customer objCustomer, int intCustomerID)
        {
            try
            {
                DataSet objDataSet = new DataSet();
                // ID 0 returns 1 before any database access.
                if (intCustomerID == 0)
                {
                    return 1;
                }

                string query = "SELECT * FROM CustomerInfo WHERE CustomerId = " + intCustomerID;
                // Rebuilds the connection string from configuration, overwriting any value a
                // caller assigned to the public field before this call.
                strConnectionString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                objDataSet = dbHelper.ExecuteDataSet(query, CommandType.Text);

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    // If several rows matched, each one overwrites the fields in turn, so the
                    // values of the last row remain.
                    foreach (DataRow objrow in objDataSet.Tables[0].Rows)
                    {
                        // A null or non-numeric CustomerId gives text that Int32.Parse rejects;
                        // the exception is caught below and the method returns -1, possibly after
                        // some rows were already copied.
                        objCustomer.intCustomerID = Int32.Parse(objrow["CustomerId"].ToString());
                        objCustomer.strFirstName = objrow["FirstName"].ToString();
                        objCustomer.strLastName = objrow["LastName"].ToString();
                        objCustomer.strStreet1 = objrow["Address1"].ToString();
                        objCustomer.strStreet2 = objrow["Address2"].ToString();
                        objCustomer.strCity = objrow["City"].ToString();
                        objCustomer.strState = objrow["State"].ToString();
                        objCustomer.strZipCode = objrow["Zip"].ToString();
                        objCustomer.strPhoneNumber = objrow["Phone"].ToString();
                        objCustomer.strPanelType = objrow["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = objrow["PanelPhoneNumber"].ToString();
                        objCustomer.Version = objrow["Version"].ToString();
                    }
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (IOException)
            {
                // IOException gets its own code, -2, so callers can tell it apart from other
                // failures, which give -1.
                return -2;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Appends one new Customer per row to the caller's list without clearing it first. An
        /// empty table returns 1 and leaves the list unchanged; on an exception, customers added
        /// before the failing row stay in the list.
        /// </summary>
        public int getCustomer(ref ArrayList udtCustomerList)
        {
            try
            {
                string query = "SELECT * FROM CustomerInfo";
                DataSet objDataSet = new DataSet();
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                objDataSet = dbHelper.ExecuteDataSet(query, CommandType.Text);

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow objrow in objDataSet.Tables[0].Rows)
                    {
                        Customer objCustomer = new Customer();
                        objCustomer.intCustomerID = Int32.Parse(objrow["CustomerId"].ToString());
                        objCustomer.strFirstName = objrow["FirstName"].ToString();
                        objCustomer.strLastName = objrow["LastName"].ToString();
                        objCustomer.strStreet1 = objrow["Address1"].ToString();
                        objCustomer.strStreet2 = objrow["Address2"].ToString();
                        objCustomer.strCity = objrow["City"].ToString();
                        objCustomer.strState = objrow["State"].ToString();
                        objCustomer.strZipCode = objrow["Zip"].ToString();
                        objCustomer.strPhoneNumber = objrow["Phone"].ToString();
                        objCustomer.strPanelType = objrow["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = objrow["PanelPhoneNumber"].ToString();
                        objCustomer.Version = objrow["Version"].ToString();
                        udtCustomerList.Add(objCustomer);
                    }
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (IOException)
            {
                return -2;
            }
            catch (Exception e)
            {
                // Unlike the single-customer overload, this one records the exception message
                // before returning -1.
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        ///  This method gets all customers whose panel type starts with the given text.
        /// </summary>
        /// <param name="udtCustomerList"></param>
        /// <returns></returns>
        public int getCustomerBasedOnRevision(ref ArrayList udtCustomerList, string strPanelType)
        {
            try
            {
                // Prefix match: the input followed by % as a LIKE pattern, so "ABC" gives the
                // pattern 'ABC%'. EscapeSql handles only quotes, so % or _ in the input still act
                // as wildcards; a null input gives the pattern '%'.
                string query = "SELECT * FROM CustomerInfo where PanelType like '" + EscapeSql(strPanelType) + "%'";
                DataSet objDataSet = new DataSet();
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                objDataSet = dbHelper.ExecuteDataSet(query, CommandType.Text);

                if (objDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow objrow in objDataSet.Tables[0].Rows)
                    {
                        Customer objCustomer = new Customer();
                        objCustomer.intCustomerID = Int32.Parse(objrow["CustomerId"].ToString());
                        objCustomer.strFirstName = objrow["FirstName"].ToString();
                        objCustomer.strLastName = objrow["LastName"].ToString();
                        objCustomer.strStreet1 = objrow["Address1"].ToString();
                        objCustomer.strStreet2 = objrow["Address2"].ToString();
                        objCustomer.strCity = objrow["City"].ToString();
                        objCustomer.strState = objrow["State"].ToString();
                        objCustomer.strZipCode = objrow["Zip"].ToString();
                        objCustomer.strPhoneNumber = objrow["Phone"].ToString();
                        objCustomer.strPanelType = objrow["PanelType"].ToString();
                        objCustomer.PanelPhoneNumber = objrow["PanelPhoneNumber"].ToString();
                        // Same row-to-object mapping as the other readers; results are appended to
                        // the caller's list without clearing it.
                        objCustomer.strVersion = objrow["Version"].ToString();
                        udtCustomerList.Add(objCustomer);
                    }
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (IOException)
            {
                return -2;
            }
            catch (Exception e)
            {
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method updates the Customer information into Database
        /// </summary>
        /// <returns>0-successfully updated
        ///          1-Customer First Name is empty
        ///          5-Error while adding the Customer data
        ///          -1-Fatal error</returns>
        public int UpdateCustomer(int intCustomerID)
        {
            try
            {
                // An empty or null first name returns 1 before the database is touched.
                if (String.IsNullOrEmpty(strFirstName))
                {
                    return 1;
                }

                // The WHERE clause uses the intCustomerID argument, not this instance's
                // CustomerID, and the SET list has no Version column, so the stored Version is
                // left as it was.
                string query = "UPDATE CustomerInfo SET FirstName = '" + EscapeSql(strFirstName);
                query = query + "', LastName = '" + EscapeSql(strLastName) + "' , Address1 = '";
                query = query + EscapeSql(strStreet1) + "', Address2 = '" + EscapeSql(strStreet2) + "', City = '";
                query = query + EscapeSql(strCity) + "' , State = '" + EscapeSql(strState) + "', Zip = '" + EscapeSql(strZipCode);
                query = query + "' , Phone = '" + EscapeSql(strPhoneNumber) + "', PanelType = '" + EscapeSql(PanelType) + "', PanelPhoneNumber = '" + EscapeSql(strPanelPhoneNumber) + "' WHERE CustomerID = " + intCustomerID;

                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                int intRowsAffected = dbHelper.ExecuteQuery(query);

                // 0 affected rows, e.g. when no row has that ID, returns 5.
                if (intRowsAffected > 0)
                {
                    return 0;
                }
                else
                {
                    return 5;
                }
            }
            catch (Exception e)
            {
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method saves the Customer information into Database
        /// </summary>
        /// <returns>0-successfully saved
        ///          1-Customer First Name is empty
        ///          4-Error while adding the Customer data
        ///          -1-Fatal error</returns>
        public int SaveCustomer()
        {
            // Inserts this instance as a new row using strConnectionString. On success it then
            // reads back an ID, so after a 0 return CustomerID holds the ID obtained below.
            try
            {
                if (String.IsNullOrEmpty(strFirstName))
                {
                    return 1;
                }
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                // CustomerId is not in the column list, so its value comes from the database.
                // PanelSecretCode is always written as the literal '0000'.
                string query = "INSERT INTO CustomerInfo ( FirstName,LastName,";
                query = query + "Address1, Address2, City, State, Zip, Phone,PanelSecretCode,PanelType,PanelPhoneNumber,Version) Values( '" + EscapeSql(strFirstName) + "','" + EscapeSql(strLastName) + "','";
                query = query + EscapeSql(strStreet1) + "', '" + EscapeSql(strStreet2) + "', ";
                query = query + "'" + EscapeSql(strCity) + "', '" + EscapeSql(strState) + "', ";
                query = query + "'" + EscapeSql(strZipCode) + "', '" + EscapeSql(strPhoneNumber) + "', '0000' ,'" + EscapeSql(strPanelType) + "','" + EscapeSql(strPanelPhoneNumber) + "','" + EscapeSql(strVersion) + "')";

                int intRowsAffected = dbHelper.ExecuteQuery(query);

                if (intRowsAffected > 0)
                {
                    // The highest CustomerId in the table after the insert is taken as the new
                    // row's ID. It is stored through the CustomerID setter only when greater than
                    // 0, so otherwise CustomerID keeps its previous value while 0 is still
                    // returned.
                    query = "Select MAX (CustomerId) FROM CustomerInfo";
                    int intID = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());
                    if (intID > 0)
                    {
                        CustomerID = intID;
                    }
                    return 0;
                }
                else
                {
                    // 4 means the insert reported no affected rows.
                    return 4;
                }
            }
            catch (Exception e)
            {
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// Same insert and ID read-back as SaveCustomer(), but against the given connection string;
        /// the strConnectionString field is neither read nor changed.
        /// </summary>
        public int SaveCustomer(string connectionstring)
        {
            try
            {
                if (String.IsNullOrEmpty(strFirstName))
                {
                    return 1;
                }
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, connectionstring);
                string query = "INSERT INTO CustomerInfo ( FirstName,LastName,";
                query = query + "Address1, Address2, City, State, Zip, Phone,PanelSecretCode,PanelType,PanelPhoneNumber,Version) Values( '" + EscapeSql(strFirstName) + "','" + EscapeSql(strLastName) + "','";
                query = query + EscapeSql(strStreet1) + "', '" + EscapeSql(strStreet2) + "', ";
                query = query + "'" + EscapeSql(strCity) + "', '" + EscapeSql(strState) + "', ";
                query = query + "'" + EscapeSql(strZipCode) + "', '" + EscapeSql(strPhoneNumber) + "', '0000' ,'" + EscapeSql(strPanelType) + "','" + EscapeSql(strPanelPhoneNumber) + "','" + EscapeSql(strVersion) + "')";

                int intRowsAffected = dbHelper.ExecuteQuery(query);

                if (intRowsAffected > 0)
                {
                    query = "Select MAX (CustomerId) FROM CustomerInfo";
                    int intID = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());
                    if (intID > 0)
                    {
                        CustomerID = intID;
                    }
                    return 0;
                }
                else
                {
                    return 4;
                }
            }
            catch (Exception e)
            {
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method deletes the Customer from Database
        /// </summary>
        /// <returns>0-Success
        ///          1-Customer does not exist
        ///          4-Error while deleting the Customer data
        ///          -1-Fatal error</returns>
        public int DeleteCustomer(int intCustomerID)
        {
            try
            {
                // Counting first lets the method return 1 for a missing ID, kept separate from 4,
                // which means the delete itself affected no rows.
                string query = "Select COUNT(*) from CustomerInfo where CustomerId = " + intCustomerID;
                int intTotalCount;
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                intTotalCount = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                if (intTotalCount == 0)
                {
                    return 1;
                }
                else
                {
                    // Runs only after the count above found at least one row.
                    query = "DELETE * FROM CustomerInfo where CustomerId = " + intCustomerID;

                    int intRowsAffected = dbHelper.ExecuteQuery(query);
                    if (intRowsAffected > 0)
                    {
                        return 0;
                    }
                    else
                    {
                        return 4;
                    }
                }
            }
            catch (Exception e)
            {
                strCustError = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// This method returns the Customer Id using the phone number
        /// </summary>
        /// <returns>Customer Id-Success
        ///          0-Customer Phone does not exist
        ///          -1-Fatal error</returns>
        public int GetCustomerID(string strPhoneNo)
        {
            try
            {
                string query = null;
                int intCustId = 0;
                // A null phone number skips the database and returns 0, the same code as "phone
                // not found".
                if (strPhoneNo != null)
                {
                    DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                    query = "Select COUNT(*) from CustomerInfo where Phone = '" + EscapeSql(strPhoneNo) + "'";
                    // The count decides between 0 (no customer has this phone) and the second
                    // query. Callers must treat 0 and -1 as no ID, since a real ID is returned on
                    // success.
                    int intTotal = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());
                    if (intTotal > 0)
                    {
                        query = "SELECT CustomerId from CustomerInfo WHERE Phone = '" + EscapeSql(strPhoneNo) + "'";
                        // The scalar result of the second query is parsed as the ID.
                        intCustId = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());
                    }
                    else
                    {
                        return 0;
                    }
                }

                return intCustId;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /*********************************************************/
        /********   Methods related to Writer Status     *********/
        /*********************************************************/
        /// <summary>
        /// This method will return the list of writer allocated to the customer
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="udtInUseList"></param>
        /// <returns></returns>
        public int GetInUseData(int intCustomerID, ref ArrayList udtInUseList)
        {
            // Returns 0 with the caller's list replaced by the names parsed from the customer's
            // strInUse value, 1 when no customer has the ID, 2 when the value is blank or null,
            // and -1 on other exceptions.
            try
            {
                string strInUseValue;
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                if (intResult > 0)
                {
                    // strInUse holds PC names joined by ';', e.g. "PC1;PC2".
                    query = "SELECT strInUse from CustomerInfo WHERE CustomerId = " + intCustomerID;
                    try
                    {
                        DataAccessLayerBaseClass dbHelper1 = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                        // Calling ToString on a null scalar result throws the
                        // NullReferenceException handled below.
                        strInUseValue = dbHelper1.ExecuteScalar(query, CommandType.Text).ToString();

                        // Whitespace-only values return 2 and leave the list untouched. The list
                        // is cleared only on the non-blank path, so on codes 1, 2 and -1 the
                        // caller's old contents remain.
                        if (strInUseValue.Trim() != "")
                        {
                            // "PC1;PC2" splits into "PC1" and "PC2". An empty segment, as in
                            // "PC1;;PC2", becomes an empty-string entry.
                            string[] arrPCNames = strInUseValue.Split(';');
                            udtInUseList.Clear();
                            if (arrPCNames.Length > 0)
                            {
                                for (int intindex = 0; intindex < arrPCNames.Length; intindex++)
                                {
                                    udtInUseList.Add(arrPCNames[intindex]);
                                }
                            }
                        }
                        else
                        {
                            return 2;
                        }
                        return 0;
                    }
                    catch (NullReferenceException nRefException)
                    {
                        // A null strInUse value is reported as 2, the same as a blank one.
                        return 2;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// This method will return the list of writer allocated to all customers
        /// </summary>
        /// <param name="udtInUseList"></param>
        /// <returns></returns>
        public int GetInUseData(ref ArrayList udtInUseList)
        {
            // Collects the names from every customer row into one cleared list, so the same name
            // held for two customers appears twice.
            try
            {
                udtInUseList.Clear();
                string strInUseValue;
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT * from CustomerInfo";
                DataSet ds = dbHelper.ExecuteDataSet(query, CommandType.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each row has its own try: a row whose value cannot be read is skipped
                    // silently, and the remaining rows are still processed.
                    foreach (DataRow objRow in ds.Tables[0].Rows)
                    {
                        try
                        {
                            // A DBNull value converts to empty text and is skipped by the blank
                            // check.
                            strInUseValue = objRow["strInUse"].ToString();
                            if (strInUseValue.Trim() != "")
                            {
                                string[] arrPCNames = strInUseValue.Split(';');
                                if (arrPCNames.Length > 0)
                                {
                                    for (int intindex = 0; intindex < arrPCNames.Length; intindex++)
                                    {
                                        udtInUseList.Add(arrPCNames[intindex]);
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {

                        }
                    }
                }
                else
                {
                    // An empty table returns 2, with the list already cleared.
                    return 2;
                }

                return 0;
            }
            catch (NullReferenceException nRefException)
            {
                return -1;
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// This method will return whether any InUseData exists to the customer id for the given customer
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns>0 - success
        /// -1 - Fatal Error
        /// 1 - customer Board does not exist
        /// 2 - Writer is already in use</returns>
        public int CheckCustomerInUseData(int intCustomerID, string strCustomerPCName)
        {
            // Returns 2 when strCustomerPCName is one of the names in the customer's strInUse
            // list, 0 when it is not or the column is blank or null, 1 for an unknown ID and -1 on
            // other exceptions.
            try
            {
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                if (intResult > 0)
                {
                    query = "SELECT strInUse from CustomerInfo WHERE CustomerId = " + intCustomerID;
                    try
                    {
                        string strInUseValue = dbHelper.ExecuteScalar(query, CommandType.Text).ToString();

                        if (strInUseValue.Trim() != "")
                        {
                            string[] arrPCNames = strInUseValue.Split(';');
                            if (arrPCNames.Length > 0)
                            {
                                for (int intindex = 0; intindex < arrPCNames.Length; intindex++)
                                {
                                    // An exact, case-sensitive comparison: "pc1" does not match
                                    // "PC1".
                                    if (arrPCNames[intindex] == strCustomerPCName)
                                    {
                                        return 2;
                                    }
                                }
                            }
                        }

                        return 0;
                    }
                    catch (NullReferenceException nRefException)
                    {
                        // A null strInUse value is treated as no names and returns 0.
                        return 0;
                    }
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// This method will remove the InUseData for the Customer with the given Customer Id
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <returns>0 - success
        /// -1 - Fatal Error
        /// 1 - Writer status Update Failed
        /// 2 - customer Board does not exist</returns>
        public int RemoveCustomerFromInUseCustData(int intCustomerID, string strCustomerPCName)
        {
            // Removes the first entry equal to strCustomerPCName from the customer's in-use list
            // and writes the rest back. Returns 0 when the update affected a row, 1 when it
            // affected none, 2 for an unknown ID and -1 on exceptions.
            int intRetValue;
            try
            {
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());
                if (intResult == 0)
                {
                    return 2;
                }
                ArrayList udtList = new ArrayList();
                string strfinalInUse = "";
                // If GetInUseData returns anything but 0, e.g. 2 for a blank value, strfinalInUse
                // stays "" and the update below writes an empty string.
                intRetValue = GetInUseData(intCustomerID, ref udtList);
                if ((intRetValue == 0) && (udtList.Count > 0))
                {
                    foreach (string strPCNames in udtList)
                    {
                        if (strCustomerPCName == strPCNames)
                        {
                            // Removes only the first matching entry. The break is needed because
                            // changing an ArrayList during foreach makes the next enumeration step
                            // throw InvalidOperationException.
                            udtList.Remove(strPCNames);
                            break;
                        }
                    }

                    // Rejoins the remaining names with ';': after removing "B" from "A;B;C" this
                    // gives "A;C". If the name was absent, the list is written back unchanged.
                    foreach (string strBoardsInUse in udtList)
                    {
                        if (strfinalInUse.Trim().Length != 0)
                        {
                            strfinalInUse = strfinalInUse + ";" + strBoardsInUse;
                        }
                        else
                        {
                            strfinalInUse = strBoardsInUse;
                        }
                    }
                }
                // The update runs whether or not a name was removed, so a 0 return does not mean
                // the name was present.
                query = "UPDATE CustomerInfo SET strInUse = '" + EscapeSql(strfinalInUse) + "' WHERE CustomerId= " + intCustomerID;
                intRetValue = dbHelper.ExecuteQuery(query);

                if (intRetValue > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// This method will add the CustomerAddress Data to the given Customer Id
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns>0 - success
        /// -1 - Fatal Error
        /// 1 - Writer status Update Failed
        /// 2 - Writer is already in use
        /// 3 - customer Board does not exist</returns>
        public int addCustomerToInUseCustData(int intCustomerID, string strCustomerPCName)
        {
            // Appends strCustomerPCName to the end of the customer's in-use list. Returns 2
            // without writing when the name is already listed, 3 for an unknown ID, 0 or 1 by the
            // update's affected rows, and -1 on exceptions.
            int intRetValue;
            try
            {
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                if (intResult == 0)
                {
                    return 3;
                }
                ArrayList udtList = new ArrayList();
                string strfinalInUse = "";
                intRetValue = GetInUseData(intCustomerID, ref udtList);
                if ((intRetValue == 0) && (udtList.Count > 0))
                {
                    foreach (string strPCNames in udtList)
                    {
                        if (strCustomerPCName == strPCNames)
                        {
                            // An exact match anywhere in the list stops here, before the update.
                            return 2;
                        }
                    }

                    foreach (string strBoardsInUse in udtList)
                    {
                        if (strfinalInUse.Trim().Length != 0)
                        {
                            strfinalInUse = strfinalInUse + ";" + strBoardsInUse;
                        }
                        else
                        {
                            strfinalInUse = strBoardsInUse;
                        }
                    }

                    // Appends after the existing names: "A;B" plus "C" becomes "A;B;C".
                    if (strfinalInUse.Trim().Length != 0)
                    {
                        strfinalInUse = strfinalInUse + ";" + strCustomerPCName;
                    }
                    else
                    {
                        strfinalInUse = strCustomerPCName;
                    }
                }
                else
                {
                    // Reached when GetInUseData did not return 0 or gave no names, including on
                    // its -1 code, so the stored value is replaced by this single name.
                    strfinalInUse = strCustomerPCName;
                }

                query = "UPDATE CustomerInfo SET strInUse = '" + EscapeSql(strfinalInUse) + "' WHERE CustomerId= " + intCustomerID;
                intRetValue = dbHelper.ExecuteQuery(query);

                if (intRetValue > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// This method will give the given writer the write access for the given Customer Id
        /// </summary>
        /// <param name="intCustomerID"></param>
        /// <param name="strCustomerPCName"></param>
        /// <returns>0 - success
        /// -1 - Fatal Error
        /// 1 - Writer status Update Failed
        /// 2 - Writer is already in use
        /// 3 - customer Board does not exist</returns>
        public int getWriteAccess(int intCustomerID, string strCustomerPCName)
        {
            // Makes strCustomerPCName the first entry of the customer's in-use list, adding it if
            // absent. Returns 2 without writing when it is already first, 3 for an unknown ID, 0
            // or 1 by the update's affected rows, and -1 on exceptions.
            int intRetValue;
            try
            {
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);

                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                if (intResult == 0)
                {
                    return 3;
                }
                ArrayList udtList = new ArrayList();
                string strfinalInUse = "";
                bool status = false;

                intRetValue = GetInUseData(intCustomerID, ref udtList);
                if ((intRetValue == 0) && (udtList.Count > 0))
                {
                    // Only the first position is checked here; a name found later in the list is
                    // moved instead of being rejected.
                    if (strCustomerPCName == udtList[0].ToString())
                        return 2;

                    foreach (string strPCNames in udtList)
                    {
                        if (strCustomerPCName == strPCNames)
                        {
                            // The name is removed here and put first below, where the rebuilt
                            // list is prefixed with it ("A;B;C" with C becomes "C;A;B").
                            udtList.Remove(strPCNames);
                            status = true;
                            break;
                        }
                    }
                    // Rejoins the names that remain after the optional removal, keeping their
                    // order.
                    foreach (string strBoardsInUse in udtList)
                    {
                        if (strfinalInUse.Trim().Length != 0)
                        {
                            strfinalInUse = strfinalInUse + ";" + strBoardsInUse;
                        }
                        else
                        {
                            strfinalInUse = strBoardsInUse;
                        }
                    }

                    if (strfinalInUse.Trim().Length != 0)
                    {
                        // Prepends the name; when it was absent, "A;B" with "D" becomes "D;A;B".
                        strfinalInUse = strCustomerPCName + ";" + strfinalInUse;
                    }
                    else
                    {
                        strfinalInUse = strCustomerPCName;
                    }
                }
                else
                {
                    // A blank, null or unreadable stored value is replaced by this name alone.
                    strfinalInUse = strCustomerPCName;
                }

                query = "UPDATE CustomerInfo SET strInUse = '" + EscapeSql(strfinalInUse) + "' WHERE CustomerId= " + intCustomerID;
                intRetValue = dbHelper.ExecuteQuery(query);

                if (intRetValue > 0)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Returns 0 and sets strPanelPhNo when the customer has a non-empty PanelPhoneNumber, 1
        /// for an unknown ID, 2 when the value is empty or null, and -1 on other exceptions. On any
        /// code except 0, strPanelPhNo is left as the caller passed it.
        /// </summary>
        public int getPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);
                string query = "SELECT Count(*) from CustomerInfo WHERE CustomerId = " + intCustomerID;
                int intResult = Int32.Parse(dbHelper.ExecuteScalar(query, CommandType.Text).ToString());

                // A count of 0 or less means no such customer.
                if (intResult <= 0)
                {
                    return 1;
                }

                query = "SELECT PanelPhoneNumber from CustomerInfo WHERE CustomerId = " + intCustomerID;
                try
                {
                    if (dbHelper.ExecuteScalar(query, CommandType.Text).ToString() == null)
                    {
                        return 2;
                    }

                    // An empty stored value returns 2 without changing the caller's string.
                    if (dbHelper.ExecuteScalar(query, CommandType.Text).ToString() == "")
                    {
                        return 2;
                    }

                    // The value is copied to the caller only after both checks above passed.
                    strPanelPhNo = dbHelper.ExecuteScalar(query, CommandType.Text).ToString();
                    return 0;
                }
                catch (NullReferenceException nRefException)
                {
                    strPhoneNumber = "";
                    // A null PanelPhoneNumber makes ToString throw, and that case is reported as
                    // 2, like an empty value.
                    return 2;
                }

            }
            catch (Exception e)
            {
                return -1;
            }
        }
        /// <summary>
        /// Writes strPanelPhNo into the PanelPhoneNumber column of the given customer. Returns 0
        /// when a row was updated, 3 when none matched and -1 on exceptions.
        /// </summary>
        public int setPanelPhoneNo(int intCustomerID, ref string strPanelPhNo)
        {
            try
            {
                int intRetValue;
                DataAccessLayerBaseClass dbHelper = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.OleDB, strConnectionString);

                // Because the parameter is passed by ref, a null from the caller is replaced by ""
                // in the caller's variable as well as in the stored column.
                if (strPanelPhNo == null)
                {
                    strPanelPhNo = "";
                }
                string query = "UPDATE CustomerInfo SET PanelPhoneNumber = '" + EscapeSql(strPanelPhNo) + "' WHERE CustomerId= " + intCustomerID;
                intRetValue = dbHelper.ExecuteQuery(query);

                if (intRetValue > 0)
                {
                    return 0;
                }
                else
                {
                    // 3 means no row had that CustomerId.
                    return 3;
                }
            }
            catch (Exception e)
            {
                return -1;
            }
        }
    }

}
