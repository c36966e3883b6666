using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Xunit;
using ConvCustomer = Honeywell.Zenvefen.PKPackage.Panel.Customer;
using AddrCustomer = Honeywell.Zenvefen.PKPlus.Panel.Customer;

namespace Tests
{
    // The main window (CustomerDetail) as Program.Main starts it: shown so Load fills the customer
    // grid from both databases; its buttons run through their handlers.
    public class MainWindowTests
    {
        static MainWindowTests()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        static string NewName(string strPrefix)
        {
            return strPrefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // Fresh databases (make-databases.sh) in a new folder of the given prefix; the folder.
        static string FreshDatabases(string strPrefix)
        {
            string strDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), NewName(strPrefix));
            string strScript = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "Honeywell.Zenvefen", "Database", "make-databases.sh");
            System.Diagnostics.Process.Start("sh", "\"" + strScript + "\" \"" + strDir + "\"").WaitForExit();
            return strDir;
        }

        static CustomerDetail Open()
        {
            CustomerDetail form = new CustomerDetail();
            Ui.Answering(DialogResult.OK, () => form.Show());
            return form;
        }

        static DataGridView Grid(CustomerDetail form)
        {
            return (DataGridView)Ui.Field(form, "gridCustomer");
        }

        static T Control<T>(CustomerDetail form, string strName)
        {
            return (T)Ui.Field(form, strName);
        }

        // The row of the customer with the given first name, or -1.
        static int RowOf(CustomerDetail form, string strFirstName)
        {
            DataGridViewRow row = Grid(form).Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["ColFirstNameGridCustomer"].Value) == strFirstName);
            return row == null ? -1 : row.Index;
        }

        // A click on the row, as the grid's CellClick event runs it (the click selects that row only).
        static void ClickRow(CustomerDetail form, int intRow)
        {
            Grid(form).ClearSelection();
            Grid(form).CurrentCell = Grid(form)["ColFirstNameGridCustomer", intRow];
            Ui.Call(form, "gridCustomer_CellClick", null, new DataGridViewCellEventArgs(1, intRow));
        }

        static int AddConventional(string strFirstName)
        {
            ConvCustomer objCustomer = new ConvCustomer { FirstName = strFirstName, PhoneNumber = "5551234", PanelType = "5/10 Zones Conv." };
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer.CustomerID;
        }

        static int AddAddressable(string strFirstName, string strPanelType = "FacpES50")
        {
            AddrCustomer objCustomer = new AddrCustomer { FirstName = strFirstName, PhoneNumber = "5554321", PanelType = strPanelType, Version = "1.0" };
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer.CustomerID;
        }

        static AddrCustomer[] AddressableCustomers()
        {
            ArrayList arlCustomers = new ArrayList();
            new AddrCustomer().getCustomer(ref arlCustomers);
            return arlCustomers.Cast<AddrCustomer>().ToArray();
        }

        // Job: Load lists the customers of both databases, each with its panel type.
        [Fact]
        public void Load_ListsConventionalAndAddressableCustomers()
        {
            string strConv = NewName("Conv"), strAddr = NewName("Addr");
            AddConventional(strConv);
            AddAddressable(strAddr);
            CustomerDetail form = Open();
            try
            {
                Assert.Equal("5/10 Zones Conv.", Grid(form)["colPanelTypes", RowOf(form, strConv)].Value);
                Assert.Equal("FacpES50", Grid(form)["colPanelTypes", RowOf(form, strAddr)].Value);
                Assert.EndsWith(" " + (AddressableCustomers().Length + ConventionalCount()), Control<Label>(form, "txtNoCustomers").Text);
            }
            finally { form.Close(); }
        }

        static int ConventionalCount()
        {
            ArrayList arlCustomers = new ArrayList();
            Assert.Equal(0, new ConvCustomer().getCustomer(ref arlCustomers));
            return arlCustomers.Count;
        }

        // Job: New, fill the fields, Save. A refused input (a sign in the first name) is not
        // saved; accepted input is saved to the addressable database and selected in the grid.
        [Fact]
        public void NewCustomer_RefusedInputIsNotSaved_ValidInputIsSaved()
        {
            AddConventional(NewName("Conv"));
            CustomerDetail form = Open();
            try
            {
                string strName = NewName("New");
                Ui.Click(form, "btnNewCustomer_Click");
                Control<TextBox>(form, "tbxFirstName").Text = strName + "$";
                Control<TextBox>(form, "tbxPhone").Text = "555-0100";
                Control<ComboBox>(form, "cmbPanelType").Text = "FacpES200";
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                Assert.DoesNotContain(AddressableCustomers(), c => c.FirstName.StartsWith(strName));

                Control<TextBox>(form, "tbxFirstName").Text = strName;
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                AddrCustomer objSaved = AddressableCustomers().Single(c => c.FirstName == strName);
                Assert.Equal("FacpES200", objSaved.PanelType);
                Assert.Equal("555-0100", objSaved.PhoneNumber);
                Assert.Equal(strName, Grid(form)["ColFirstNameGridCustomer", Grid(form).SelectedCells[0].RowIndex].Value);
            }
            finally { form.Close(); }
        }

        static AddrCustomer Addressable(int intCustomerId)
        {
            AddrCustomer objCustomer = new AddrCustomer();
            Assert.Equal(0, objCustomer.getCustomer(ref objCustomer, intCustomerId));
            return objCustomer;
        }

        // Job: edit the selected customer and Save; edit again and Cancel, which shows the saved
        // values and leaves the database as it is.
        [Fact]
        public void EditSave_ThenCancel_KeepsTheSavedValues()
        {
            string strName = NewName("Edit");
            int intId = AddAddressable(strName);
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strName));
                Control<TextBox>(form, "tbxLastName").Text = "Smith";
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                Assert.Equal("Smith", Addressable(intId).LastName);

                Control<TextBox>(form, "tbxLastName").Text = "Jones";
                Ui.Click(form, "btnCancelOnCustomer_Click");
                Assert.Equal("Smith", Control<TextBox>(form, "tbxLastName").Text);
                Assert.Equal("Smith", Addressable(intId).LastName);
            }
            finally { form.Close(); }
        }

        // Job: one mouse click on another customer's row (the grid's own mouse handling, which under
        // Mono raises CellClick before it selects the row) makes that customer the selected one.
        [Fact]
        public void OneClickOnAnotherRow_SelectsThatCustomer()
        {
            string strA = NewName("ClkA"), strB = NewName("ClkB");
            AddAddressable(strA);
            int intIdB = AddAddressable(strB);
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strA));
                DataGridView grid = Grid(form);
                grid.FirstDisplayedScrollingRowIndex = RowOf(form, strB);
                System.Drawing.Rectangle rect = grid.GetCellDisplayRectangle(1, RowOf(form, strB), false);
                MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, rect.X + 5, rect.Y + 5, 0);
                Ui.Call(grid, "OnMouseDown", args);
                Ui.Call(grid, "OnMouseUp", args);
                Assert.Equal(intIdB, CustomerDetail.intCustId);
                Assert.Equal(intIdB.ToString(), Ui.Field(form, "strSelectedCustomer"));
                Assert.Equal(strB, Control<TextBox>(form, "tbxFirstName").Text);
            }
            finally { form.Close(); }
        }

        // Job: Show All after a click on another customer, then Delete, deletes the customer shown;
        // Delete again deletes the row the reload shows then, and the next reload shows the row above.
        // The two customers, one of each kind, share the highest id of both databases (ids repeat
        // across them): the last two rows, after two others.
        [Fact]
        public void ShowAllAfterAClick_Delete_DeletesTheCustomerShown()
        {
            string strAddr = NewName("Pair"), strConv = NewName("Pair");
            AddAddressable(NewName("Fill"));
            AddConventional(NewName("Fill"));
            int intAddrId = AddAddressable(strAddr), intConvId = AddConventional(strConv);
            while (intAddrId < intConvId)
                intAddrId = AddAddressable(strAddr = NewName("Pair"));
            while (intConvId < intAddrId)
                intConvId = AddConventional(strConv = NewName("Pair"));
            CustomerDetail form = Open();
            try
            {
                string strLast = RowOf(form, strAddr) > RowOf(form, strConv) ? strAddr : strConv;
                string strAbove = strLast == strAddr ? strConv : strAddr;
                Control<ComboBox>(form, "cbxFindOnCustomer").SelectedIndex = 0;
                Control<TextBox>(form, "tbxSearchOnCustomer").Text = strLast;
                Ui.Click(form, "btnSearch_Click");
                ClickRow(form, RowOf(form, strLast));
                Ui.Click(form, "btnShowAll_Click");
                Assert.Equal(strLast, Control<TextBox>(form, "tbxFirstName").Text);
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
                Assert.Equal(-1, RowOf(form, strLast));
                Assert.Equal(strAbove, Control<TextBox>(form, "tbxFirstName").Text);
                int intRow = RowOf(form, strAbove);
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
                Assert.Equal(-1, RowOf(form, strAbove));
                Assert.Equal(Grid(form)["ColFirstNameGridCustomer", intRow - 1].Value, Control<TextBox>(form, "tbxFirstName").Text);
            }
            finally { form.Close(); }
        }

        // Job: Duplicate starts a new customer from the selected one's fields; Save stores the copy.
        // Delete (answered Yes) removes a customer from its own database: the addressable copy and
        // a conventional customer.
        [Fact]
        public void Duplicate_SavesACopy_Delete_RemovesAddressableAndConventional()
        {
            string strName = NewName("Dup"), strConv = NewName("Del");
            AddAddressable(strName);
            int intConvId = AddConventional(strConv);
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strName));
                Ui.Click(form, "btnDuplicate_Click");
                Control<TextBox>(form, "tbxFirstName").Text = strName + "Copy";
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                AddrCustomer objCopy = AddressableCustomers().Single(c => c.FirstName == strName + "Copy");
                Assert.Equal("5554321", objCopy.PhoneNumber);
                Assert.Equal("FacpES50", objCopy.PanelType);

                ClickRow(form, RowOf(form, strName + "Copy"));
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
                Assert.DoesNotContain(AddressableCustomers(), c => c.FirstName == strName + "Copy");
                Assert.Equal(-1, RowOf(form, strName + "Copy"));

                ClickRow(form, RowOf(form, strConv));
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
                ConvCustomer objGone = new ConvCustomer();
                Assert.NotEqual(0, objGone.getCustomer(ref objGone, intConvId));
                Assert.Equal(-1, RowOf(form, strConv));
            }
            finally { form.Close(); }
        }

        // Job: Search shows only the rows whose chosen field contains the text; Show All lists
        // every customer again. Next 10 / Previous 10 scroll the list by ten rows (the row a click at
        // the top of the list reaches) and keep the customer the fields and Delete act on. A Save
        // while paged reloads the list from its top: Previous 10 then stays there.
        [Fact]
        public void Search_ShowAll_Next10_Previous10()
        {
            string strName = NewName("Find");
            AddConventional(strName);
            AddAddressable(strName.ToLower() + "x");
            while (ConventionalCount() < 40)
                AddConventional(NewName("Fill"));
            CustomerDetail form = Open();
            try
            {
                Control<ComboBox>(form, "cbxFindOnCustomer").SelectedIndex = 0;
                Control<TextBox>(form, "tbxSearchOnCustomer").Text = strName;
                Ui.Click(form, "btnSearch_Click");
                var visible = Grid(form).Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["ColFirstNameGridCustomer"].Value).ToArray();
                Assert.Equal(new[] { strName, strName.ToLower() + "x" }.OrderBy(s => s), visible.Cast<string>().OrderBy(s => s));

                Ui.Click(form, "btnShowAll_Click");
                Assert.All(Grid(form).Rows.Cast<DataGridViewRow>(), r => Assert.True(r.Visible));
                Assert.Equal(AddressableCustomers().Length + ConventionalCount(), Grid(form).Rows.Cast<DataGridViewRow>().Count(r => r.Cells["ColCustomerId"].Value != null));

                ClickRow(form, 0);
                Ui.Click(form, "btnNext10_Click");
                Assert.Equal(10, Grid(form).HitTest(1, Grid(form).ColumnHeadersHeight + 2).RowIndex);
                Assert.Equal(0, Grid(form).SelectedCells[0].RowIndex);
                Ui.Click(form, "btnPrevious10_Click");
                Assert.Equal(0, Grid(form).HitTest(1, Grid(form).ColumnHeadersHeight + 2).RowIndex);
                Ui.Click(form, "btnNext10_Click");
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                Ui.Click(form, "btnPrevious10_Click");
                Assert.Equal(0, Grid(form).HitTest(1, Grid(form).ColumnHeadersHeight + 2).RowIndex);
            }
            finally { form.Close(); }
        }

        // Job: a start with no customers (fresh databases), New, Save: Search is offered once a
        // customer exists.
        [Fact]
        public void FirstCustomerSaved_IntoAnEmptyDatabase_EnablesSearch()
        {
            string strDir = FreshDatabases("empty");
            string strConv = System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathConventional"];
            string strAddr = System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathAddressable"];
            AddressableDbFixture.SetSettings("DownloadDBPathConventional", "Data Source=" + strDir + "/Database/ConfigureDB_Conventional.mdb;",
                "DownloadDBPathAddressable", "Data Source=" + strDir + "/Database/ConfigureDB_Addressable.mdb;");
            CustomerDetail form = null;
            try
            {
                form = Open();
                Assert.False(Control<Button>(form, "btnSearch").Enabled);
                Ui.Click(form, "btnNewCustomer_Click");
                Control<TextBox>(form, "tbxFirstName").Focus();
                Control<TextBox>(form, "tbxFirstName").Text = "Anna";
                Assert.True(Control<Button>(form, "btnSaveOnCustomer").Enabled);
                Ui.Answering(DialogResult.OK, () => Ui.Click(form, "btnSaveOnCustomer_Click"));
                Assert.Equal("Anna", Control<TextBox>(form, "tbxFirstName").Text);
                Assert.True(Control<Button>(form, "btnSearch").Enabled);
            }
            finally
            {
                if (form != null) form.Close();
                AddressableDbFixture.SetSettings("DownloadDBPathConventional", strConv, "DownloadDBPathAddressable", strAddr);
                System.IO.Directory.Delete(strDir, true);
            }
        }

        // Job: Duplicate, then Cancel: Panel Type and Version are locked again, as for the customer shown.
        [Fact]
        public void DuplicateThenCancel_LocksPanelTypeAndVersion()
        {
            string strName = NewName("Cncl");
            AddAddressable(strName, "FacpES200");
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strName));
                Ui.Click(form, "btnDuplicate_Click");
                Assert.True(Control<ComboBox>(form, "cmbPanelType").Enabled && Control<Button>(form, "btnCancelOnCustomer").Enabled);
                Ui.Click(form, "btnCancelOnCustomer_Click");
                Assert.False(Control<ComboBox>(form, "cmbPanelType").Enabled);
                Assert.False(Control<ComboBox>(form, "cmbVersions").Enabled);
            }
            finally { form.Close(); }
        }

        // Job: the main window laid out for a screen larger than its 1024x768 design (xvfb-run's
        // 1280x1024): each button lies within the screen, all a maximized window can show, and is what
        // a click at its centre reaches. (The maximizing is the window manager's: xvfb-run has none.)
        [Fact]
        public void Buttons_LieOnTheScreen_AClickAtTheirCentreReachesThem()
        {
            CustomerDetail form = Open();
            try
            {
                System.Drawing.Rectangle rctScreen = new System.Drawing.Rectangle(System.Drawing.Point.Empty, Screen.PrimaryScreen.WorkingArea.Size);
                foreach (string strName in new[] { "btnNewCustomer", "btnDuplicate", "btnDelete", "btnConfigureOnCustomer", "btnSearch", "btnShowAll", "btnPrevious10", "btnNext10" })
                {
                    Button btn = Control<Button>(form, strName);
                    System.Drawing.Rectangle rct = form.RectangleToClient(btn.RectangleToScreen(btn.ClientRectangle));
                    Assert.True(rctScreen.Contains(rct), strName + " at " + rct);
                    Assert.Equal(strName, Ui.ControlAtCentre(form, btn, GetChildAtPointSkip.None).Name);
                }
            }
            finally { form.Close(); }
        }

        // Runs Configure on the customer's row (null: on the selected one): SelectConfiguration is
        // answered with the given choice (an index or an item); the configuration screen that opens
        // is read (label or fields, or by read) and closed.
        static string Configure(CustomerDetail form, string strName, object objChoice, Func<Form, string> read = null)
        {
            string strOpened = null;
            if (strName != null)
                ClickRow(form, RowOf(form, strName));
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form objOpen in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Modal))
                {
                    if (objOpen is SelectConfiguration)
                    {
                        ComboBox cbxConfigType = ((SelectConfiguration)objOpen).cbxConfigType;
                        cbxConfigType.SelectedIndex = objChoice is int ? (int)objChoice : cbxConfigType.Items.IndexOf(objChoice);
                        Ui.Click(objOpen, "btnOK_Click");
                    }
                    else
                    {
                        if (read != null && (objOpen is Honeywell.Zenvefen.PKPlus.GUI.SystemInformation || objOpen is PanelConfigutaion))
                            strOpened = read(objOpen);
                        else if (objOpen is Honeywell.Zenvefen.PKPlus.GUI.SystemInformation)
                            strOpened = Ui.Field(objOpen, "iCustomerId") + " " + Ui.Field(objOpen, "strSelectedConfig");
                        else if (objOpen is PanelConfigutaion)
                            strOpened = ((Label)Ui.Field(objOpen, "lblCustomerOninformationPanel")).Text + "|" + ((Label)Ui.Field(objOpen, "lblConfigType")).Text;
                        objOpen.BeginInvoke(new Action(() => objOpen.DialogResult = DialogResult.No));
                    }
                }
            };
            timer.Start();
            try { Ui.Click(form, "btnConfigureOnCustomer_Click"); }
            finally { timer.Stop(); timer.Dispose(); }
            return strOpened;
        }

        // Job: Configure opens the configuration chosen in SelectConfiguration, on the addressable
        // screen (SystemInformation) or the conventional one (PanelConfigutaion).
        [Fact]
        public void Configure_OpensTheChosenConfigurationScreen()
        {
            string strAddr = NewName("CfgA"), strConv = NewName("CfgC");
            int intAddrId = AddAddressable(strAddr);
            AddConventional(strConv);
            CustomerDetail form = Open();
            try
            {
                Assert.Equal(intAddrId + " Factory Default", Configure(form, strAddr, 0));
                Assert.Equal("Customer :" + strConv + " |Configuration :Factory Default", Configure(form, strConv, 0));
            }
            finally { form.Close(); }
        }

        // Job: a customer selected, Next 10, Configure: that customer is configured and recorded as
        // the last configured one (File > Exit keeps it for the next start).
        [Fact]
        public void Next10_ThenConfigure_RecordsTheSelectedCustomer()
        {
            string strName = NewName("Page");
            int intId = AddAddressable(strName);
            AddAddressable(NewName("Fill"));
            do AddConventional(NewName("Fill"));
            while (ConventionalCount() < 40);
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strName));
                Ui.Click(form, "btnNext10_Click");
                Assert.Equal(intId + " Factory Default", Configure(form, null, 0));
                Assert.Equal(intId, Ui.Field(form, "intLastConfiguredCustId"));
            }
            finally { form.Close(); }
        }

        // Job: Configure from a template saved for the customer's panel revision: SelectConfiguration
        // lists it, and the addressable and the conventional screen open with the template's values.
        [Fact]
        public void Configure_FromASavedTemplate_ShowsTheTemplatesValues()
        {
            string strAddr = NewName("TplA"), strConv = NewName("TplC"), strTemplate = NewName("Tpl");
            AddAddressable(strAddr, "FacpES200");
            int intConvId = AddConventional(strConv);
            // The first start upgrades the database, which rebuilds the addressable templates.
            CustomerDetail form = Open();
            try
            {
                var objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
                var objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(5, 1);
                objFacp.intRevisionID = 8;
                Assert.Equal(0, objManager.getFeatureValueMap(8));
                objManager.fillFacpWithFactoryDefaults(ref objFacp);
                objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue = "LOBBY";
                Assert.Equal(0, objManager.addTemplateData(0, 8, strTemplate, ref objFacp));
                var objConvFacp = new Honeywell.Zenvefen.PKPackage.Panel.FACP { PanelRevisionText = "5/10 Zones Conv.", intRevisionID = 1 };
                Assert.Equal(0, new Honeywell.Zenvefen.PKPackage.Panel.Manager().getData(intConvId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.TEST, "Factory Default", ref objConvFacp));
                objConvFacp.ConfigData.inputOutput.zone[2].zoneDescription.strFeatureValue = "Hall";
                // As Save as Template on the conventional screen saves it (SaveAsTemplate.btnSave_Click).
                Assert.Equal(0, Ui.Call(new Honeywell.Zenvefen.PKPackage.Panel.Manager(), "addData", intConvId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.Template, strTemplate, objConvFacp));
                Assert.Equal(strTemplate + " LOBBY", Configure(form, strAddr, strTemplate, f => Ui.Field(f, "strSelectedConfig") + " " + Honeywell.Zenvefen.PKPlus.GUI.SystemInformation.objFacp.deviceConfigData.detector[0].CustomLabel.strFeatureValue));
                Assert.Equal("Configuration :" + strTemplate + " Hall", Configure(form, strConv, strTemplate, f => ((Label)Ui.Field(f, "lblConfigType")).Text + " " + ((PanelConfigutaion)f).gridZoneFirstFive["ColumnCustomlabel", 2].Value));
            }
            finally { form.Close(); }
        }

        // Job: Configure on a customer another workstation holds, on a local database: the message
        // is shown and the main window closes; the handler ends there (no configuration is offered).
        [Fact]
        public void Configure_OnACustomerHeldElsewhere_ClosesTheMainWindow()
        {
            string strName = NewName("Held");
            int intId = AddAddressable(strName);
            Assert.Equal(0, new AddrCustomer().addCustomerToInUseCustData(intId, "OTHERPC"));
            CustomerDetail form = Open();
            bool blnOffered = false;
            try
            {
                ClickRow(form, RowOf(form, strName));
                Ui.Dialogs(() => Ui.Click(form, "btnConfigureOnCustomer_Click"), f =>
                {
                    blnOffered |= f is SelectConfiguration;
                    f.DialogResult = f is SelectConfiguration ? DialogResult.Cancel : DialogResult.OK;
                });
                Assert.False(blnOffered);
                Assert.False(form.Visible);
            }
            finally
            {
                form.Close();
                Honeywell.Zenvefen.PKPackage.IO.IOManager.writeConfigSettings("NetworkDB", "");
            }
        }

        static int Rows(string strDbKey, string strSql)
        {
            string strPath = System.Configuration.ConfigurationManager.AppSettings[strDbKey].Substring(12).TrimEnd(';').Replace('\\', '/');
            return Convert.ToInt32(AddressableDbFixture.NewDb(strPath).ExecuteScalar(strSql, System.Data.CommandType.Text));
        }

        // Job: Delete (answered Yes) deletes the customer with its configuration and uploads, in the
        // addressable and in the conventional database.
        [Fact]
        public void Delete_RemovesTheCustomersConfigurationAndUploads()
        {
            string strAddr = NewName("DelA"), strConv = NewName("DelC");
            int intAddrId = AddAddressable(strAddr, "FacpES200"), intConvId = AddConventional(strConv);
            var objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            var objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            Assert.Equal(0, objManager.getFeatureValueMap(8));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            Assert.Equal(0, objManager.insertConfigurationData(intAddrId, "Saved", Honeywell.Zenvefen.PKPlus.Panel.FACPType.Configuration, null, ref objFacp));
            objFacp.historyData.historyEvents.Add("FIRE ALARM LOBBY 01/02/2024");
            Assert.Equal(1, objManager.insertUploadinfo(intAddrId, objManager.getUploadTypeId("History"), objFacp));
            var objConvManager = new Honeywell.Zenvefen.PKPackage.Panel.Manager();
            var objConvFacp = new Honeywell.Zenvefen.PKPackage.Panel.FACP { PanelRevisionText = "5/10 Zones Conv.", intRevisionID = 1 };
            Assert.Equal(0, objConvManager.getData(intConvId, Honeywell.Zenvefen.PKPackage.Panel.FACPType.TEST, "Factory Default", ref objConvFacp));
            Assert.Equal(0, objConvManager.addConfigurationData(intConvId, "Saved", ref objConvFacp));
            Assert.Equal(0, objConvManager.AddTimeDateDataToDB(intConvId, 3, "", "", ref objConvFacp));
            CustomerDetail form = Open();
            try
            {
                ClickRow(form, RowOf(form, strAddr));
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
                ClickRow(form, RowOf(form, strConv));
                Ui.Answering(DialogResult.Yes, () => Ui.Click(form, "btnDelete_Click"));
            }
            finally { form.Close(); }
            Assert.Equal(0, Rows("DownloadDBPathAddressable", "SELECT Count(*) FROM CustomerInfo WHERE CustomerId = " + intAddrId));
            Assert.Equal(0, Rows("DownloadDBPathAddressable", "SELECT Count(*) FROM ConfigDetails WHERE CustomerId = " + intAddrId));
            Assert.Equal(0, Rows("DownloadDBPathAddressable", "SELECT Count(*) FROM UploadInfo WHERE CustomerId = " + intAddrId));
            Assert.Equal(0, Rows("DownloadDBPathConventional", "SELECT Count(*) FROM Customer WHERE lngCustomerID = " + intConvId));
            Assert.Equal(0, Rows("DownloadDBPathConventional", "SELECT Count(*) FROM Configuration WHERE lngCustomerID = " + intConvId));
            Assert.Equal(0, Rows("DownloadDBPathConventional", "SELECT Count(*) FROM UploadedData WHERE lngCustomerID = " + intConvId));
        }

        static string[] TemplateNames(Honeywell.Zenvefen.PKPlus.Panel.Manager objManager, int intRevision)
        {
            string[] strNames = new string[objManager.getTemplateCount(intRevision)];
            objManager.getTemplateNames(ref strNames, intRevision);
            return strNames;
        }

        // Job: Template > Delete Template lists the templates of the chosen panel type (not the
        // factory default) and deletes the chosen one after confirmation.
        [Fact]
        public void DeleteTemplate_ListsSavedTemplatesAndDeletesTheChosenOne()
        {
            var objManager = new Honeywell.Zenvefen.PKPlus.Panel.Manager();
            CustomerDetail form = Open();
            string strTemplate = NewName("Tpl");
            var objFacp = Honeywell.Zenvefen.PKPlus.Panel.FacpObject.CreatePanelObject(5, 1);
            objFacp.intRevisionID = 8;
            Assert.Equal(0, objManager.getFeatureValueMap(8));
            objManager.fillFacpWithFactoryDefaults(ref objFacp);
            Assert.Equal(0, objManager.addTemplateData(0, 8, strTemplate, ref objFacp));
            Assert.Contains("Factory Default", TemplateNames(objManager, 8));

            object[] listed = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form objOpen in Application.OpenForms.Cast<Form>().ToArray().Where(f => f.Modal))
                {
                    DeleteTemplate frmDelete = objOpen as DeleteTemplate;
                    if (frmDelete == null)
                        objOpen.DialogResult = DialogResult.Yes;
                    else if (listed == null)
                    {
                        ((ComboBox)Ui.Field(frmDelete, "cbxPanelType")).SelectedItem = "FacpES200";
                        listed = ((ListBox)Ui.Field(frmDelete, "lstTemplates")).Items.Cast<object>().ToArray();
                        ((ListBox)Ui.Field(frmDelete, "lstTemplates")).SelectedItem = strTemplate;
                        frmDelete.BeginInvoke(new Action(() => Ui.Click(frmDelete, "btnDelete_Click")));
                    }
                    else if (!((ListBox)Ui.Field(frmDelete, "lstTemplates")).Items.Contains(strTemplate))
                        frmDelete.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { Ui.Click(form, "deleteTemplateListToolStripMenuItem_Click"); }
            finally { timer.Stop(); timer.Dispose(); form.Close(); }

            Assert.Contains(strTemplate, listed);
            Assert.DoesNotContain("Factory Default", listed);
            Assert.DoesNotContain(strTemplate, TemplateNames(objManager, 8));
        }

        // Job: a click on a column header with fewer than ten conventional customers sorts the list
        // by that column through SortHelper, ascending and then descending, numbered in the shown
        // order. The conventional customers come from fresh databases (make-databases.sh).
        [Fact]
        public void HeaderClick_SortsByTheColumn()
        {
            string strDir = FreshDatabases("sort");
            string strOld = System.Configuration.ConfigurationManager.AppSettings["DownloadDBPathConventional"];
            AddressableDbFixture.SetSettings("DownloadDBPathConventional", "Data Source=" + strDir + "/Database/ConfigureDB_Conventional.mdb;");
            try
            {
                string strName = NewName("Sort");
                foreach (string strSuffix in new[] { "b", "c", "a" })
                    AddConventional(strName + strSuffix);
                CustomerDetail form = Open();
                try
                {
                    var args = new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Ui.Call(form, "gridCustomer_ColumnHeaderMouseClick", null, args);
                    Assert.True(RowOf(form, strName + "a") < RowOf(form, strName + "b") && RowOf(form, strName + "b") < RowOf(form, strName + "c"));
                    Assert.Equal("1", Grid(form)["colSerialNumberGridCustomer", 0].Value);

                    Ui.Call(form, "gridCustomer_ColumnHeaderMouseClick", null, args);
                    Assert.True(RowOf(form, strName + "c") < RowOf(form, strName + "b") && RowOf(form, strName + "b") < RowOf(form, strName + "a"));
                }
                finally { form.Close(); }
            }
            finally
            {
                AddressableDbFixture.SetSettings("DownloadDBPathConventional", strOld);
                System.IO.Directory.Delete(strDir, true);
            }
        }
    }
}
