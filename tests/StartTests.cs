/*
 * Checks that the customer window builds with its top-level menus and customer grid columns. It
 * also checks that its Get Write Access handler puts this machine ahead of an existing entry in a
 * customer's in-use list. The second test stores a customer, registers "OTHER-PC" as a user, and
 * builds the form without showing it. It then selects a grid row holding the customer's id and
 * calls the private click handler by reflection, before reading the list back and deleting the
 * customer.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        // Program.Main runs new CustomerDetail(); the form is built as Main builds it but not shown,
        // since its Load reads the databases.
        [Fact]
        public void MainWindowHasItsMenusAndCustomerGrid()
        {
            using (var form = new CustomerDetail())
            {
                // Only the top-level item names are gathered, and Contains tolerates extra menus.
                var menus = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Name).ToList();
                foreach (string strMenu in new[] { "fileToolStripMenuItem", "uploadDownloadToolStripMenuItem", "reportsToolStripMenuItem", "toolsToolStripMenuItem", "helpToolStripMenuItem" })
                {
                    Assert.Contains(strMenu, menus);
                }

                // Find searches nested controls too, and Single fails the test if the grid is
                // missing or duplicated.
                var grid = (DataGridView)form.Controls.Find("gridCustomer", true).Single();
                foreach (string strColumn in new[] { "colSerialNumberGridCustomer", "ColFirstNameGridCustomer", "ColLastNameGridCustomer",
                    "ColStreet1GridCustomer", "ColStreet2GridCustomer", "ColCityGridCustomer", "ColStrateGridCustomer", "ColZipCodeGridCustomer",
                    "ColPhoneNumberGridCustomer", "ColCustomerId", "colPanelTypes", "colVersionTypes" })
                {
                    // The name indexer yields null for a missing column, so this assert catches
                    // it.
                    Assert.NotNull(grid.Columns[strColumn]);
                }
            }
        }

        // Get Write Access on the selected row puts this machine first in the customer's in-use
        // list and marks the entry as expected for Configure.
        [Fact]
        public void GetWriteAccessPutsThisMachineFirstInTheInUseList()
        {
            // Runs ConventionalTests' static constructor, which happens at most once per app
            // domain, before any database call below.
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
            var objCustomer = new Honeywell.Zenvefen.PKPackage.Panel.Customer();
            // GUID hex characters give each run a distinct name and phone.
            objCustomer.FirstName = "Wa" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            Assert.Equal(0, objCustomer.SaveCustomer());
            // OTHER-PC goes in first, so the expected order at the end shows this machine placed
            // ahead of it.
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(objCustomer.CustomerID, "OTHER-PC"));
            using (var form = new CustomerDetail())
            {
                var grid = (DataGridView)form.Controls.Find("gridCustomer", true).Single();
                int intRow = grid.Rows.Add();
                grid["ColCustomerId", intRow].Value = objCustomer.CustomerID.ToString();
                grid["ColCustomerId", intRow].Selected = true;
                // This is a static field, so the value stays set for later tests in the process.
                CustomerDetail.bIsAddressable = false;
                typeof(CustomerDetail).GetMethod("getWriteAccessToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.True((bool)typeof(CustomerDetail).GetField("boolCheckWriteAccess", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            }
            ArrayList arlInUse = new ArrayList();
            Assert.Equal(0, objCustomer.GetInUseData(objCustomer.CustomerID, ref arlInUse));
            // The ArrayList is compared element by element, so order matters.
            Assert.Equal(new object[] { Environment.MachineName, "OTHER-PC" }, arlInUse.ToArray());
            Assert.Equal(0, objCustomer.DeleteCustomer(objCustomer.CustomerID));
        }
    }
}
