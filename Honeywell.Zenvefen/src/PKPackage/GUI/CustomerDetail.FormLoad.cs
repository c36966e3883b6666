/*
 * Prepares the customer screen when it opens, and holds the helpers it uses. The load handler
 * first compares the version stored in the addressable database with the application's own
 * version. When the database is older, it rebuilds the factory default templates and upgrades the
 * schema, and then stores the application version. Next it reads the settings for network and
 * client mode, loads messages, panel types and customers, restores the last configured customer
 * and the column order, and finally fits the layout to the screen. Shared fields carry state
 * between these steps: boolInLoading guards the default row selection, boolDPIBig from checkDPI
 * picks the font for ResolutionHelperForCustomer, and udtMessages must be filled before any
 * message index is shown.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Configuration;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.GUI;
using System.Security.Principal;
using System.IO;
using System.Drawing;
using PS_Tools;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    ///<summary>
    /// This Form Class  deals with the First Form for the system
    ///</summary>
    public partial class CustomerDetail : System.Windows.Forms.Form
    {
        #region FORM HANDLING HELPER FUNCTIONS
        /// <summary>
        /// Loads in stages whose order matters. The version gate and template rebuild run first and
        /// end the application on failure. Then the stored version is refreshed, reset-password
        /// mode can stop early, settings, messages, panel types and the grid are loaded, and the
        /// layout is adjusted last, once the grid has rows.
        /// </summary>
        private void CustomerDetail_Load(object sender, System.EventArgs e)
        {
            // This outer catch swallows any exception that the inner blocks do not handle, so a
            // failure in, for example, column ordering leaves the form open with whatever was
            // already set up.
            try
            {
                //Database Changes
                try
                {
                    // The connection string is a plain concatenation of three settings, so any
                    // separators between provider, path and credentials must be inside the setting
                    // values; the same concatenation is built again further down.
                    string connString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                    Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayer = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Oledb, connString);
                    string strVesrion = null;
                    string strsqlQuery = "select * from VersionInfoAddr";
                    // Only the first row's Version column is read. An empty table or an empty
                    // value leaves null, which becomes "0.0.0" below, so any real application
                    // version counts as newer and the upgrade runs.
                    System.Data.DataSet dtSSet = objDataAccessLayer.ExecuteDataSet(strsqlQuery, System.Data.CommandType.Text);
                    if (dtSSet.Tables[0].Rows.Count > 0)
                    {
                        strVesrion = dtSSet.Tables[0].Rows[0]["Version"].ToString();
                    }

                    // System.Version throws on text that is not two to four dot-separated numbers;
                    // that exception reaches the catch below, which ends the application.
                    System.Version installedVersion =
                        new System.Version(string.IsNullOrEmpty(strVesrion) ? "0.0.0" : strVesrion);

                    // The application version comes from the about box's label text, so that label
                    // must hold a parseable version. Version compares component by component as
                    // integers: database 2.9.0 against application 2.10.0 compares 9 < 10 and
                    // upgrades, whereas a string comparison would not.
                    System.Version passedVersion =
                        new System.Version(new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus().lblVerInfo.Text.ToString());

                    // upgrade only when the db version is lower than the application version.
                    if (installedVersion < passedVersion)
                    {

                        // code to delete templates for Upgraded Addressable Panels
                        string strConnString = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                        Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerBaseClass objDataAccessLayertemp = Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataAccessLayerFactory.GetDataAccessLayer(Honeywell.Zenvefen.PKPackage.Data.DataAccess.DataProviderType.Oledb, strConnString);
                        // These three statements remove every template row for revisions 8, 9 and
                        // 10, not only the factory default ones, before the defaults for those
                        // revisions are inserted again.
                        string strsql123 = "delete from template where PanelRevisionId=8";
                        objDataAccessLayertemp.ExecuteQuery(strsql123, System.Data.CommandType.Text);

                        strsql123 = "delete from template where PanelRevisionId=9";
                        objDataAccessLayertemp.ExecuteQuery(strsql123, System.Data.CommandType.Text);

                        strsql123 = "delete from template where PanelRevisionId=10";
                        objDataAccessLayertemp.ExecuteQuery(strsql123, System.Data.CommandType.Text);

                        // Each of the three blocks runs the same sequence: create the panel, set
                        // its revision, load the feature-value map for that revision, fill the
                        // panel with factory defaults, then insert it as the "Factory Default"
                        // template. The fill and the insert take the panel by ref and rely on the
                        // map loaded just before.
                        Honeywell.Zenvefen.PKPlus.Panel.FACP es200 = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject((int)Honeywell.Zenvefen.PKPlus.Panel.panel_Types.MS_ES200, 0);
                        // The revision set here, and the 9 and 10 below, must match the three
                        // delete statements above, so that each revision's old rows are gone
                        // before its defaults are inserted.
                        es200.intRevisionID = 8;
                        Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable0 = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                        int i = objManagerAddressable0.getFeatureValueMap(es200.intRevisionID);
                        objManagerAddressable0.fillFacpWithFactoryDefaults(ref es200);
                        objManagerAddressable0.InsertDefaultTemplate(es200.intRevisionID, "Factory Default", "Yes", ref es200);
                        if (objManagerAddressable0 != null)
                        {
                            objManagerAddressable0 = null;
                        }
                        //acp50 code langing.

                        Honeywell.Zenvefen.PKPlus.Panel.FACP es50 = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject((int)Honeywell.Zenvefen.PKPlus.Panel.panel_Types.MS_ES50, 0);
                        es50.intRevisionID = Convert.ToInt32(9);
                        Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable1 = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                        int j = objManagerAddressable1.getFeatureValueMap(es50.intRevisionID);
                        objManagerAddressable1.fillFacpWithFactoryDefaults(ref es50);
                        objManagerAddressable1.InsertDefaultTemplate(es50.intRevisionID, "Factory Default", "Yes", ref es50);
                        if (objManagerAddressable1 != null)
                        {
                            objManagerAddressable1 = null;
                        }

                        //1000 code langing.

                        Honeywell.Zenvefen.PKPlus.Panel.FACP es1000 = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject((int)Honeywell.Zenvefen.PKPlus.Panel.panel_Types.MS_ES1000, 0);
                        es1000.intRevisionID = Convert.ToInt32(10);
                        Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable2 = new Honeywell.Zenvefen.PKPlus.Panel.Manager();

                        int k = objManagerAddressable2.getFeatureValueMap(es1000.intRevisionID);
                        objManagerAddressable2.fillFacpWithFactoryDefaults(ref es1000);
                        objManagerAddressable2.InsertDefaultTemplate(es1000.intRevisionID, "Factory Default", "Yes", ref es1000);
                        if (objManagerAddressable2 != null)
                        {
                            objManagerAddressable2 = null;
                        }

                        // The addressable panels before the ES series, which customers bring by
                        // Import Account or Database Migration, get theirs the same way: panel type,
                        // firmware and revision as the panel catalogue numbers them (9050 at
                        // revision 4, 9600 at 5, 9200 at 6, 9900 at 7). Only the old "Factory
                        // Default" is deleted first, so the user's templates of the revision stay.
                        int[,] arrPanels = { { 3, 30, 4 }, { 1, 40, 5 }, { 2, 40, 6 }, { 4, 1, 7 } };
                        // GetLength(0) counts the rows of the table, four here. Columns 0 and 1 go
                        // to CreatePanelObject and column 2 becomes the revision; for example, the
                        // first row creates the panel with (3, 30) at revision 4.
                        for (int intPanel = 0; intPanel < arrPanels.GetLength(0); intPanel++)
                        {
                            Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(arrPanels[intPanel, 0], arrPanels[intPanel, 1]);
                            objFacp.intRevisionID = arrPanels[intPanel, 2];
                            Honeywell.Zenvefen.PKPlus.Panel.Manager objManagerAddressable3 = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                            // Unlike the three blocks above, which delete by SQL, this delete goes
                            // through the manager by template name and revision, just before that
                            // revision's re-insert.
                            objManagerAddressable3.deleteTemplateData("Factory Default", objFacp.intRevisionID);
                            objManagerAddressable3.getFeatureValueMap(objFacp.intRevisionID);
                            objManagerAddressable3.fillFacpWithFactoryDefaults(ref objFacp);
                            objManagerAddressable3.InsertDefaultTemplate(objFacp.intRevisionID, "Factory Default", "Yes", ref objFacp);
                        }
                        // The schema upgrade runs only after the templates are rebuilt, and
                        // only when the database version is older than the application.
                        objManagerAddressable.UpgradeDB();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during the upgrade asks the application to exit; the rest of
                    // this method is skipped.
                    MessageBox.Show("Error while old DB Upgrading. Make sure this version of FS-Tools supports the existing DB structure. " + ex.Message);
                    // Application.Exit closes the forms but returns to this code; the return keeps
                    // the rest of the load from running against a database whose upgrade failed.
                    Application.Exit();
                    return;
                }
                // Runs on every load, whether or not the upgrade ran, with the same about-box
                // version text.
                Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus aboutObj = new Honeywell.Zenvefen.PKPlus.GUI.AboutBoxForPkPlus();
                objManagerAddressable.SetVersionDetails(aboutObj.lblVerInfo.Text.ToString());
                //Set Version Details

                //Reseting Download Password
                if (bResetDownloadpassword == true)
                {
                    // Both outcomes return, so in reset mode the form loads no customers, panel
                    // types or messages; only a nonzero result shows the failure message.
                    int iRet = resetDownloadPassword();
                    if (iRet != 0)
                    {
                        MessageBox.Show(strRequestDownloadPasswordResetFailed, strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        return;
                    }
                    return;
                }
                //end bResetDownloadPassword

                //load
                try
                {
                    // Only the exact lowercase "true" turns network mode on; "True" or any other
                    // value turns it off, and a missing setting leaves boolNetworkDB as it was.
                    string strNetworkDB = ConfigurationManager.AppSettings["NetworkDB"];
                    if (strNetworkDB != null)
                    {
                        if (strNetworkDB == "true")
                        {
                            boolNetworkDB = true;
                        }
                        else
                        {
                            boolNetworkDB = false;
                        }
                    }
                    // Must run before ResolutionHelperForCustomer, which reads the boolDPIBig
                    // value set here to pick the font size.
                    checkDPI();
                    // Marks loading in progress until the end of the main path; the first-row
                    // fallback further down tests this flag.
                    boolInLoading = true;
                    Honeywell.Zenvefen.PKPackage.Panel.Manager objManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
                    objManager.installationUpgrade();
                    objManagerAddressable.InstallationUpgrade(9, 8, 7, aboutObj.lblVerInfo.Text.ToString());


                    string strConn = ConfigurationManager.AppSettings["ConnectionString"] + ConfigurationManager.AppSettings["DownloadDBPathAddressable"] + ConfigurationManager.AppSettings["Credentials"];
                    // Writing the application version here makes the next load's comparison find
                    // the versions equal, so the template rebuild and schema upgrade are skipped.
                    OleDbConnection objTempConn = new OleDbConnection(strConn);

                    try
                    {
                        objTempConn.Open();
                        // OLE DB binds ? placeholders by position, so the parameter name "?" has
                        // no effect. The statement has no WHERE clause, so every row of
                        // VersionInfoAddr receives the version.
                        OleDbCommand objVersionCommand = new OleDbCommand("Update VersionInfoAddr SET Version = ?", objTempConn);
                        objVersionCommand.Parameters.AddWithValue("?", aboutObj.lblVerInfo.Text.ToString());
                        objVersionCommand.ExecuteNonQuery();
                    }
                    catch (Exception E)
                    { }
                    finally
                    {
                        // Runs whether or not Open or the update succeeded; any failure there is
                        // ignored, and loading continues with the old stored version.
                        objTempConn.Close();
                    }
                    //End of Code adding version in Versioninfoaddr
                    //Code to handle server Client Database Switching

                    string strIsLocalDBInClient = ConfigurationManager.AppSettings["IsLocalDBInClient"]; ;
                    // Unlike NetworkDB, IsServer is compared case-insensitively: "false" in any
                    // case marks a client, any other value marks a server, and a missing setting
                    // leaves bIsClient unchanged.
                    string strisSever = ConfigurationManager.AppSettings["IsServer"];
                    if (strisSever != null)
                    {
                        if (strisSever.ToUpper() == "FALSE")
                        {
                            bIsClient = true;
                        }
                        else
                        {
                            bIsClient = false;
                        }
                    }

                    // The three switching menu items are usable only for a client of a network
                    // database.
                    if (boolNetworkDB && bIsClient)
                    {
                        toolStripMenuDatabaseSwitching.Enabled = true;
                        switchToClientToolStripMenuItem.Enabled = true;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        toolStripMenuDatabaseSwitching.Enabled = false;
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = false;
                    }

                    // Narrows the client case. With a local database in use, only switching to the
                    // server is offered; with "FALSE", switching to the client is enabled and
                    // switching to the server stays enabled from above. ToUpper requires
                    // IsLocalDBInClient to be present whenever network and client mode both hold.
                    if (boolNetworkDB && bIsClient && strIsLocalDBInClient.ToUpper() == "TRUE")
                    {
                        switchToClientToolStripMenuItem.Enabled = false;
                        switchToServerToolStripMenuItem.Enabled = true;
                    }
                    else if (boolNetworkDB && bIsClient && strIsLocalDBInClient.ToUpper() == "FALSE")
                    {
                        switchToClientToolStripMenuItem.Enabled = true;
                    }
                    //end code to handle server Client Database Switching

                    btnShowAll.Enabled = false;
                    // Zero means no customer to reselect; it stays zero if the setting is missing
                    // or not a whole number.
                    intLastConfiguredCustId = 0;
                    try
                    {
                        int parsedCustId;
                        // TryParse returns false for a missing (null) setting or for text such as
                        // "12a", leaving the id at zero.
                        if (int.TryParse(ConfigurationManager.AppSettings["LastConfiguredCustomerId"], out parsedCustId))
                        {
                            intLastConfiguredCustId = parsedCustId;
                        }
                        int retVal;

                        // Messages come from two sources in turn. The second fetch runs only if
                        // the first succeeded, and the FAILED test applies to whichever ran last,
                        // so a failure in either closes the form before any panel type is loaded.
                        retVal = objManagerAddressable.fetchMessages(ref arlMessages);
                        string strMessage = "";
                        if (retVal == (int)errCodes.SUCCESS)
                        {
                            retVal = Honeywell.Zenvefen.PKPackage.Panel.Manager.fetchMessages(ref udtMessages, ref strMessage);
                        }
                        if (retVal == (int)errCodes.FAILED)
                        {
                            MessageBox.Show(strERROR);
                            boolErrorOccured = true;
                            Close();
                            return;
                        }

                        // Fills the combo with the addressable series types first, drops str954Pt
                        // from them and offers the single version "1.0". This check compares with
                        // 0 rather than with errCodes.SUCCESS.
                        retVal = objManagerAddressable.getPanelTypes(ref arlPanelTypes, "ESSeries");
                        if (retVal == 0)
                        {
                            for (int i = 0; i < arlPanelTypes.Count; i++)
                            {
                                cmbPanelType.Items.Add(arlPanelTypes[i].ToString() as string);
                            }
                            if (cmbPanelType.Items.Contains(str954Pt))
                            {
                                cmbPanelType.Items.Remove(str954Pt);
                            }
                            cmbVersions.Items.Add("1.0");
                        }
                        else
                        {
                            MessageBox.Show("No Panel Types Supported by this application or Could not Load corresponding types", "Pk Plus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Clearing both lists lets the next fetch fill them from empty, so the
                        // conventional types are appended after the addressable ones.
                        arlPanelTypes.Clear();
                        arlVersions.Clear();

                        retVal = Honeywell.Zenvefen.PKPackage.Panel.Manager.getPanelTypes(ref arlPanelTypes);

                        if (retVal == (int)errCodes.SUCCESS)
                        {
                            for (Int32 index = 0; index < arlPanelTypes.Count; index++)
                            {
                                {
                                    cmbPanelType.Items.Add(arlPanelTypes[index].ToString() as string);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("No Panel Types Supported by this application or Could not Load corresponding types", "Pk Plus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Removed after both sources are added, so the entry is gone whichever
                        // source supplied it.
                        if (cmbPanelType.Items.Contains(str510Conv))
                        {
                            cmbPanelType.Items.Remove(str510Conv);
                        }
                        loadCustomerGridFromDatabase();

                        boolFirstTimeLoading = true;

                        // With no customers in either list, the selection code below has no row to
                        // work with, so the layout is adjusted and loading stops here; column
                        // order and search setup are skipped.
                        if (udtCustomerList1.Count == 0 && udtCustomerList2.Count == 0)
                        {
                            ResolutionHelperForCustomer();
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Shows the messages stored at indexes 64 and 12. Close does not end this
                        // method, so the selection and column-order code below still runs
                        // afterwards.
                        MessageBox.Show(udtMessages[64].ToString(), udtMessages[12].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        boolErrorOccured = true;
                        Close();
                    }

                    if (gridCustomer.Enabled)
                    {
                        string strTempPanelType = "";
                        if (gridCustomer.Rows.Count > 0)
                        {
                            // The first selected cell's row is taken as the current customer. If
                            // no cell is selected, SelectedCells[0] throws and control passes
                            // through the finally block to the outer catch.
                            int rowSelected = gridCustomer.SelectedCells[0].RowIndex;

                            if (gridCustomer.Rows[rowSelected].Cells["colPanelTypes"].Value != null)
                            {
                                GetPanelName(rowSelected, ref strTempPanelType);
                            }

                            // When the panel cell is null, an empty name is passed.
                            // objPanelRevision is refreshed only for an addressable panel with a
                            // name; otherwise it keeps its earlier value for the
                            // ConfigurationExists check below.
                            bIsAddressable = objManagerAddressable.isAddressablePanel(strTempPanelType);

                            if (bIsAddressable)
                            {
                                if (strTempPanelType != null && strTempPanelType != "")
                                {
                                    objManagerAddressable.getPanelInformation(strTempPanelType, ref objPanelRevision);
                                }
                            }

                            if (gridCustomer["ColCustomerId", rowSelected].Value == null)
                            {
                                // Returning here skips column ordering and search setup, though
                                // the finally block below still runs.
                                return;
                            }

                            int Custid = Convert.ToInt32(gridCustomer["ColCustomerId", rowSelected].Value.ToString());

                            // Both branches lock the panel type and version combos; an existing
                            // configuration also enables the configuration-data and
                            // central-station report menu items.
                            if (objManagerAddressable.ConfigurationExists(Custid, objPanelRevision.lngPanelRevisionID))
                            {
                                cmbPanelType.Enabled = false;
                                cmbVersions.Enabled = false;
                                configurationDataToolStripMenuItem.Enabled = true;
                                centralStationReportToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                cmbPanelType.Enabled = false;
                                cmbVersions.Enabled = false;
                            }


                        }
                        gridCustomerCellClickHelper();
                    }

                    //Get Order of Columns
                    string strTempOrder = ConfigurationManager.AppSettings["OrderOfColumns"];
                    // Each character of OrderOfColumns is one digit giving a display index, so
                    // indexes run only from 0 to 9; for example, "1023456789" puts last name
                    // before first name. A missing setting or a non-digit character throws here,
                    // outside the inner try, and ends loading through the outer catch.
                    int[] arrOrder = new int[strTempOrder.Length];
                    char[] arrChar = strTempOrder.ToCharArray();
                    for (int i = 0; i < arrChar.Length; i++)
                    {
                        arrOrder[i] = int.Parse(arrChar[i].ToString());
                    }

                    try
                    {
                        // With fewer than ten digits, the first missing index throws. Assignments
                        // already made stay, and the remaining columns keep their designer order.
                        ColFirstNameGridCustomer.DisplayIndex = arrOrder[0];
                        ColLastNameGridCustomer.DisplayIndex = arrOrder[1];
                        ColStreet1GridCustomer.DisplayIndex = arrOrder[2];
                        ColStreet2GridCustomer.DisplayIndex = arrOrder[3];
                        ColCityGridCustomer.DisplayIndex = arrOrder[4];
                        ColStrateGridCustomer.DisplayIndex = arrOrder[5];
                        ColZipCodeGridCustomer.DisplayIndex = arrOrder[6];
                        ColPhoneNumberGridCustomer.DisplayIndex = arrOrder[7];
                        colPanelTypes.DisplayIndex = arrOrder[8];
                        colVersionTypes.DisplayIndex = arrOrder[9];

                    }
                    catch (Exception ex)
                    {
                    }
                    //End Get Order of Columns
                    btnCancelOnCustomer.Enabled = false;

                    btnNewCustomer.Focus();
                    try
                    {
                        // Zero, left above when the setting is absent or invalid, skips the
                        // reselection.
                        if (intLastConfiguredCustId > 0)
                        {
                            foreach (DataGridViewRow row in gridCustomer.Rows)
                            {
                                // The loop does not stop at a match, so if several rows share the
                                // id, the last one ends up selected; a null id cell throws, and
                                // the catch ends the search.
                                if (row.Cells["ColCustomerId"].Value.ToString() == intLastConfiguredCustId.ToString())
                                {
                                    // Setting the flag again keeps the first-row fallback below
                                    // from replacing the customer just reselected.
                                    boolInLoading = true;
                                    gridCustomer.CurrentCell = row.Cells[1];
                                    gridCustomerCellClickHelper();
                                    gridCustomer.FirstDisplayedScrollingRowIndex = row.Index;

                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    if (!boolInLoading)
                    {
                        // Selects row 0 only when boolInLoading is false at this point, and
                        // assumes the grid has at least one row.
                        gridCustomer.Rows[0].Selected = true;
                        gridCustomer.Rows[0].Cells[1].Selected = true;
                        gridCustomerCellClickHelper();
                        gridCustomer.FirstDisplayedScrollingRowIndex = 0;
                    }
                    try
                    {
                        // A row index of -1 stops the load here. Any exception in this block,
                        // including a null id cell, is ignored.
                        int rowindex = gridCustomer.SelectedCells[0].RowIndex;
                        if (rowindex == -1)
                            return;
                        String customerid = gridCustomer["ColCustomerId", rowindex].Value.ToString();
                        setConfigurationEnableDisable(customerid);
                    }
                    catch (NullReferenceException E)
                    { }
                    catch (Exception E)
                    { }

                    // Loading ends here: the flag clears, the search combo goes to its first
                    // option with key 1, and the layout is adjusted last, so the grid's rows
                    // already exist and get the scaled font too.
                    boolInLoading = false;
                    cbxFindOnCustomer.SelectedIndex = 0;
                    intKeyForSearch = 1;
                    ResolutionHelperForCustomer();
                }

                catch (System.IO.FileNotFoundException ex)
                {
                    // Shows the messages stored at indexes 63 and 11 and closes the form.
                    MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    boolErrorOccured = true;
                    Close();
                }
                finally
                {
                    try
                    {
                        // In network mode, the selected customer is checked against the network on
                        // every exit from the load block, including the early returns above; a
                        // missing selection or id is ignored.
                        if (boolNetworkDB)
                        {
                            int rowIndex = gridCustomer.SelectedCells[0].RowIndex;
                            if (gridCustomer.Rows[rowIndex].Cells["ColCustomerId"].Value != null)
                            {
                                checkCustomerInNetwork(gridCustomer.Rows[rowIndex].Cells["ColCustomerId"].Value.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// Maps the panel type text in row i to a known panel name by substring tests in a fixed
        /// order, where the first match wins. strES50 is tested before the plain "50", so a value
        /// containing both gets strES50, and text matching nothing falls back to str954Pt.
        /// </summary>
        private void GetPanelName(int i, ref string strTempPanelType)
        {
            try
            {
                // A null cell value throws here, and the catch leaves strTempPanelType as the
                // caller passed it.
                if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("198"))
                {
                    strTempPanelType = str198Pt;

                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("636"))
                {
                    strTempPanelType = str636Pt;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("5/10"))
                {
                    strTempPanelType = str510Conv;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains(strES50))
                {
                    strTempPanelType = strES50;
                }

                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("50"))
                {
                    strTempPanelType = str50Pt;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains(strES200))
                {
                    strTempPanelType = strES200;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains("954"))
                {
                    strTempPanelType = str954Pt;
                }
                else if (gridCustomer.Rows[i].Cells["colPanelTypes"].Value.ToString().Contains(strES1000))
                {
                    strTempPanelType = strES1000;
                }
                else
                {
                    strTempPanelType = str954Pt;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Marks a 120 dpi (large fonts) display; ResolutionHelperForCustomer then uses the smaller font.
        /// </summary>
        private void checkDPI()
        {
            Graphics g = this.CreateGraphics();
            // Only exactly 120 counts: a DpiY of 96 or 144 leaves boolDPIBig false, and the larger
            // 8.25 font base is used.
            boolDPIBig = (g.DpiY == 120);
        }

        /// <summary>
        /// Resets the download password: the stored state goes back to no password.
        /// </summary>
        /// <returns>0 if successful, otherwise -1</returns>
        private int resetDownloadPassword()
        {
            // The result is passed back unchanged; the load handler treats any nonzero value as a
            // failure and stops.
            return Honeywell.Zenvefen.PKPlus.Panel.Security.SetDownloadPasswordState(false);
        }

        /// <summary>
        /// Scales the layout against a 1024x768 design size in three cases: an exact match changes
        /// nothing, both factors below 1 shrink each control and its font, and anything else moves
        /// the panels into a support container that is scaled as a whole.
        /// </summary>
        private void ResolutionHelperForCustomer()
        {
            try
            {
                // For example, 800x600 gives 0.78125 for both factors and takes the shrink branch.
                // 1280x1024 gives 1.25 and about 1.33, and 1280x720 gives 1.25 and 0.9375; both of
                // these take the last branch, because only both factors below 1 shrink.
                System.Single Wfactor = System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
                System.Single Hfactor = System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
                // Exact float equality holds only for a screen of exactly 1024x768.
                if ((Wfactor == 1 && Hfactor == 1))
                {
                    // screen matches the designed resolution, nothing to adjust
                }
                else if (Wfactor < 1 && Hfactor < 1)
                {
                    try
                    {
                        label2.Visible = false;
                        btnNext10.Text = udtMessages[15].ToString(); ;
                        btnPrevious10.Text = udtMessages[16].ToString(); ;

                        SizeF objSizeF;
                        Font fo;
                        if (!boolDPIBig)
                        {
                            // The height is divided by 772 rather than 768; for 600, that gives
                            // about 0.777. At 800 wide, the font is 8.25 * 0.78125, about 6.45
                            // points, or 7.25 * 0.78125, about 5.66 points, when boolDPIBig is
                            // set.
                            objSizeF = new SizeF((System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024), (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772));
                            fo = new Font("Tahoma", 8.25f * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }
                        else
                        {
                            objSizeF = new SizeF((System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024), (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772));
                            fo = new Font("Tahoma", 7.25f * (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
                        }
                        // Only the form's direct children are scaled, and Scale resizes their
                        // children with them; nested containers and grid cells get the font set
                        // explicitly below.
                        foreach (System.Windows.Forms.Control ctrl in this.Controls)
                        {
                            ctrl.Scale(objSizeF);
                            ctrl.Font = fo;
                        }
                        foreach (System.Windows.Forms.Control ctrl in gbxCustomerDetail.Controls)
                        {
                            ctrl.Font = fo;
                        }
                        foreach (System.Windows.Forms.Control ctrl in panCustomer.Controls)
                        {
                            ctrl.Font = fo;
                        }
                        foreach (System.Windows.Forms.Control ctrl in PanCustomerList.Controls)
                        {
                            ctrl.Font = fo;
                        }
                        foreach (DataGridViewRow row in gridCustomer.Rows)
                        {
                            row.DefaultCellStyle.Font = fo;
                            foreach (DataGridViewCell cell in row.Cells)
                            {
                                cell.Style.Font = fo;

                            }
                        }

                        foreach (Control ctrl in gbxSearch.Controls)
                        {
                            ctrl.Font = fo;
                        }

                        btnPrevious10.AutoSize = true;
                        btnNext10.AutoSize = true;
                        btnNewCustomer.AutoSize = true;
                        btnDuplicate.AutoSize = true;
                        btnDelete.AutoSize = true;
                        btnSaveOnCustomer.AutoSize = true;
                        btnCancelOnCustomer.AutoSize = true;
                        // After the AutoSize changes, save, cancel and the helper label move up 13
                        // pixels, and the progress bar moves up 14 below.
                        btnSaveOnCustomer.SetBounds(btnSaveOnCustomer.Location.X, btnSaveOnCustomer.Location.Y - 13, btnSaveOnCustomer.Width, btnSaveOnCustomer.Height);
                        btnCancelOnCustomer.SetBounds(btnCancelOnCustomer.Location.X, btnCancelOnCustomer.Location.Y - 13, btnCancelOnCustomer.Width, btnCancelOnCustomer.Height);
                        lblHelperToDisplayMessage.SetBounds(lblHelperToDisplayMessage.Location.X, lblHelperToDisplayMessage.Location.Y - 13, lblHelperToDisplayMessage.Width, lblHelperToDisplayMessage.Height);
                        btnConfigureOnCustomer.AutoSize = true;
                        btnSearch.AutoSize = true;
                        btnShowAll.AutoSize = true;
                        ColPhoneNumberGridCustomer.HeaderText = udtMessages[550].ToString();
                        progressBarMS5.SetBounds(progressBarMS5.Location.X, progressBarMS5.Location.Y - 14, progressBarMS5.Width, progressBarMS5.Height);
                        // Shown each time the shrink branch runs; it reads messages 17 and 19, so
                        // udtMessages must already be loaded, as both calls in the load handler
                        // ensure.
                        MessageBox.Show(udtMessages[17].ToString(), udtMessages[19].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    { }
                }
                else
                {
                    // This branch divides the height by 778; for example, 1280x1024 gives about
                    // 1.25 by 1.316.
                    SizeF objSizeF = new SizeF((System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024), (System.Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 778));
                    try
                    {
                        // Reparenting puts the panels inside the support container, so the single
                        // Scale call at the end resizes them together. A failure here is ignored,
                        // and the buttons and text box are still reparented.
                        customerDetailsReslnSuprt1.Parent = this;
                        panCustomer.Parent = customerDetailsReslnSuprt1;
                        PanCustomerList.Parent = customerDetailsReslnSuprt1;
                    }
                    catch (Exception bcd)
                    {
                    }
                    btnNext10.Parent = customerDetailsReslnSuprt1;
                    btnPrevious10.Parent = customerDetailsReslnSuprt1;
                    txtNoCustomers.Parent = customerDetailsReslnSuprt1;
                    // Each moved control shifts up 25 pixels before the container is scaled.
                    panCustomer.SetBounds(panCustomer.Location.X, panCustomer.Location.Y - 25, panCustomer.Width, panCustomer.Height);
                    PanCustomerList.SetBounds(PanCustomerList.Location.X, PanCustomerList.Location.Y - 25, PanCustomerList.Width, PanCustomerList.Height);
                    btnNext10.SetBounds(btnNext10.Location.X, btnNext10.Location.Y - 25, btnNext10.Width, btnNext10.Height);
                    btnPrevious10.SetBounds(btnPrevious10.Location.X, btnPrevious10.Location.Y - 25, btnPrevious10.Width, btnPrevious10.Height);
                    txtNoCustomers.SetBounds(txtNoCustomers.Location.X, txtNoCustomers.Location.Y - 25, txtNoCustomers.Width, txtNoCustomers.Height);
                    customerDetailsReslnSuprt1.Scale(objSizeF);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sends a network message to the given machine
        /// </summary>
        /// <param name="strMachineName"></param>
        /// <param name="strMessage"></param>
        private int netSend(string strMachineName, string strMessage)
        {
            // 5 is the Win32 access-denied code that the mapping below tests for.
            const int ERROR_ACCESS_DENIED = 5;
            // NetMessageBufferSend takes the buffer length in bytes, two per UTF-16 character, so
            // "hello" gives 10. A null server name sends from the local computer, with this
            // machine's name as the sender.
            int retUnicode = NetMessageBufferSend(null, strMachineName, Environment.MachineName, strMessage, strMessage.Length * 2);

            // Maps the Win32 result to 0 to 6: 0 for success, 1 for name not found, 2 for network
            // error, 3 for access denied, 4 for invalid parameter, 5 for not supported, and 6 for
            // any other code.
            if (retUnicode == 0)
                return 0;
            else if (retUnicode == NERR_NameNotFound)
                return 1;
            else if (retUnicode == NERR_NetworkError)
                return 2;
            else if (retUnicode == ERROR_ACCESS_DENIED)
                return 3;
            else if (retUnicode == ERROR_INVALID_PARAMETER)
                return 4;
            else if (retUnicode == ERROR_NOT_SUPPORTED)
                return 5;
            else if (retUnicode != 0)
                return 6;

            return 0;

        }
        #endregion



        /// <summary>
        /// Clears the in-use record that this machine holds for the customer selected in the grid.
        /// bIsAddressable, as last set (for example, in the load handler), picks the conventional
        /// or the addressable customer class.
        /// </summary>
        private void removeMachinename()
        {
            Honeywell.Zenvefen.PKPackage.Panel.Customer objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            Honeywell.Zenvefen.PKPlus.Panel.Customer objCustomer1 = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
            try
            {
                string machineName = Environment.MachineName;

                //getting cusId
                int rowIndex = gridCustomer.SelectedCells[0].RowIndex;

                // A missing selection or a non-numeric id throws, and the catch ignores it,
                // leaving the in-use record as it was.
                int cusId = Convert.ToInt32(gridCustomer.Rows[rowIndex].Cells["ColCustomerId"].Value.ToString());
                int iRetSts = 0;
                if (!bIsAddressable)
                {
                    iRetSts = objCustomer.RemoveCustomerFromInUseCustData(cusId, machineName);

                }
                else
                {
                    iRetSts = objCustomer1.RemoveCustomerFromInUseCustData(cusId, machineName);
                }

                switch (iRetSts)
                {
                    case 0: //Sucess           
                        break;
                    case 1: //failed   
                        break;
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                objCustomer = null;
                objCustomer1 = null;
            }
        }
    }
}
