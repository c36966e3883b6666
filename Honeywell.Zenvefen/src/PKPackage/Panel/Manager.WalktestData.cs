/*
 * Moves a customer's walktest upload data between the UploadedData table and an FACP object for
 * upload types 5 to 8, with each type tied to one of four walktest strings. The import method
 * takes the string that matches the upload type and updates the row for that customer and type if
 * one exists, or inserts a new row if not. The two read methods select the customer's rows of
 * types 5 to 8 in ascending order of type. One parses each row into facp.walktestData through
 * GetWalktestDataFromDBForEachGroup, and the other copies the raw text back into the four walktest
 * strings. Each method sets the shared udtPanelRevision.lngPanelRevisionID to 1 before building
 * its queries, and on an exception stores the message in strErrorMsg and returns -1.
 */
using System;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Data;
namespace Honeywell.Zenvefen.PKPackage.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Returns 0 on success, 1 when the update matches no row, and -1 when the insert adds no
        /// row or any step throws. GroupNo is not read in the body.
        /// </summary>
        public int AddWalktestDataToDBForImport(int intCustomerID, int GroupNo, int intUploadTypeID, string strLastClearedDate, string strUploadedDateTime, ref FACP facp)
        {
            try
            {
                // This call runs before the existence check below, so the SELECT sees the table as
                // that call leaves it.
                deleteWalkTestdDataForInsertion(intCustomerID, intUploadTypeID);
              
                // Every query in this method goes through this one layer on the download database
                // connection.
                DataAccessLayerBaseClass objDataAccessLayerFixedDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, Manager.strConnectionStringDownloadDB);
                WalkTest objWalkTestData = new WalkTest();
               
                string strSelectQuery = null;
                string strQuery = null;
                // This writes a shared field of the class rather than a local. The SELECT, UPDATE
                // and INSERT all embed its value, so it must be set before any of them is built.
                udtPanelRevision.lngPanelRevisionID = 1;               

                // The check filters on customer, revision and type, but the UPDATE's WHERE below
                // filters only on customer and type.
                strSelectQuery = "SELECT * FROM UploadedData WHERE lngCustomerID = " + intCustomerID + " AND lngPanelRevisionID =" + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID = " + intUploadTypeID ;
                DataSet dsWalktestData = objDataAccessLayerFixedDB.ExecuteDataSet(strSelectQuery, CommandType.Text);
                if (dsWalktestData.Tables[0].Rows.Count > 0)
                {

                    // The upload type picks the stored string: 5 uses strWalktest1, 6 uses
                    // strWalktest2, 7 uses strWalktest3 and 8 uses strWalktest4. Text values go
                    // through EscapeSqlText before they are quoted, while the numeric ids are
                    // concatenated as they are.
                    switch (intUploadTypeID)
                    {
                        case 5:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest1) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 6:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest2) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 7:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest3) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                        case 8:
                            strQuery = "UPDATE UploadedData SET lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + ",strUploadedData = '" + EscapeSqlText(facp.objWalktestExpImp.strWalktest4) + "', dtmLastClearedDate ='" + EscapeSqlText(strLastClearedDate) + "' , dtmUploadedDateTime ='" + EscapeSqlText(strUploadedDateTime) + "' WHERE lngCustomerID = " + intCustomerID + " AND lngUploadedTypeID = " + intUploadTypeID;
                            break;
                    }
                    
                    // For a type outside 5 to 8 no case runs, so strQuery is still null when it
                    // reaches this call.
                    int iRows = objDataAccessLayerFixedDB.ExecuteQuery(strQuery, CommandType.Text);
                    // Zero updated rows gives 1, which is distinct from the -1 of a failed insert,
                    // so a caller can tell the two outcomes apart.
                    if (iRows == 0)
                        return 1;                    
                }
                else
                {
                    switch (intUploadTypeID)
                    {
                        case 5:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest1) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                        case 6:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest2) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                        case 7:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest3) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                        case 8:
                            strQuery = "INSERT INTO UploadedData(lngCustomerID,lngPanelRevisionID,lngUploadedTypeID,strUploadedData,dtmLastClearedDate,dtmUploadedDateTime) VALUES(" + intCustomerID + "," + udtPanelRevision.lngPanelRevisionID + "," + intUploadTypeID + ",'" + EscapeSqlText(facp.objWalktestExpImp.strWalktest4) + "','" + EscapeSqlText(strLastClearedDate) + "','" + EscapeSqlText(strUploadedDateTime) + "')";
                            break;
                    }
                    
                    // Zero inserted rows gives -1, the same code an exception returns, but
                    // strErrorMsg is not set on this path.
                    int iRows = objDataAccessLayerFixedDB.ExecuteQuery(strQuery, CommandType.Text);
                    if (iRows == 0)
                        return -1;                   
                }
                return 0;
            }
            catch (Exception ex)
            {
                // strErrorMsg keeps the exception text for the caller, because the return value
                // alone does not separate an exception from a failed insert.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }

        }
        /// <summary>
        /// Fills facp.walktestData, each stored group in the slot of its upload type (5 to 8 give
        /// slots 0 to 3), so a customer with groups 5 and 7 stored gets slots 0 and 2 filled.
        /// Returns -1 when no rows exist or when any step throws.
        /// </summary>
        public int GetWalktestDataFromDB(int intCustomerID, ref FACP facp)
        {            
            // This sets the same shared revision field as the import method, so the query below
            // reads only revision 1 rows.
            udtPanelRevision.lngPanelRevisionID = 1;
            string strUploadTypeText = null;
            string strQuery = null;
            DataSet dsWalktestData = new DataSet();
            int index = 0;
            try
            {
                // BETWEEN includes both 5 and 8. Ordering by type fills the slots from lowest to
                // highest.
                strQuery = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 5 AND 8 order by lngUploadedTypeID ASC ";
                                
                DataAccessLayerBaseClass objDataAccessLayerDownloadDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, Manager.strConnectionStringDownloadDB);
                dsWalktestData = objDataAccessLayerDownloadDB.ExecuteDataSet(strQuery, CommandType.Text);
              
                DataAccessLayerBaseClass objDataAccesslayerFixedDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, Manager.strConnectionStringFixedDB);
                // The same query runs a second time through objDataAccessLayerDownloadDB. If it
                // returns no rows, the method returns -1 before facp is touched.
                DataSet dsWalktestDataFixed = objDataAccessLayerDownloadDB.ExecuteDataSet(strQuery, CommandType.Text);                
                if (dsWalktestDataFixed.Tables[0].Rows.Count == 0)
                    return -1;

                index = 0;
                if (dsWalktestData.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drwalktestdata in dsWalktestData.Tables[0].Rows)
                    {
                        // Each row's type is parsed from its string form and tested against 5 to 8
                        // again. A value that does not parse throws, and the catch returns -1.
                        if (int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()) >= 5 & int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()) <= 8)
                        {
                            // The trimmed description from UploadType in the fixed database is
                            // passed with the raw row text to GetWalktestDataFromDBForEachGroup,
                            // which builds the object for this slot.
                            strUploadTypeText = (objDataAccesslayerFixedDB.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + drwalktestdata["lngUploadedTypeID"].ToString(), CommandType.Text)).ToString();
                            // walktestData must have room for the four groups. Otherwise the
                            // index write throws and the method returns -1.
                            facp.walktestData[int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()) - 5] = GetWalktestDataFromDBForEachGroup(strUploadTypeText.Trim(), drwalktestdata["strUploadedData"].ToString(), ref facp);
                            index++;
                        }
                    }
                }
                // Slots whose type has no row keep whatever facp.walktestData held before the
                // call.
                return 0;
            }
            catch (Exception ex)
            {
                // Slots already filled by earlier rows stay filled when a later row throws,
                // because nothing here clears them.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }
        /// <summary>
        /// Uses the same selection and checks as GetWalktestDataFromDB, but copies each row's raw
        /// strUploadedData into the matching walktest string instead of parsing it. Returns 0, or
        /// -1 when no rows exist or when any step throws.
        /// </summary>
        public int GetWalktestDataFromDBForExport(int intCustomerID, ref FACP facp)
        {
            udtPanelRevision.lngPanelRevisionID = 1;
            string strUploadTypeText = null;
            string strQuery = null;
            DataSet dsWalktestData = new DataSet();
            int index = 0;
            try
            {
                strQuery = "SELECT lngUploadedTypeID, strUploadedData, dtmLastClearedDate ,dtmUploadedDateTime FROM UploadedData where lngCustomerID =" + intCustomerID + " AND lngPanelRevisionID = " + udtPanelRevision.lngPanelRevisionID + " AND lngUploadedTypeID BETWEEN 5 AND 8 order by lngUploadedTypeID ASC ";

                DataAccessLayerBaseClass objDataAccessLayerDownloadDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, Manager.strConnectionStringDownloadDB);
                dsWalktestData = objDataAccessLayerDownloadDB.ExecuteDataSet(strQuery, CommandType.Text);

                DataAccessLayerBaseClass objDataAccesslayerFixedDB = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Oracle, Manager.strConnectionStringFixedDB);
                // The second run of the query on the download layer decides the empty case: with
                // no rows the method returns -1 and all four strings stay as they were.
                DataSet dsWalktestDataFixed = objDataAccessLayerDownloadDB.ExecuteDataSet(strQuery, CommandType.Text);
                if (dsWalktestDataFixed.Tables[0].Rows.Count == 0)
                    return -1;

                index = 0;
                if (dsWalktestData.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drwalktestdata in dsWalktestData.Tables[0].Rows)
                    {
                        // Parsing is done again for each test, so a row whose type is not numeric
                        // ends the method through the catch.
                        if (int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()) >= 5 & int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()) <= 8)
                        {
                            strUploadTypeText = (objDataAccesslayerFixedDB.ExecuteScalar("SELECT strUploadTypeDesc FROM UploadType WHERE lngUploadTypeID = " + drwalktestdata["lngUploadedTypeID"].ToString(), CommandType.Text)).ToString();
                            // For example, a row of type 7 sets strWalktest3, while a customer
                            // with only types 5 and 7 stored leaves strWalktest2 and strWalktest4
                            // unchanged.
                            switch (int.Parse(drwalktestdata["lngUploadedTypeID"].ToString()))
                            {
                                case 5:
                                    facp.objWalktestExpImp.strWalktest1 = drwalktestdata["strUploadedData"].ToString();
                                    break;
                                case 6:
                                    facp.objWalktestExpImp.strWalktest2 = drwalktestdata["strUploadedData"].ToString();
                                    break;
                                case 7:
                                    facp.objWalktestExpImp.strWalktest3 = drwalktestdata["strUploadedData"].ToString();
                                    break;
                                case 8:
                                    facp.objWalktestExpImp.strWalktest4 = drwalktestdata["strUploadedData"].ToString();
                                    break;                               
                            }
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Strings copied from rows before the failing one keep their new values after the
                // method returns -1.
                strErrorMsg = ex.Message.ToString();
                return -1;
            }
        }
    }
}
