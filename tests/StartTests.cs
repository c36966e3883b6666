using System.Linq;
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
                var menus = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Name).ToList();
                foreach (string strMenu in new[] { "fileToolStripMenuItem", "uploadDownloadToolStripMenuItem", "reportsToolStripMenuItem", "toolsToolStripMenuItem", "helpToolStripMenuItem" })
                {
                    Assert.Contains(strMenu, menus);
                }

                var grid = (DataGridView)form.Controls.Find("gridCustomer", true).Single();
                foreach (string strColumn in new[] { "colSerialNumberGridCustomer", "ColFirstNameGridCustomer", "ColLastNameGridCustomer",
                    "ColStreet1GridCustomer", "ColStreet2GridCustomer", "ColCityGridCustomer", "ColStrateGridCustomer", "ColZipCodeGridCustomer",
                    "ColPhoneNumberGridCustomer", "ColCustomerId", "colPanelTypes", "colVersionTypes" })
                {
                    Assert.NotNull(grid.Columns[strColumn]);
                }
            }
        }
    }
}
