/*
 * Fills the customer detail grid from two customer stores. One is read through the Panel.Customer
 * type of the PKPackage namespace and the other through the PKPlus one; the second list is added
 * after the first, the rows are sorted by customer id and numbered, and blank rows pad the grid to
 * ten. The city and state drop-downs are then filled from the distinct values in the grid.
 * SortHelper rebuilds the same grid from the cached lists udtCustomerList1 and udtCustomerList2,
 * so it depends on a load having filled them. bIsAddressable chooses which store the in-use check
 * and the selected-row match use. The input checkers test text character by character and return 0
 * or -1, and generatePkPlusReports writes a PDF configuration report for the customer selected in
 * the grid, using annunciator flags that FillANNInfo copies from FACP.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Honeywell.Zenvefen.PKPackage.Panel;
using Honeywell.Zenvefen.PKPlus.Panel;
using Honeywell.Zenvefen.PKPackage;
using System.Windows.Forms;
using Microsoft.Win32;
using PkPlusReports;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
    /// <summary>
    /// This class customer detail form.
    /// </summary>
    public partial class CustomerDetail : Form
    {
        #region "Methods"

        #region "Functions"

        /// <summary>This function is responsible for loading the customer grid from database file.</summary>
        private void loadCustomerGridFromDatabase()
        {
            // The search text is cleared because the grid is about to be refilled with every
            // customer from both lists.
            tbxSearchOnCustomer.Text = "";
            // Selects the branch of the switch below; branch 0 fills the grid from both lists.
            int intLoadCustToGrid = 0;
            // Number of blank rows added after the customer rows so that the grid shows at least
            // ten rows.
            int intRowAdder = 0;
            try
            {
                Honeywell.Zenvefen.PKPackage.Panel.Customer udtCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                Honeywell.Zenvefen.PKPlus.Panel.Customer udtCustomer2 = new Honeywell.Zenvefen.PKPlus.Panel.Customer();             
                    // Both lists are form fields that SortHelper reads later. Each is cleared
                    // before it is passed by reference to getCustomer, so it holds only what this
                    // load reads.
                    udtCustomerList1.Clear();
                    int intApp1ReturnValue = udtCustomer.getCustomer(ref udtCustomerList1);
                    udtCustomerList2.Clear();
                    int intApp2ReturnValue = udtCustomer2.getCustomer(ref udtCustomerList2);
                    // iCustomerCount is the combined number of customers across both stores.
                    iCustomerCount = udtCustomerList1.Count + udtCustomerList2.Count;
                    if (intApp2ReturnValue == 0 || intApp1ReturnValue == 0)
                        intLoadCustToGrid = 0;                
            }
            catch (Exception returnException)
            {
                // If reading either store throws, an error text from the message table is shown.
                // Once the user presses OK, the error flag is set and the form is closed.
                if (MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                {
                    this.boolErrorOccured = true;
                    this.Close();
                }
            }
            switch (intLoadCustToGrid)
            {
                #region "customer found and arraylist is not empty"
                case 0:

                    // The ArrayList is copied into a typed array so that each customer's fields
                    // can be read by index.
                    Honeywell.Zenvefen.PKPackage.Panel.Customer[] udtCustomerListFromArray1 = new Honeywell.Zenvefen.PKPackage.Panel.Customer[udtCustomerList1.Count];
                    udtCustomerList1.CopyTo(udtCustomerListFromArray1);

                    System.Int32 int_totalCustomerLoaded = udtCustomerList1.Count;

                    int intRealCustomers = udtCustomerList1.Count;

                    //Remove all rows first;
                    this.gridCustomer.Rows.Clear();
                    //Add Rows as List count rows
                    if (udtCustomerList1.Count > 0)
                    {
                        // The guard above is needed because Rows.Add(count) throws for a count
                        // below 1, which would happen when the first list is empty.
                        gridCustomer.Rows.Add(udtCustomerList1.Count);
                    }
                    int int_gridCell = 0;
                    // Rows are filled in grid order. The index check stops reads past the end of
                    // the array if the grid holds more rows than the first list has customers.
                    foreach (DataGridViewRow row1 in gridCustomer.Rows)
                    {
                        if (int_gridCell < udtCustomerList1.Count)
                        {
                            row1.Cells["ColFirstNameGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].FirstName;
                            row1.Cells["ColLastNameGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].LastName;
                            row1.Cells["ColStreet1GridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].Street1;
                            row1.Cells["ColStreet2GridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].Street2;
                            row1.Cells["ColCityGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].City;
                            row1.Cells["ColStrateGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].State;
                            row1.Cells["ColZipCodeGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].ZipCode;
                            row1.Cells["ColPhoneNumberGridCustomer"].Value = udtCustomerListFromArray1[int_gridCell].PhoneNumber;
                            row1.Cells["ColCustomerId"].Value = udtCustomerListFromArray1[int_gridCell].CustomerID;
                            // The first list's type has no version field here, so colVersionTypes
                            // stays empty for these rows.
                            row1.Cells["colPanelTypes"].Value = udtCustomerListFromArray1[int_gridCell].PanelType;

                        }
                        int_gridCell++;
                    }

                    // The second list goes through the same copy into an array, so its customers
                    // can be read by index in the loop below.
                    Honeywell.Zenvefen.PKPlus.Panel.Customer[] udtCustomerListFromArray2 = new Honeywell.Zenvefen.PKPlus.Panel.Customer[udtCustomerList2.Count];
                    udtCustomerList2.CopyTo(udtCustomerListFromArray2);
                    int_totalCustomerLoaded = udtCustomerList2.Count;

                    // intTotalCust1 counts the real customers from both lists. It drives the
                    // control enabling, the padding and the count label.
                    int intTotalCust1 = udtCustomerList2.Count + udtCustomerList1.Count; 

                    EnableDisableControlsOnCustomerDetails(intTotalCust1);
                    // Example: 3 customers plus 4 customers make 7, so intRowAdder becomes 3 and
                    // the grid ends with ten rows once the padding is added.
                    if (udtCustomerList2.Count + udtCustomerList1.Count < 10)
                    {
                        this.boolRowAdder = true;
                        intRowAdder = 10 - (udtCustomerList2.Count + udtCustomerList1.Count);
                    }

                    if (udtCustomerList2.Count > 0)
                    {
                        // The same guard as for the first list: Rows.Add(count) is only called
                        // with a count of at least 1.
                        gridCustomer.Rows.Add(udtCustomerList2.Count);
                    }

                    int_gridCell = 0;
                    // Second-list rows come after the first list's rows. The grid index int32_i
                    // therefore starts at the first list's count, while int_gridCell walks the
                    // second array from 0. With 5 and 3 customers, grid rows 5, 6 and 7 get array
                    // items 0, 1 and 2.
                    for (System.Int32 int32_i = udtCustomerList1.Count; int32_i < udtCustomerList1.Count + udtCustomerList2.Count; int_gridCell++, int32_i++)
                    {
                        if (int_gridCell < udtCustomerList2.Count)
                        {
                            gridCustomer["ColFirstNameGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].FirstName;
                            gridCustomer["ColLastNameGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].LastName;
                            gridCustomer["ColStreet1GridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].Street1;
                            gridCustomer["ColStreet2GridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].Street2;
                            gridCustomer["ColCityGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].City;
                            gridCustomer["ColStrateGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].State;
                            gridCustomer["ColZipCodeGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].ZipCode;
                            gridCustomer["ColPhoneNumberGridCustomer", int32_i].Value = udtCustomerListFromArray2[int_gridCell].PhoneNumber;
                            gridCustomer["ColCustomerId", int32_i].Value = udtCustomerListFromArray2[int_gridCell].CustomerID;
                            gridCustomer["colPanelTypes", int32_i].Value = udtCustomerListFromArray2[int_gridCell].PanelType;
                            // Only second-list rows get a value in the version column.
                            gridCustomer["colVersionTypes", int32_i].Value = udtCustomerListFromArray2[int_gridCell].Version;

                        }

                    }

                    System.Int32 intSerialCount = 1;
                    //sorting.

                    this.gridCustomer.Columns["ColCustomerId"].SortMode = DataGridViewColumnSortMode.Programmatic;
                    // The sort runs before the padding rows exist, so rows from both lists are
                    // ordered together by id and the blank rows stay at the bottom.
                    this.gridCustomer.Sort(this.gridCustomer.Columns["ColCustomerId"], ListSortDirection.Ascending);

                    // Serial numbers are written after the sort, so they count 1, 2, 3 down the
                    // sorted order rather than the load order.
                    foreach (DataGridViewRow row2 in gridCustomer.Rows)
                    {
                        row2.Cells["colSerialNumberGridCustomer"].Value = intSerialCount.ToString();
                        intSerialCount++;
                    }

                    if (this.boolRowAdder == true)
                    {
                        // Padding rows are added after numbering, so they carry no serial number.
                        // boolRowAdder is reset once they are added.
                        gridCustomer.Rows.Add(intRowAdder);
                        // With no customers in either list, export is disabled.
                        if (intTotalCust1 == 0)
                        {
                            ExportToolStripMenuItem.Enabled = false;
                        }

                        this.boolRowAdder = false;
                    }

                    
                    // The count label shows a message-table text followed by the combined count,
                    // for example that text plus " 7".
                    txtNoCustomers.Text = udtMessages[31].ToString() + " " + intTotalCust1.ToString();

                    // After an import, the last grid row is selected, the click helper runs for it
                    // and the grid scrolls to it. The flag is reset only if these steps do not
                    // throw.
                    if (boolIsImported)
                    {
                        try
                        {
                            int rowcount=gridCustomer.Rows.Count;
                            gridCustomer.Rows[rowcount - 1].Selected = true;
                            gridCustomerCellClickHelper();
                            this.gridCustomer.FirstDisplayedScrollingRowIndex = rowcount - 1;
                            boolIsImported = false;
                        }
                        catch (Exception returnException)
                        {
                        }
                    }

                    try
                    {
                        // Header-click sorting on first name, last name, city and state is
                        // switched to Automatic only when the first list holds 10 or more
                        // customers.
                        if (udtCustomerList1.Count < 10)
                        {
                        }
                        else
                        {
                            this.gridCustomer.Columns["ColFirstNameGridCustomer"].SortMode = DataGridViewColumnSortMode.Automatic;
                            this.gridCustomer.Columns["ColLastNameGridCustomer"].SortMode = DataGridViewColumnSortMode.Automatic;
                            this.gridCustomer.Columns["ColCityGridCustomer"].SortMode = DataGridViewColumnSortMode.Automatic;
                            this.gridCustomer.Columns["ColStrateGridCustomer"].SortMode = DataGridViewColumnSortMode.Automatic;

                        }
                    }
                    catch (Exception returnException)
                    {
                    }
                   

                    try
                    {
                        // The arrays are sized to the total customer count. That bounds the number
                        // of non-empty city or state cells, because padding rows have null values.
                        string[] strTempCityArray = new string[udtCustomerListFromArray1.Length + udtCustomerListFromArray2.Length];
                        string[] strTempStateArray = new string[udtCustomerListFromArray1.Length + udtCustomerListFromArray2.Length];
                        int int32TempCityArrayIndex = 0;
                        int int32TempStateArrayIndex = 0;
                        int count_City = 0;
                        int count_State = 0;
                        foreach (DataGridViewRow row in this.gridCustomer.Rows)
                        {
                            // Null cells, such as padding rows, and empty strings are skipped.
                            // Values are packed from index 0, so any unused slots at the end stay
                            // null.
                            if (row.Cells["ColCityGridCustomer"].Value != null)
                            {
                                if (row.Cells["ColCityGridCustomer"].Value.ToString().Length != 0)
                                {
                                    strTempCityArray.SetValue(row.Cells["ColCityGridCustomer"].Value.ToString(),
                                    int32TempCityArrayIndex++);
                                    count_City++;
                                }
                            }

                            if (row.Cells["ColStrateGridCustomer"].Value != null)
                            {
                                if (row.Cells["ColStrateGridCustomer"].Value.ToString().Length != 0)
                                {
                                    strTempStateArray.SetValue(row.Cells["ColStrateGridCustomer"].Value.ToString(),
                                    int32TempStateArrayIndex++);
                                    count_State++;
                                }
                            }
                        }

                        // Duplicates are dropped with ArrayList.Contains and the null slots are
                        // skipped. For example, cities A, B, A become A, B.
                        ArrayList tempCityList = new ArrayList();
                        foreach (string s in strTempCityArray)
                        {
                            if (s != null)
                            {
                                if (!tempCityList.Contains(s))
                                {
                                    tempCityList.Add(s);
                                }
                            }
                        }


                        ArrayList tempStateList = new ArrayList();
                        foreach (string s1 in strTempStateArray)
                        {
                            if (s1 != null)
                            {
                                if (!tempStateList.Contains(s1))
                                {
                                    tempStateList.Add(s1);
                                }
                            }
                        }

                        // ArrayList.Sort uses the default comparer, so the strings are ordered by
                        // the current culture.
                        tempCityList.Sort();
                        tempStateList.Sort();

                        // The existing items are cleared, so a reload replaces the drop-down
                        // choices instead of adding to them.
                        if (cbxCity.Items.Count != 0)
                        {
                            cbxCity.Items.Clear();
                        }

                        if (cbxState.Items.Count != 0)
                        {
                            cbxState.Items.Clear();
                        }


                        foreach (string s2 in tempCityList)
                        {
                            cbxCity.Items.Add(s2);
                        }

                        foreach (string s3 in tempStateList)
                        {
                            cbxState.Items.Add(s3);
                        }
                    }
                    catch (NullReferenceException returnException)
                    {
                        // A NullReferenceException in the drop-down fill is shown as its full
                        // exception text. Other exception types are not caught here.
                        MessageBox.Show(returnException.ToString());
                    }

                    break;
                #endregion

                #region "customer found and arraylist is empty"
                case 1:
                    // This branch adds ten blank rows, runs the new-customer helper and sets the
                    // count label. After an information message it sets the status text and moves
                    // focus to the first name box.
                    EnableDisableControlsOnCustomerDetails(ref udtCustomerList1);
                    int intCurrentlyNoCustomer = udtCustomerList1.Count;
                    for (int intIJ = 0; intIJ < 10; intIJ++)
                    {
                        gridCustomer.Rows.Add();
                    }
                    helperForEnteringNewCustomer();
                    int intNoCustomer = udtCustomerList1.Count + udtCustomerList2.Count;
                    txtNoCustomers.Text = udtMessages[31].ToString() + " " + intNoCustomer.ToString();
                    if (MessageBox.Show( udtMessages[111].ToString(), udtMessages[731].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        this.Refresh();
                        toolStripLabelOnCustomerDetail.Text =udtMessages[112].ToString();
                        tbxFirstName.Focus();
                    }
                    break;
                #endregion

                // This branch shows the same error as a failed read and closes the form with the
                // error flag set.
                case -1:
                    if (MessageBox.Show(udtMessages[63].ToString(), udtMessages[11].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        this.boolErrorOccured = true;
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>This function is  responsible for sorting records in cutomer detail grid if buttons-"Show All Customers" and
        /// "Customer Count" is pressed.</summary>
        private void SortHelper()
        {
            // When the less-than-ten flag is set and the stored column index is 0, nothing is
            // rebuilt and the grid stays as it is.
            if (boolLessThanTenCustomerForSort == true && intColumnForSort == 0)
            {
                return;
            }
            int intRow = 1;
            int intIJ;
            int intIK;

            Honeywell.Zenvefen.PKPackage.Panel.Customer[] udtCustomerListFromArray1 = new Honeywell.Zenvefen.PKPackage.Panel.Customer[udtCustomerList1.Count];
            Honeywell.Zenvefen.PKPlus.Panel.Customer[] udtCustomerListFromArray2 = new Honeywell.Zenvefen.PKPlus.Panel.Customer[udtCustomerList2.Count];
            udtCustomerList1.CopyTo(udtCustomerListFromArray1);
            udtCustomerList2.CopyTo(udtCustomerListFromArray2);
            // The enable/disable helper is given the second list when the first list is empty, and
            // the first list otherwise.
            if (udtCustomerList1.Count == 0)
            {
                EnableDisableControlsOnCustomerDetails(ref udtCustomerList2);

            }
            else
            {
                EnableDisableControlsOnCustomerDetails(ref udtCustomerList1);
            }
            // The grid is cleared and rebuilt from the cached lists, first list then second. Each
            // customer gets one Rows.Add, so index intIJ is the row just added.
            gridCustomer.Rows.Clear();
            
                    for (intIJ = 0; intIJ < udtCustomerList1.Count; intIJ++)
                    {
                        gridCustomer.Rows.Add();
                        gridCustomer["ColFirstNameGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].FirstName;
                        gridCustomer["ColLastNameGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].LastName;
                        gridCustomer["ColStreet1GridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].Street1;
                        gridCustomer["ColStreet2GridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].Street2;
                        gridCustomer["ColCityGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].City;
                        gridCustomer["ColStrateGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].State;
                        gridCustomer["ColZipCodeGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].ZipCode;
                        gridCustomer["ColPhoneNumberGridCustomer", intIJ].Value = udtCustomerListFromArray1[intIJ].PhoneNumber;
                        gridCustomer["ColCustomerId", intIJ].Value = udtCustomerListFromArray1[intIJ].CustomerID;
                        gridCustomer["colPanelTypes", intIJ].Value = udtCustomerListFromArray1[intIJ].PanelType;
                    }
                    for (intIK = 0; intIK < udtCustomerList2.Count; intIK++)
                    {
                        gridCustomer.Rows.Add();
                        // Second-list rows are offset by the first list's count. With 4 and 2
                        // customers, rows 4 and 5 are filled.
                        gridCustomer["ColFirstNameGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].FirstName;
                        gridCustomer["ColLastNameGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].LastName;
                        gridCustomer["ColStreet1GridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].Street1;
                        gridCustomer["ColStreet2GridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].Street2;
                        gridCustomer["ColCityGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].City;
                        gridCustomer["ColStrateGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].State;
                        gridCustomer["ColZipCodeGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].ZipCode;
                        gridCustomer["ColPhoneNumberGridCustomer", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].PhoneNumber;
                        gridCustomer["ColCustomerId", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].CustomerID;
                        gridCustomer["colPanelTypes", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].PanelType;
                        gridCustomer["colVersionTypes", intIK + udtCustomerList1.Count].Value = udtCustomerListFromArray2[intIK].Version;
                    }
                    
                
            try
            {
                
                // boolFromShowAll works only once: it is cleared here, and the grid is sorted by
                // customer id and numbered.
                if (boolFromShowAll == true)
                {
                    boolFromShowAll = false;
                    this.gridCustomer.Columns["ColCustomerId"].SortMode = DataGridViewColumnSortMode.Programmatic;
                    this.gridCustomer.Sort(this.gridCustomer.Columns["ColCustomerId"], ListSortDirection.Ascending);
                    foreach (DataGridViewRow row in gridCustomer.Rows)
                    {
                        row.Cells["colSerialNumberGridCustomer"].Value = intRow.ToString();
                        intRow++;
                    }
                }

                // This flag is also cleared on use. It toggles the sort on column
                // intColumnForSort, reading the direction from the header glyph: Ascending becomes
                // Descending, and None or Descending becomes Ascending. The glyph is then set to
                // match.
                if (boolLessThanTenCustomerForSort == true)
                {
                    boolLessThanTenCustomerForSort = false;
                    this.gridCustomer.Columns[intColumnForSort].SortMode = DataGridViewColumnSortMode.Programmatic;
                    if (gridCustomer.Columns[intColumnForSort].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                    {
                        this.gridCustomer.Sort(this.gridCustomer.Columns[intColumnForSort], ListSortDirection.Descending);
                        this.gridCustomer.Columns[intColumnForSort].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                    }
                    else
                    {
                        this.gridCustomer.Sort(this.gridCustomer.Columns[intColumnForSort], ListSortDirection.Ascending);
                        this.gridCustomer.Columns[intColumnForSort].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                    }

                    try
                    {
                        // Every other column's glyph is set to None, so only the sorted column
                        // shows a direction. intColumnForSort is then reset to 0.
                        for (int i = 0; i < gridCustomer.Columns.Count; i++)
                        {
                            if (i == intColumnForSort)
                                continue;
                            gridCustomer.Columns[i].HeaderCell.SortGlyphDirection = SortOrder.None;
                        }
                        intColumnForSort = 0;

                    }
                    catch (InvalidEnumArgumentException iEnumExc)
                    {
                    }
                    catch (Exception exc)
                    {
                    }
                }

                // The rows are renumbered after any sort, so serial numbers follow the displayed
                // order before the padding rows are added.
                intRow = 1;
                foreach (DataGridViewRow row in gridCustomer.Rows)
                {
                    row.Cells["colSerialNumberGridCustomer"].Value = intRow.ToString();
                    intRow++;
                }

                int intRowAdder1 = 0;
                if (udtCustomerList1.Count + udtCustomerList2.Count < 10)
                {
                    // Example: 6 customers give 4 padding rows; 10 or more customers give none.
                    intRowAdder1 = 10 - (udtCustomerList1.Count + udtCustomerList2.Count);
                }
                if (intRowAdder1 > 0)
                {
                    this.gridCustomer.Rows.Add(intRowAdder1);
                }

                // The padding rows come after every customer row, so the customer matching
                // strSelectedCustomer and its kind (ids repeat across the two databases) is found
                // before any null ID is read. It becomes the current cell: under Mono, Selected on
                // the rebuilt grid leaves row 0 selected as well, which SelectedCells[0] then reads.
                foreach (DataGridViewRow row in gridCustomer.Rows)
                {
                    if (row.Cells["ColCustomerId"].Value.ToString() == strSelectedCustomer && objManagerAddressable.isAddressablePanel(Convert.ToString(row.Cells["colPanelTypes"].Value)) == bIsAddressable)
                    {
                        gridCustomer.CurrentCell = row.Cells[1];
                        break;
                    }
                }
                // The click helper runs after the current cell has been moved, so it acts on the
                // restored customer. Any exception in this block leaves the grid as built up to
                // that point.
                gridCustomerCellClickHelper();
            }
            catch (Exception exc)
            {
            }
        }

        ///<summary>This function will checks input for first name , last name , city ,state and street1 and street. It ais only allowing
        ///alpha numeric value which may contains spaces in between,samething for street1 and street2 but with exception of few special characters.</summary>
        ///<param name="strTobeCheck">string to be checked.</param>
        /// <returns>returns 0 if succesful,otherwise returns -1</returns>
        private int inputChecker(string strTobeCheck)
        {
            try
            {
                // Letters, digits, whitespace and control characters pass, and the first other
                // character returns -1. For example, "Ann Lee" gives 0 and "Ann-Lee" gives -1. A
                // null input throws in ToCharArray and the catch returns -1; an empty string gives
                // 0.
                char[] charArray = strTobeCheck.ToCharArray();
                int int32CharArraySize = charArray.Length;
                for (int i = 0; i < int32CharArraySize; i++)
                {
                    if (!char.IsLetterOrDigit(charArray[i]) && !char.IsWhiteSpace(charArray[i]) && !char.IsControl(charArray[i]))
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception nNewCustomerException)
            {
                return -1;
            }
        }

        ///<summary>This function will checks input for first name , last name , city ,state and street1 and street. It ais only allowing
        ///alpha numeric value which may contains spaces in between,samething for street1 and street2 but with exception of few special characters.</summary>
        /// <param name="strTobeCheck">string to be checked </param>
        /// <returns>returns 0 if succesful,otherwise returns -1</returns>
        private int inputCheckerStreet(string strTobeCheck)
        {
            try
            {
                char[] charArray = strTobeCheck.ToCharArray();
                int int32CharArraySize = charArray.Length;
                for (int i = 0; i < int32CharArraySize; i++)
                {
                    // Besides letters, digits, whitespace and control characters, this allows - #
                    // / ^ _ , and character code 92, the backslash. For example, "12 Elm St #4"
                    // gives 0, while "12 Elm St." gives -1 because of the period.
                    if (!char.IsLetterOrDigit(charArray[i]) && !char.IsWhiteSpace(charArray[i]) &&
                        !char.IsControl(charArray[i]) && !charArray[i].Equals('-') && !charArray[i].Equals('#') &&
                        !charArray[i].Equals('/') && !charArray[i].Equals('^') && !charArray[i].Equals('_') && !charArray[i].Equals(',')
                        && (int)charArray[i] != 92)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception nNewCustomerStreetException)
            {
                return -1;
            }
        }

        ///<summary>This function will check the string to be allowing digits only.</summary>
        ///<param name="strTobeCheck">input string to be checked.</param>
        ///<returns name="returnValue">if string has digit only it return <bold>0</bold> otherwise <bold>-1</bold>.</returns>
        private int inputCheckerDigit(string strTobeCheck)
        {
            try
            {
                char[] charArray = strTobeCheck.ToCharArray();
                int int32CharArraySize = charArray.Length;
                for (int i = 0; i < int32CharArraySize; i++)
                {
                    // Only digits and control characters pass; char.IsDigit accepts any Unicode
                    // decimal digit, not only 0 to 9. For example, "12345" gives 0 and "1234-5"
                    // gives -1.
                    if (!char.IsDigit(charArray[i]) && !char.IsControl(charArray[i]))
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception nNewCustomerZipcodeException)
            {
                return -1;
            }

        }

        /// <summary>
        /// The same test as inputCheckerDigit but it also allows '-' and '+'. For example, "+1-555"
        /// gives 0 and "(555)" gives -1 because of the parentheses.
        /// </summary>
        private int inputCheckerDigitHyphen(string strTobeCheck)
        {
            try
            {
                char[] charArray = strTobeCheck.ToCharArray();
                int int32CharArraySize = charArray.Length;
                for (int i = 0; i < int32CharArraySize; i++)
                {
                    if (!char.IsDigit(charArray[i]) && !char.IsControl(charArray[i]) && !charArray[i].Equals('-') && !charArray[i].Equals('+'))
                    {
                        return -1;
                    }
                }
                return 0;
            }
            catch (Exception nNewCustomerZipcodeException)
            {
                return -1;
            }

        }

        public void checkCustomerInNetwork(string strCustId)
        {
            try
            {
                // Refresh repaints the form before the database call.
                this.Refresh();
                Honeywell.Zenvefen.PKPlus.Panel.Customer udtAddressableCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                Honeywell.Zenvefen.PKPackage.Panel.Customer udtConventionalCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
                // Convert.ToInt32 throws on text that is not a number, and the catch below then
                // leaves every control as it was.
                int customerId = Convert.ToInt32(strCustId);
                ArrayList listFromInUse = new ArrayList();
                int intResult = 0;

                // bIsAddressable decides which store is asked for the in-use entries of this id.
                if (!bIsAddressable)
                {
                    intResult = udtConventionalCustomer.GetInUseData(customerId, ref listFromInUse);
                }
                else
                {
                    intResult = udtAddressableCustomer.GetInUseData(customerId, ref listFromInUse);
                }
                // Only a result of 0 or 2 changes the controls; any other result leaves them
                // untouched.
                if (intResult == 0 || intResult == 2)
                {
                    // Any in-use entry locks the edit boxes, the city and state lists, the
                    // transfer, connection, backup, export and import menus and the delete button.
                    // It enables the write-access menu and shows a message-table text.
                    if (listFromInUse.Count > 0)
                    {
                        getWriteAccessToolStripMenuItem.Enabled = true;
                        tbxFirstName.Enabled = false;
                        tbxLastName.Enabled = false;
                        tbxStreet1.Enabled = false;
                        tbxStreet2.Enabled = false;
                        tbxZipCode.Enabled = false;
                        tbxPhone.Enabled = false;
                        cbxCity.Enabled = false;
                        cbxState.Enabled = false;
                        uploadDownLoadToolStripMenuItem1.Enabled = false;
                        connectionSettingsToolStripMenuItem.Enabled = false;

                        databseBackupToolStripMenuItem.Enabled = false;
                        ExportToolStripMenuItem.Enabled = false;
                        importAccountToolStripMenuItem.Enabled = false;
                        btnDelete.Enabled = false;

                        lblHelperToDisplayMessage.Text =udtMessages[743].ToString();
                    }
                    else
                    {
                        getWriteAccessToolStripMenuItem.Enabled = false;
                        tbxFirstName.Enabled = true;
                        tbxLastName.Enabled = true;
                        tbxStreet1.Enabled = true;
                        tbxStreet2.Enabled = true;
                        tbxZipCode.Enabled = true;
                        tbxPhone.Enabled = true;
                        cbxCity.Enabled = true;
                        cbxState.Enabled = true;
                        uploadDownLoadToolStripMenuItem1.Enabled = true;
                        connectionSettingsToolStripMenuItem.Enabled = true;

                        databseBackupToolStripMenuItem.Enabled = true;
                        ExportToolStripMenuItem.Enabled = true;
                        // When editing is unlocked, import and delete follow the enabled state of
                        // the new-customer button.
                        if (btnNewCustomer.Enabled)
                        {
                            importAccountToolStripMenuItem.Enabled = true;
                            btnDelete.Enabled = true;
                        }
                        else
                        {
                            importAccountToolStripMenuItem.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        lblHelperToDisplayMessage.Text =udtMessages[110].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        public void FillANNInfo(ref PkPlusReportLib.AnnInfo objAnnInfo)
        {
            // Each field is read from a static FACP field, so the result reflects whatever panel
            // data was last stored there. The primary annunciator flags are copied first, then the
            // Sec flags.
            objAnnInfo.bAnnIO = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnIO;
            objAnnInfo.bAnnLed = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnLed;
            objAnnInfo.bAnnRelay1 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay1;
            objAnnInfo.bAnnRelay2 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay2;
            objAnnInfo.bAnnRelay3 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay3;
            objAnnInfo.bAnnRelay4 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay4;
            objAnnInfo.bAnnRelay5 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay5;
            objAnnInfo.bAnnRelay6 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay6;
            objAnnInfo.bAnnRelay7 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay7;
            objAnnInfo.bAnnRelay8 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bAnnrelay8;
            objAnnInfo.bSecAnnIO = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnIO;
            objAnnInfo.bSecAnnLed = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnLed;
            objAnnInfo.bSecAnnRelay1 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay1;
            objAnnInfo.bSecAnnRelay2 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay2;
            objAnnInfo.bSecAnnRelay3 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay3;
            objAnnInfo.bSecAnnRelay4 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay4;
            objAnnInfo.bSecAnnRelay5 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay5;
            objAnnInfo.bSecAnnRelay6 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay6;
            objAnnInfo.bSecAnnRelay7 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay7;
            objAnnInfo.bSecAnnRelay8 = Honeywell.Zenvefen.PKPlus.Panel.FACP.bSecAnnrelay8;
        }
        public void generatePkPlusReports(string strConfigurationType)
        {
            try
            {
                try
                {
                    // The progress bar runs from 0 to 10; each finished step adds 2, so five steps
                    // fill it.
                    lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    progressBarMS5.Minimum = 0;
                    progressBarMS5.Maximum = 10;
                    progressBarMS5.Step = 2;
                    progressBarMS5.Visible = true;
                    progressBarMS5.Value = 0;

                    string strGetCurrentTime = "";
                    this.Refresh();
                    Report obj = new Report();
                    PkPlusReportLib.AnnInfo objAnnInfo = default(PkPlusReportLib.AnnInfo);
                   
                    int customerId = 0;
                    // The customer id is read from the row of the first selected cell.
                    // SelectedCells[0] throws when nothing is selected, and the general catch
                    // below then shows the error message.
                    int selectedRowNo = this.gridCustomer.SelectedCells[0].RowIndex;
                    customerId =Int32.Parse( this.gridCustomer.Rows[selectedRowNo].Cells["ColCustomerId"].Value.ToString());
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    string strErrMessage = "";

                    // By the handling below, -2 means the customer has no configuration, -1 means
                    // supporting files were not found and 0 means data is ready for the report. A
                    // -2 is handled here, before the customer lookup.
                    int intIntermediate = obj.catchCustomerDataAddressable(customerId, strConfigurationType, ref strErrMessage, ref strGetCurrentTime);


                    if (intIntermediate == -2)
                    {
                        MessageBox.Show("Configuration does not exist for the selected customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        progressBarMS5.Visible = false;
                        lblHelperToDisplayMessage.Text = "";
                        return;
                    }

                    Honeywell.Zenvefen.PKPlus.Panel.Customer fillCustomer = new Honeywell.Zenvefen.PKPlus.Panel.Customer();
                    // getCustomer fills fillCustomer for this id; a nonzero return ends the method
                    // here.
                    int returnIndex = fillCustomer.getCustomer(ref fillCustomer, customerId);
                    progressBarMS5.Value = progressBarMS5.Value + 2;
                    if (returnIndex != 0)
                    {
                        return;
                    }
                    System.DateTime CurrentDateAndTime = System.DateTime.Now;
                    // The culture-formatted date text has its slashes and colons replaced with
                    // underscores so that it can go in a file name; d/m/y h:m:s becomes d_m_y
                    // h_m_s.
                    string strCurrentDate = Convert.ToString(CurrentDateAndTime);
                    string strCurrentDatePdf = strCurrentDate.Replace("/", "_");
                    string strCurrentDateAndTimePdf = strCurrentDatePdf.Replace(":", "_");

                    // The configuration time returned by catchCustomerDataAddressable goes through
                    // the same replacement.
                    string strTimeAtWhichReportWasConfigured = Convert.ToString(strGetCurrentTime);
                    string strDateAndTimeAtWhichReportWasConfigured = strTimeAtWhichReportWasConfigured.Replace("/", "_");
                    string strDateAndTimePdfWhichReportWasConfigured = strDateAndTimeAtWhichReportWasConfigured.Replace(":", "_");


                    
                    switch (intIntermediate)
                    {
                        case -1:
                            MessageBox.Show("Application could not find supporting files. Application cannot continue.  " + strErrMessage, "FS-Tools Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            boolErrorOccured = true;
                            progressBarMS5.Visible = false;
                            lblHelperToDisplayMessage.Text = "";
                            break;

                        case 0:
                            // The output folder is created if it is missing;
                            // Directory.CreateDirectory also creates any missing parent folders.
                            DirectoryInfo directoryInfo = new DirectoryInfo("C:\\FS-Tools\\ReportsAddressable\\PDFs");

                            if (!directoryInfo.Exists)
                            {
                                Directory.CreateDirectory("C:\\FS-Tools\\ReportsAddressable\\PDFs");
                            }
                            progressBarMS5.Value = progressBarMS5.Value + 2;
                            bool boolAddressableReportSuccess = true;
                            try
                            {
                                try
                                {
                                    FillANNInfo(ref objAnnInfo);

                                    // Panel types containing any of the three stored type strings
                                    // use GenerateLatestConfigurationReport, and all others use
                                    // GenerateReport. The file name joins first name,
                                    // configuration time and current time with underscores.
                                    if (fillCustomer.PanelType.Contains(str954Pt) || fillCustomer.PanelType.Contains(str198Pt) || fillCustomer.PanelType.Contains(str50Pt))
                                    {
                                        boolAddressableReportSuccess = PkPlusReports.PkPlusReportLib.GenerateLatestConfigurationReport(Report.strXMLFileName, "C:\\FS-Tools\\ReportsAddressable\\PDFs\\" + fillCustomer.FirstName + "_" + strDateAndTimePdfWhichReportWasConfigured + "_" + strCurrentDateAndTimePdf + ".pdf", objAnnInfo, fillCustomer.PanelType);
                                    }
                                    else
                                    {
                                        boolAddressableReportSuccess = PkPlusReports.PkPlusReportLib.GenerateReport(Report.strXMLFileName, "C:\\FS-Tools\\ReportsAddressable\\PDFs\\" + fillCustomer.FirstName + "_" + strDateAndTimePdfWhichReportWasConfigured + "_" + strCurrentDateAndTimePdf + ".pdf", objAnnInfo, fillCustomer.PanelType);
                                    }

                                }
                                catch (Exception reportException)
                                {
                                    // A report error is rethrown to the handlers outside, which
                                    // skips the XML deletion. A TypeInitializationException is
                                    // caught just below; an IOException or any other exception is
                                    // caught further out.
                                    throw reportException;
                                }

                                progressBarMS5.Value = progressBarMS5.Value + 2;
                                try
                                {
                                    // The intermediate XML at Report.strXMLFileName is deleted
                                    // whether or not the report succeeded. Only an IOException
                                    // during the deletion is ignored.
                                    System.IO.FileInfo fileDeletion = new System.IO.FileInfo(Report.strXMLFileName);
                                    fileDeletion.Delete();
                                    progressBarMS5.Value = progressBarMS5.Value + 2;
                                }
                                catch (IOException io)
                                {

                                }

                                // The failure message comes after the deletion, so the XML is gone
                                // even when no PDF was produced.
                                if (!boolAddressableReportSuccess)
                                {
                                    MessageBox.Show("Problem generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    progressBarMS5.Visible = false;
                                    lblHelperToDisplayMessage.Text = "";
                                    return;
                                }
                            }
                            catch (TypeInitializationException tie)
                            {
                                // Shown when the report library or a type it uses fails to
                                // initialise; the method then goes on to hide the progress bar.
                                MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            break;
                    }
                }
                catch (IOException io)
                {
                    // An IOException, for example when the target PDF is already open, shows the
                    // exception text and then a fixed explanation. It also hides the progress bar
                    // and re-enables the form.
                    MessageBox.Show(io.Message.ToString(), "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MessageBox.Show("Report  is already opened for current customer or IO Problem occured during generating report for current customer.", "FS-Tools Reports", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                    this.Enabled = true;
                }
                catch (Exception ex)
                {
                    // Any other failure, including a missing selection or an id that is not a
                    // number, re-enables the form and shows a general error.
                    this.Enabled = true;
                    MessageBox.Show("FS-Tools unable to generate report file for selected customer.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    progressBarMS5.Visible = false;
                    lblHelperToDisplayMessage.Text = "";
                }
                // On the normal path the progress bar and the status text are cleared after the
                // switch.
                progressBarMS5.Visible = false;
                lblHelperToDisplayMessage.Text = "";
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("FS-Tools found some file missing or corrupt. Operation can not be performed.\nPlease repair the FS-Tools from installation setup.", strPS_Tools, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        ///<summary>This function is calling on button click event for saved configuration</summary>    
        ///<param name="sender">mandatory</param>
        /// <param name="e">mandatory</param>
        private void savedConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A conventional customer gets the conventional report, as the other report handlers
            // choose by panel type.
            if (!bIsAddressable)
            {
                generateMS5Reports("Saved", 0);
                return;
            }
            // The configuration rows are written for type 0, the value at the program's start; a
            // print run before leaves its own type set, as the other report handlers set theirs.
            Honeywell.Zenvefen.PKPlus.Panel.FACP.iReportType = 0;
            // "Saved" is passed on to catchCustomerDataAddressable as the configuration type.
            generatePkPlusReports("Saved");
        }

        #endregion
        #endregion
    }
}
