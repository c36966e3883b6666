/*
 * Drives the conventional configuration screen PanelConfigutaion the way a user would, on
 * customers newly saved in the test database, and checks each edit both on the screen and in what
 * Manager.getData reads back. The screen and its dialogs block in modal forms, so each action runs
 * under a WinForms timer (Answering, Handling, AnsweringInTurn) that answers or handles those
 * forms on its ticks while the modal loop pumps messages. Much of the state is static and shared.
 * CustomerDetail and SelectConfiguration fields choose the customer and configuration for Open,
 * PanelConfigutaion.udtFACPForDataPopulation holds the configuration being edited, and
 * boolValueUpdated tracks unsaved changes. A test opens the screen, edits it, often saves and
 * reloads through SaveAndReopen, and closes the screen in a finally block answered No.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // The conventional configuration screen (PKPackage/GUI PanelConfigutaion), opened as CustomerDetail opens
    // it, on the conventional test databases that ConventionalTests sets up.
    public class PanelConfigurationTests
    {
        static PanelConfigurationTests()
        {
            // RunClassConstructor makes sure ConventionalTests' static constructor, which prepares
            // the conventional test databases, has run before any test here uses them, even if no
            // ConventionalTests test ran first. The runtime runs it at most once.
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
        }

        // Answers every message box raised while the action runs with the given button.
        static void Answering(DialogResult result, Action action)
        {
            // A WinForms timer ticks on the UI thread through the message loop, and a modal dialog
            // runs its own loop. The ticks therefore keep firing while the action is blocked
            // inside a dialog, and they can close it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToArray because setting DialogResult ends a modal form
                // and changes the collection while it is being walked. PanelConfigutaion is
                // skipped so the screen under test is never answered, even when it is shown
                // modally.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.Modal && !(form is PanelConfigutaion))
                        form.DialogResult = result;
            };
            timer.Start();
            // The timer is stopped and disposed in finally, even when the action throws, so it
            // cannot answer dialogs raised by later steps.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static Customer NewCustomer()
        {
            Customer objCustomer = new Customer();
            // A random first name and phone number keep each customer distinct in the shared test
            // database across tests and runs. The panel type text is the same value later given as
            // PanelRevisionText when a configuration is read back.
            objCustomer.FirstName = "Pc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Zone";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            // SaveCustomer is expected to return 0, and the CustomerID it leaves on the object is
            // what Open and the read-backs use.
            Assert.Equal(0, objCustomer.SaveCustomer());
            return objCustomer;
        }

        // As CustomerDetail: the chosen configuration in SelectConfiguration, a new screen, Show (Load).
        static PanelConfigutaion Open(Customer objCustomer, string strConfiguration)
        {
            // The screen takes its customer and configuration name from these static fields, so
            // they are set before the screen is built and shown, overwriting whatever a previous
            // test left.
            CustomerDetail.intCustId = objCustomer.CustomerID;
            CustomerDetail.intCustomerIdForConfigure = objCustomer.CustomerID;
            SelectConfiguration.strSelectedPanelObject = strConfiguration;
            PanelConfigutaion objScreen = new PanelConfigutaion();
            objScreen.writeMessage(objCustomer.FirstName, objCustomer.PhoneNumber, strConfiguration);
            // Messages raised while the screen loads are answered OK, so a load that warns still
            // finishes and the open screen is returned.
            Answering(DialogResult.OK, () => objScreen.Show());
            return objScreen;
        }

        // Runs the action; the first form of type T it opens is handed to handle (once), and any
        // other modal form (message boxes) is answered OK. Returns whether a T was opened.
        static bool Handling<T>(Action action, Action<T> handle) where T : Form
        {
            // boolHandled lives in the closure, so a flag set on one tick is seen by later ticks
            // and returned after the action. Once it is set, later forms of type T are neither
            // handled nor answered.
            bool boolHandled = false;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The handler runs inside a tick on the UI thread while the action is still
                // blocked, so it can read the form's controls; it must close the form itself for
                // the action to return.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form is T && !boolHandled) { boolHandled = true; handle((T)form); }
                    else if (form.Modal && !(form is T)) form.DialogResult = DialogResult.OK;
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            // A false result means no T was open at any tick. The refused-download test uses this
            // to show the screen never opened.
            return boolHandled;
        }

        // Answers the modal forms the action raises, in turn, with the given results: each shown form
        // takes the next result once and is given it again on each tick until it closes (a form still
        // closing, or one hidden by an earlier test, takes no other form's result).
        static void AnsweringInTurn(Action action, params DialogResult[] results)
        {
            Queue<DialogResult> queResults = new Queue<DialogResult>(results);
            // dicAnswered pins each form to the result it first took, so a form that does not
            // close at once gets the same answer on later ticks instead of taking the next one
            // from the queue.
            Dictionary<Form, DialogResult> dicAnswered = new Dictionary<Form, DialogResult>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only visible modal forms count. Once the queue is empty, only forms that were
                // already answered keep getting their result, and any further dialog is not
                // answered.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.Modal && form.Visible && (dicAnswered.ContainsKey(form) || queResults.Count > 0))
                    {
                        if (!dicAnswered.ContainsKey(form))
                            dicAnswered[form] = queResults.Dequeue();
                        form.DialogResult = dicAnswered[form];
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        static T Get<T>(object objForm, string strName) where T : class
        {
            // The cast to T throws InvalidCastException when the value found for the name is of
            // another type, so a mismatch fails the test at this point.
            return (T)Ui.Field(objForm, strName);
        }

        // Save To Database (answered OK), close the screen and open the customer's "Saved" configuration.
        static PanelConfigutaion SaveAndReopen(PanelConfigutaion objScreen, Customer objCustomer)
        {
            // The save runs under Answering OK so its messages close. boolValueUpdated being false
            // afterwards is the sign the save went through, since a refused save leaves it true,
            // as the in-use customer test shows. The close is answered No so the save-changes
            // prompt does not save a second time, and it sits in finally so a failed save still
            // closes the screen.
            try
            {
                Answering(DialogResult.OK, () => Get<Button>(objScreen, "btnSaveToDatabase").PerformClick());
                Assert.False(PanelConfigutaion.boolValueUpdated);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
            // Reopening as "Saved" loads what the database now holds, so the caller's assertions
            // read stored values, not the edited screen.
            return Open(objCustomer, "Saved");
        }

        // Job: load a customer's factory default configuration into the zone grids.
        [Fact]
        public void Load_FactoryDefault_FillsTheZoneGrids()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                // Two grids of five rows give the ten zones of the 5/10 zone panel. The grid cell
                // and the static configuration both show the factory default type for zone 0.
                Assert.Equal(5, objScreen.gridZoneFirstFive.Rows.Count);
                Assert.Equal(5, objScreen.gridZoneLastFive.Rows.Count);
                Assert.Equal("2-Wire Det", objScreen.gridZoneFirstFive["ColumnType", 0].Value);
                Assert.Equal("2-Wire Det", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: edit a zone's type in the grid, save to the database and read it back as "Saved".
        [Fact]
        public void EditZone_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                // Setting a grid cell goes through the grid's change handling. It writes the
                // zone's description into the static udtFACPForDataPopulation at once and marks
                // the screen as changed.
                objScreen.gridZoneFirstFive["ColumnType", 2].Value = "N O Contact";
                Assert.Equal("N O Contact", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
                Assert.True(PanelConfigutaion.boolValueUpdated);

                // The button is found with Controls.Find, which searches child containers, and is
                // clicked; after the save, the changed flag is cleared.
                Button btnSave = (Button)objScreen.Controls.Find("btnSaveToDatabase", true)[0];
                Answering(DialogResult.OK, () => btnSave.PerformClick());
                Assert.False(PanelConfigutaion.boolValueUpdated);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }

            // getData fills an FACP whose panel text and revision are set first to match the
            // customer's panel type. It reads the configuration named "Saved" and is expected to
            // return 0.
            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved));
            Assert.Equal("N O Contact", objSaved.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
            // Zone 0 still holding its factory type shows that the save stored the untouched zones
            // as well as the edited one.
            Assert.Equal("2-Wire Det", objSaved.ConfigData.inputOutput.zone[0].zoneFunction.strFeatureValueDesc);
        }

        // Job: closing the screen with Yes to "save the changes" saves the configuration; it opens
        // again as "Saved" with its zone description (the load reads the 8 ANN-BUS descriptions).
        [Fact]
        public void EditZoneDescription_SavedByClosingWithYes_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // The edit is left unsaved, so closing raises the save-changes prompt. Yes here stores
            // the edit, unlike the No used at every other close.
            objScreen.gridZoneFirstFive["ColumnCustomlabel", 0].Value = "CLOSE SAVE";
            Answering(DialogResult.Yes, () => objScreen.Close());
            // Opening "Saved" right afterwards shows that the close wrote into the customer's
            // Saved configuration.
            objScreen = Open(objCustomer, "Saved");
            try { Assert.Equal("CLOSE SAVE", objScreen.gridZoneFirstFive["ColumnCustomlabel", 0].Value); }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: the delay rule: PAS chosen (the list's third entry) on a zone that is not 2-Wire Det is
        // refused with a message and put back to Immediate (code 0).
        [Fact]
        public void PasDelay_OnAPullStation_IsPutBackToImmediate()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                // Zone 1 is set to Pull Station first, so the PAS choice below is made on a zone
                // that is not 2-Wire Det.
                objScreen.gridZoneFirstFive["ColumnType", 1].Value = "Pull Station";
                string strCaption = null;
                // The combo value is the column's own third item, so the test does not depend on
                // the item's text. The one dialog shown is captured by its caption and answered
                // OK.
                Ui.Dialogs(() => objScreen.gridZoneFirstFive["ColumnPassPreDelay", 1].Value = Get<DataGridViewComboBoxColumn>(objScreen, "ColumnPassPreDelay").Items[2],
                    form => { strCaption = form.Text; form.DialogResult = DialogResult.OK; });
                Assert.Equal("PAS/Presignal Delay", strCaption);
                // After the refusal, both the cell and the stored delay go back to Immediate, code
                // 0, so the screen and the configuration agree.
                Assert.Equal("Immediate", objScreen.gridZoneFirstFive["ColumnPassPreDelay", 1].Value);
                Assert.Equal("0", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValue);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: a 2-Wire Det zone with PAS changed to Fire: the delay goes back to Immediate and the
        // zone takes Fire's type code.
        [Fact]
        public void PasDelay_TypeChangedToFire_StoresFiresCode()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                // On a 2-Wire Det zone, PAS is accepted and stored as delay code 2.
                objScreen.gridZoneFirstFive["ColumnType", 1].Value = "2-Wire Det";
                objScreen.gridZoneFirstFive["ColumnPassPreDelay", 1].Value = Get<DataGridViewComboBoxColumn>(objScreen, "ColumnPassPreDelay").Items[2];
                Assert.Equal("2", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValue);
                // Changing the type to Fire afterwards clears the delay back to 0 and stores the
                // zone function code 8. The delay rule is therefore rechecked on type changes as
                // well as on delay edits.
                objScreen.gridZoneFirstFive["ColumnType", 1].Value = "Fire";
                Assert.Equal("Immediate", objScreen.gridZoneFirstFive["ColumnPassPreDelay", 1].Value);
                Assert.Equal("0", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneDelay.strFeatureValue);
                Assert.Equal("8", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValue);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: save the configuration on the screen as a named template; the template reads back.
        [Fact]
        public void SaveAsTemplate_StoresTheScreenConfiguration()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                objScreen.gridZoneFirstFive["ColumnType", 1].Value = "N O Contact";
                // A random template name keeps this template from colliding with templates from
                // other tests or runs.
                string strName = "Tpl" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // SaveAsTemplate is built with no reference to the screen, yet the read-back shows
                // the screen's zone 1 edit, so the dialog takes the configuration from state it
                // shares with the screen.
                SaveAsTemplate objTemplate = new SaveAsTemplate();
                objTemplate.Show();
                ((TextBox)objTemplate.Controls.Find("txtTemplateName", true)[0]).Text = strName;
                Answering(DialogResult.OK, () => ((Button)objTemplate.Controls.Find("btnSave", true)[0]).PerformClick());
                // A successful save leaves the dialog's DialogResult at OK.
                Assert.Equal(DialogResult.OK, objTemplate.DialogResult);

                FACP objRead = new FACP();
                objRead.PanelRevisionText = "5/10 Zones Conv.";
                objRead.intRevisionID = 1;
                // Templates are read by getData with FACPType.Template and the template name,
                // instead of OFFICIAL and "Saved".
                Assert.Equal(0, new Manager().getData(objCustomer.CustomerID, FACPType.Template, strName, ref objRead));
                Assert.Equal("N O Contact", objRead.ConfigData.inputOutput.zone[1].zoneFunction.strFeatureValueDesc);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: the Record of Completion menu opens the ROC pages at the first one; a page's Next
        // button shows the next page and selects its node in the tree.
        [Fact]
        public void RecordOfCompletion_NextPage_FollowsTheTree()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                // The menu item is found by its text among the main menu's items and clicked, and
                // any message it raises is answered OK.
                Answering(DialogResult.OK, () => objScreen.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Record of Completion").PerformClick());
                Panel panPages = (Panel)objScreen.Controls.Find("panRecordOfCompletion", true)[0];
                TreeView treeRoc = (TreeView)objScreen.Controls.Find("treeViewRecordofCompletion", true)[0];
                // The current page is the first control in panRecordOfCompletion, checked by type
                // name, and the tree's selected node names the same page.
                Assert.Equal("uctrlNFPAProtectedSiteInfn", panPages.Controls[0].GetType().Name);
                Assert.Equal("Protected Site Information", treeRoc.SelectedNode.Text);

                ((ApplicationNFPA.uctrlNFPAProtectedSiteInfn)panPages.Controls[0]).btnNextProtectedSiteInfn.PerformClick();
                // After Next, the panel's page and the tree selection have both moved to the
                // second page, so the two must change together.
                Assert.Equal("uctrlNFPAFireAlarmSystemInfn", panPages.Controls[0].GetType().Name);
                Assert.Equal("Fire Alarm System Information", treeRoc.SelectedNode.Text);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: a custom zone noun is added and selected in AddCustomData; it cannot be deselected
        // while a zone uses it, and can once no zone does.
        [Fact]
        public void CustomNoun_IsAddedSelected_AndKeptWhileAZoneUsesIt()
        {
            AddCustomData objDialog = new AddCustomData();
            objDialog.Show();
            try
            {
                string strNoun = "N" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
                // Custom nouns are stored padded on the right to ten characters; the
                // seven-character noun gains three spaces. The lists hold this padded form, so the
                // test selects and compares it.
                string strStored = strNoun.PadRight(10);
                ListBox lstAll = (ListBox)objDialog.Controls.Find("lstAll", true)[0];
                ListBox lstSelected = (ListBox)objDialog.Controls.Find("lstSelected", true)[0];
                // Each button click runs under Answering OK, since the dialog may confirm or
                // refuse with a message box.
                Action<string> click = strButton => Answering(DialogResult.OK, () => ((Button)objDialog.Controls.Find(strButton, true)[0]).PerformClick());

                ((TextBox)objDialog.Controls.Find("textBox1", true)[0]).Text = strNoun;
                click("btnSaveCustomNoun");
                Assert.Contains(strStored, lstAll.Items.Cast<string>());

                lstAll.SelectedItem = strStored;
                click("btnIn");
                Assert.Contains(strStored, lstSelected.Items.Cast<string>());

                // Adding the noun to the static udtZoneNouns list marks it as used by a zone.
                // While it is there, Out leaves the noun in the selected list.
                PanelConfigutaion.udtZoneNouns.Add(strStored);
                lstSelected.SelectedItem = strStored;
                click("btnOut");
                Assert.Contains(strStored, lstSelected.Items.Cast<string>());

                // Once the noun is removed from udtZoneNouns, Out moves it back to lstAll. The
                // removal also leaves the shared list as this test found it.
                PanelConfigutaion.udtZoneNouns.Remove(strStored);
                lstSelected.SelectedItem = strStored;
                click("btnOut");
                Assert.Contains(strStored, lstAll.Items.Cast<string>());
                Assert.DoesNotContain(strStored, lstSelected.Items.Cast<string>());
            }
            finally { Answering(DialogResult.OK, () => objDialog.Close()); }
        }

        // Job: NAC coding and silenceable edited in the NAC grid are saved and read back.
        [Fact]
        public void EditNac_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // Only row 1's coding and row 2's silenceable setting change, so row 0 reading its
            // Steady default after the reload shows untouched rows survive.
            objScreen.gridNacIpOp["Co", 1].Value = "Temporal";
            objScreen.gridNacIpOp["Silenceable", 2].Value = "Non-Silenceable";
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.Equal("Temporal", objScreen.gridNacIpOp["Co", 1].Value);
                Assert.Equal("Steady", objScreen.gridNacIpOp["Co", 0].Value);
                Assert.Equal("Non-Silenceable", objScreen.gridNacIpOp["Silenceable", 2].Value);
                // Choosing Non-Silenceable makes the row's Auto_Silence cell read-only, and that
                // still holds after the reload.
                Assert.True(objScreen.gridNacIpOp["Auto_Silence", 2].ReadOnly);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: a relay's function edited in the relay grid is saved and read back.
        [Fact]
        public void EditRelay_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // Only relay 1 changes; relay 0 reading Alarm after the reload shows the other relays
            // keep their defaults.
            objScreen.gridRelayIpOp["ColumnRelayType", 1].Value = "Supervisory";
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.Equal("Supervisory", objScreen.gridRelayIpOp["ColumnRelayType", 1].Value);
                Assert.Equal("Alarm", objScreen.gridRelayIpOp["ColumnRelayType", 0].Value);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: DACT enabled, primary phone and account code (padded), a primary zone event code
        // switched on by double-click, and the secondary's Contact ID format (its event grid without
        // restoral codes) are saved and read back.
        [Fact]
        public void DactCentralStationAndEventCodes_SaveToDatabase_AreReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // Enabling DACT enables the Primary button, which is checked before the DACT fields
            // are edited.
            Get<ComboBox>(objScreen, "cbxDACTEnable").Text = "Enable";
            Assert.True(Get<Button>(objScreen, "btnPrimary").Enabled);
            // The phone number reads back filled out on the right with F characters, so the stored
            // form differs from what was typed.
            Get<TextBox>(objScreen, "tbxPhoneprimaryCentral").Text = "5551234";
            Ui.Click(objScreen, "tbxPhoneprimaryCentral_Leave");
            // The account code "1A" already reads "001A" right after its Leave handling, so codes
            // are zero-filled on the left to four characters before any save.
            Get<TextBox>(objScreen, "tbxAccountCodePrimary").Text = "1A";
            Ui.Click(objScreen, "tbxAccountCodePrimary_Leave");
            Assert.Equal("001A", Get<TextBox>(objScreen, "tbxAccountCodePrimary").Text);
            DataGridView gridZones = Get<DataGridView>(objScreen, "gridZoneEventsOnPrimary");
            // A left double-click on column 4, row 0 of the primary zone events grid switches that
            // event code on. The cell then holds 00FB1, and the same value is expected after the
            // reload.
            Ui.Call(objScreen, "gridZoneEventsOnPrimary_CellMouseDoubleClick", gridZones, new DataGridViewCellMouseEventArgs(4, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.Equal("00FB1", gridZones[4, 0].Value);
            // Setting the secondary format to ADEMCO CONTACT ID is expected, after the reload, to
            // hide the restoral code column of the secondary events grid.
            Get<ComboBox>(objScreen, "cbxCommFormatforSecondary").Text = "ADEMCO CONTACT ID";
            // All these edits go through one save and one reload, so the assertions check that
            // they were stored together.
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.Equal("Enable", Get<ComboBox>(objScreen, "cbxDACTEnable").Text);
                Assert.Equal("5551234FFFFFFFFFFFFF", Get<TextBox>(objScreen, "tbxPhoneprimaryCentral").Text);
                Assert.Equal("001A", Get<TextBox>(objScreen, "tbxAccountCodePrimary").Text);
                Assert.Equal("00FB1", Get<DataGridView>(objScreen, "gridZoneEventsOnPrimary")[4, 0].Value);
                Assert.Equal("ADEMCO CONTACT ID", Get<ComboBox>(objScreen, "cbxCommFormatforSecondary").Text);
                Assert.False(Get<DataGridView>(objScreen, "gridSecondaryEvents").Columns["ColAlarmRestoralCodeOnSecondaryEvents"].Visible);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Rule: a primary system event code cleared to nothing (null) cannot be stored; the failure
        // is shown, not dropped while the configuration keeps the old code.
        [Fact]
        public void SystemEventCode_ClearedOnPrimary_ShowsTheError()
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                DataGridView gridEvents = Get<DataGridView>(objScreen, "gridSystemEvents");
                // The grid must have a row to edit. Clearing column 1 of row 0 to null must raise
                // exactly one dialog, counted in the callback.
                Assert.True(gridEvents.Rows.Count > 0);
                int intShown = 0;
                Ui.Dialogs(() => gridEvents[1, 0].Value = null, form => { intShown++; form.DialogResult = DialogResult.OK; });
                Assert.Equal(1, intShown);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Rule: a secondary trouble or restoral code cleared to nothing (null) cannot be stored; the
        // failure is shown, not dropped while the configuration keeps the old code.
        [Theory]
        [InlineData(1), InlineData(2)]
        public void SystemEventCode_ClearedOnSecondary_ShowsTheError(int intColumn)
        {
            PanelConfigutaion objScreen = Open(NewCustomer(), "Factory Default");
            try
            {
                DataGridView gridEvents = Get<DataGridView>(objScreen, "gridSystemEventsSecondary");
                Assert.True(gridEvents.Rows.Count > 0);
                int intShown = 0;
                // Columns 1 and 2 of the secondary grid each get the same check: one dialog for a
                // null value.
                Ui.Dialogs(() => gridEvents[intColumn, 0].Value = null, form => { intShown++; form.DialogResult = DialogResult.OK; });
                Assert.Equal(1, intShown);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: ANN-BUS enabled with a module and its description, an ANN relay, the printer port and
        // an ANN-80 option are saved and read back.
        [Fact]
        public void AnnBus_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // Checking the Yes radio enables the ANN-BUS grid, which is asserted before its rows
            // are edited.
            Get<RadioButton>(objScreen, "radYesANNEnable").Checked = true;
            Assert.True(objScreen.gridANNBUS.Enabled);
            // Only row 2 gets a module and a description; row 1 reading None after the reload
            // shows rows without a module stay unset.
            objScreen.gridANNBUS["ColumnModule", 2].Value = "ANN-80";
            objScreen.gridANNBUS["ColAnnDescription", 2].Value = "Lobby";
            objScreen.gridAnnRelay["ColANNRelayType", 0].Value = "Trouble";
            // Port type, baud rate and the lock option are set directly on their controls and are
            // expected back unchanged after the reload.
            Get<ComboBox>(objScreen, "cbxPortType").Text = "Serial";
            Get<ComboBox>(objScreen, "cbxBaudRate").Text = "2400";
            Get<RadioButton>(objScreen, "radLockYec").Checked = true;
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.True(Get<RadioButton>(objScreen, "radYesANNEnable").Checked);
                Assert.Equal("ANN-80", objScreen.gridANNBUS["ColumnModule", 2].Value);
                Assert.Equal("None", objScreen.gridANNBUS["ColumnModule", 1].Value);
                Assert.Equal("Lobby", objScreen.gridANNBUS["ColAnnDescription", 2].Value);
                Assert.Equal("Trouble", objScreen.gridAnnRelay["ColANNRelayType", 0].Value);
                Assert.Equal("Serial", Get<ComboBox>(objScreen, "cbxPortType").Text);
                Assert.Equal("2400", Get<ComboBox>(objScreen, "cbxBaudRate").Text);
                Assert.True(Get<RadioButton>(objScreen, "radLockYec").Checked);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: system setup (user banner in two lines, 24-hour clock, daylight saving off, PAS
        // timer, trouble reminder, charger) is saved and read back.
        [Fact]
        public void SystemSetup_SaveToDatabase_IsReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            Get<ComboBox>(objScreen, "cbxBannerDisplay").Text = "User";
            // Each banner line is typed and then its Leave handler is called, followed by the
            // group's Leave handler. After the reload, each line reads padded on the right to 20
            // characters.
            Get<TextBox>(objScreen, "tbxBannerText").Text = "HELLO";
            Ui.Click(objScreen, "tbxBannerText_Leave");
            Get<TextBox>(objScreen, "tbxBannerText2").Text = "WORLD";
            Ui.Click(objScreen, "tbxBannerText2_Leave");
            Ui.Click(objScreen, "gbxBanner_Leave");
            // The clock group's Leave handler is called after 24-hour is chosen.
            Get<RadioButton>(objScreen, "rad24System").Checked = true;
            Ui.Click(objScreen, "gbxClockSystem_Leave");
            Get<CheckBox>(objScreen, "chkbx_Enable_OnSyatemSettings").Checked = false;
            // The PAS timer value 90 is entered and its Leave handler called, and it reads back as
            // 90.
            Get<TextBox>(objScreen, "tbxPassDelaySystemSetup").Text = "90";
            Ui.Click(objScreen, "tbxPassDelaySystemSetup_Leave");
            Get<RadioButton>(objScreen, "radTrubleYes").Checked = true;
            Get<RadioButton>(objScreen, "radChargerNo").Checked = true;
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.Equal("User", Get<ComboBox>(objScreen, "cbxBannerDisplay").Text);
                Assert.Equal("HELLO".PadRight(20), Get<TextBox>(objScreen, "tbxBannerText").Text);
                Assert.Equal("WORLD".PadRight(20), Get<TextBox>(objScreen, "tbxBannerText2").Text);
                Assert.True(Get<RadioButton>(objScreen, "rad24System").Checked);
                Assert.False(Get<CheckBox>(objScreen, "chkbx_Enable_OnSyatemSettings").Checked);
                Assert.Equal("90", Get<TextBox>(objScreen, "tbxPassDelaySystemSetup").Text);
                Assert.True(Get<RadioButton>(objScreen, "radTrubleYes").Checked);
                Assert.True(Get<RadioButton>(objScreen, "radChargerNo").Checked);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: save and download are refused while another workstation holds the customer: nothing
        // is stored, the screen keeps its unsaved changes and the upload/download screen stays shut.
        [Fact]
        public void SaveAndDownload_CustomerHeldByAnotherWorkstation_AreRefused()
        {
            Customer objCustomer = NewCustomer();
            // Marking the customer as in use under another workstation name is expected to return
            // 0. The screen opened afterwards is then refused both the save and the download.
            Assert.Equal(0, objCustomer.addCustomerToInUseCustData(objCustomer.CustomerID, "OTHER-PC"));
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                objScreen.gridZoneFirstFive["ColumnType", 2].Value = "N O Contact";
                // The save click is answered OK, and boolValueUpdated still being true shows
                // nothing was saved and the edit is still pending.
                Answering(DialogResult.OK, () => Get<Button>(objScreen, "btnSaveToDatabase").PerformClick());
                Assert.True(PanelConfigutaion.boolValueUpdated);
                // Handling returns false: the download click never opened
                // Upload_Download_Conventional, and the handler that would close it never ran.
                Assert.False(Handling<Upload_Download_Conventional>(() => Get<Button>(objScreen, "btnDownLoadToPanel").PerformClick(), objUpDown => objUpDown.Close()));
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
            FACP objSaved = new FACP();
            objSaved.PanelRevisionText = "5/10 Zones Conv.";
            objSaved.intRevisionID = 1;
            // getData's result is not asserted here; the only check is that zone 2 was not stored
            // as N O Contact.
            new Manager().getData(objCustomer.CustomerID, FACPType.OFFICIAL, "Saved", ref objSaved);
            Assert.NotEqual("N O Contact", objSaved.ConfigData.inputOutput.zone[2].zoneFunction.strFeatureValueDesc);
        }

        // Job: history, walk test, status and time that uploads stored for the customer are shown on
        // the uploaded-data view; history, walk test and status print to report files.
        [Fact]
        public void UploadedData_IsShown_AndPrinted()
        {
            Customer objCustomer = NewCustomer();
            Manager objManager = new Manager();
            FACP objFacp = new FACP();
            // Only the first event of the first history block is filled. Its type, number and zone
            // type become the text checked in the history grid and report.
            HistoryEvent udtEvent = objFacp.historyData[0].historyEvents[0];
            udtEvent.historyEventType.strFeatureValue = "2";
            udtEvent.historyEventNumber.strFeatureValue = "12";
            udtEvent.historyEventZoneType.strFeatureValue = "1";
            udtEvent.historyEventDateTime.Hour.strFeatureValue = "14";
            udtEvent.historyEventDateTime.Minute.strFeatureValue = "5";
            udtEvent.historyEventDateTime.Month.strFeatureValue = "6";
            udtEvent.historyEventDateTime.Day.strFeatureValue = "15";
            udtEvent.historyEventDateTime.Year.strFeatureValue = "21";
            // Each Add...ToDB call stores one kind of upload for the customer from the same FACP
            // and is expected to return 0.
            Assert.Equal(0, objManager.AddHistoryDataToDB(objCustomer.CustomerID, 1, 1, "", DateTime.Now.ToString(), ref objFacp));
            // The walk test is stored from this comma-separated record ending in a semicolon, and
            // the grid and report show it as "Zone 4 Open".
            objFacp.objWalktestExpImp.strWalktest1 = "40,2,9,5,1,2,22;";
            Assert.Equal(0, objManager.AddWalktestDataToDBForImport(objCustomer.CustomerID, 1, 5, "", DateTime.Now.ToString(), ref objFacp));
            objFacp.timeDateData.Hour.strFeatureValue = "9";
            objFacp.timeDateData.Minute.strFeatureValue = "41";
            objFacp.timeDateData.Seconds.strFeatureValue = "7";
            objFacp.timeDateData.Month.strFeatureValue = "12";
            objFacp.timeDateData.Day.strFeatureValue = "31";
            objFacp.timeDateData.Year.strFeatureValue = "24";
            Assert.Equal(0, objManager.AddTimeDateDataToDB(objCustomer.CustomerID, 9, "", DateTime.Now.ToString(), ref objFacp));
            // Panel fault 1 and zone status entry 3 are marked active before both status calls
            // store them.
            objFacp.SystemStatusData.panelStatus.panelFaults[1].Active.strFeatureValue = "1";
            objFacp.SystemStatusData.zonesStatus.zoneStatusProperties[3].zoneActive.strFeatureValue = "1";
            Assert.Equal(0, objManager.AddPanelStatusDataToDB(objCustomer.CustomerID, 10, "", DateTime.Now.ToString(), ref objFacp));
            Assert.Equal(0, objManager.AddZoneStatusDataToDB(objCustomer.CustomerID, 11, "", DateTime.Now.ToString(), ref objFacp));

            // As the conventional upload screen leaves it after these uploads and its View Uploaded Files.
            Upload_Download_Conventional.udtUploadedFlags = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadFilters { blnHistoryData = true, blnWalkTestData = true, blnSystemStatusData = true, blnTimeData = true };
            // boolDisableUploaded is set before "Upload Files" is opened and is expected to be
            // false again once the screen closes.
            PanelConfigutaion.boolDisableUploaded = true;
            PanelConfigutaion objScreen = Open(objCustomer, "Upload Files");
            try
            {
                // The grids build time and date from the stored fields. Hour 14 and minute 5 show
                // as 14:05:00, and month 6, day 15, year 21 as 6/15/2021. The time-date grid
                // likewise shows 9, 41, 7 as 09:41:07 and 12, 31, 24 as 12/31/2024.
                Assert.Equal("Zone 3 Active", objScreen.gridHistory["ColEventsOnHistory", 0].Value);
                Assert.Equal("14:05:00", objScreen.gridHistory["ColTimeOnHistory", 0].Value);
                Assert.Equal("6/15/2021", objScreen.gridHistory["ColDateOnHistory", 0].Value);
                Assert.Equal("Zone 4 Open", objScreen.gridWalkTest["ColEventWalkTest", 0].Value);
                // Fault 1 appears in row 1, column 2 as Yes, and zone status entry 3 in row 3,
                // column 3 as Active. The status report shows that same entry as Zone 4.
                Assert.Equal("Yes", objScreen.gridPanelFault[2, 1].Value);
                Assert.Equal("Active", objScreen.gridZoneStatus[3, 3].Value);
                Assert.Equal("09:41:07", objScreen.gridTimeDate[1, 0].Value);
                Assert.Equal("12/31/2024", objScreen.gridTimeDate[2, 0].Value);
                // The input/output button is disabled while the screen shows uploaded data.
                Assert.False(Get<Button>(objScreen, "btnInputOutput").Enabled);

                // The reports are found in the working directory by file names that start with
                // this whole path string, backslashes included, followed by the customer name and
                // the report kind.
                string strReports = "C:\\FS-Tools\\ConventionalReports\\PDFs\\" + objCustomer.FirstName + "_";
                Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnPrintHistory_Click"));
                Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnPrint_Walktest_Click"));
                Answering(DialogResult.OK, () => Ui.Click(objScreen, "btnPrint_SystemStatus_Click"));
                // Each report must match exactly one file, which Single enforces, and every file
                // carrying the customer name is deleted afterwards.
                string[] strFiles = Directory.GetFiles(".").Select(Path.GetFileName).Where(f => f.Contains(objCustomer.FirstName)).ToArray();
                Assert.Contains("Zone 3 Active", File.ReadAllText(strFiles.Single(f => f.StartsWith(strReports + "History_"))));
                Assert.Contains("Zone 4 Open", File.ReadAllText(strFiles.Single(f => f.StartsWith(strReports + "Walktest_"))));
                // The status report line puts the zone, a middle column and the state between pipe
                // characters; the pattern accepts any middle text that contains no pipe.
                Assert.Matches("Zone 4 \\|[^|]*\\| Active", File.ReadAllText(strFiles.Single(f => f.StartsWith(strReports + "System Status_"))));
                Array.ForEach(strFiles, File.Delete);
            }
            finally
            {
                Answering(DialogResult.No, () => objScreen.Close());
                // The upload flags are static and are reset in finally, so later tests open the
                // screen without uploaded data.
                Upload_Download_Conventional.udtUploadedFlags = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadFilters();
            }
            Assert.False(PanelConfigutaion.boolDisableUploaded);
        }

        // Job: choosing CUSTOMADJECTIVE for a zone opens AddCustomAdjective; the word added and
        // selected there is offered to the zones, chosen for zone 1, saved and read back.
        [Fact]
        public void CustomAdjective_AddedInTheDialog_IsChosenForAZone_AndReadBack()
        {
            Customer objCustomer = NewCustomer();
            string strWord = "A" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            // Adjectives are stored right-aligned in nine characters plus a trailing space, ten in
            // all. The lists and the grid compare this stored form.
            string strStored = strWord.PadLeft(9) + " ";
            // At most ten adjectives are selected at a time: the words other tests selected are unselected first.
            System.Collections.ArrayList arlSelected = new System.Collections.ArrayList();
            new Manager().getSelectedCustomData("adjective", ref arlSelected);
            foreach (string strSelected in arlSelected)
                new Manager().SetCustomDataSelectedFlg("adjective", strSelected, false);
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                DataGridView gridZones = objScreen.gridZoneFirstFive;
                // The editor is opened on zone 0's adjective cell to get the ComboBox the grid
                // uses for editing. The reference is kept after EndEdit and used below.
                gridZones.CurrentCell = gridZones["ColumnAdjective", 0];
                gridZones.BeginEdit(true);
                ComboBox cbxAdjective = (ComboBox)gridZones.EditingControl;
                // Mono's grid throws when its column items change under an open editor (the
                // handler rebuilds them), so the edit ends before the user's pick reaches the combo.
                gridZones.EndEdit();
                // Selecting CUSTOMADJECTIVE in that combo opens AddCustomAdjective. The handler
                // saves the word, moves it into the selected list and closes the dialog, which
                // lets the selection call return.
                Assert.True(Handling<AddCustomAdjective>(() => cbxAdjective.SelectedItem = "CUSTOMADJECTIVE", objDialog =>
                {
                    Get<TextBox>(objDialog, "textBox1").Text = strWord;
                    Get<Button>(objDialog, "btnSaveCustomNoun").PerformClick();
                    Get<ListBox>(objDialog, "lstAll").SelectedItem = strStored;
                    Get<Button>(objDialog, "btnIn").PerformClick();
                    objDialog.Close();
                }));
                // After the dialog closes, the new word is among the column's items, so the screen
                // rebuilt its list from the selected adjectives.
                Assert.Contains(strStored, Get<DataGridViewComboBoxColumn>(objScreen, "ColumnAdjective").Items.Cast<string>());
                gridZones["ColumnAdjective", 0].Value = strStored;
                objScreen = SaveAndReopen(objScreen, objCustomer);
                Assert.Equal(strStored, objScreen.gridZoneFirstFive["ColumnAdjective", 0].Value);
                Assert.Contains(strStored, Get<DataGridViewComboBoxColumn>(objScreen, "ColumnAdjective").Items.Cast<string>());
            }
            finally
            {
                Answering(DialogResult.No, () => objScreen.Close());
                // The word is unselected again in finally so later tests do not count it toward
                // the ten selected adjectives.
                new Manager().SetCustomDataSelectedFlg("adjective", strStored, false);
            }
        }

        // Job: the Inspection and Testing menu opens the IT pages at General Information; an entry
        // made on it is saved with the configuration and shown again on the reopened page.
        [Fact]
        public void InspectionAndTesting_PageEntry_IsSavedAndReadBack()
        {
            Customer objCustomer = NewCustomer();
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            // openIT runs before and after the reload: it opens Inspection and Testing from the
            // menu, checks that General Information is selected and returns that page from the
            // shared panel.
            Func<ApplicationNFPA.uctrlNFPAITGeneralDetails> openIT = () =>
            {
                Answering(DialogResult.OK, () => objScreen.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Inspection and Testing").PerformClick());
                Assert.Equal("General Information", Get<TreeView>(objScreen, "treeViewInspectionAndTesting").SelectedNode.Text);
                return (ApplicationNFPA.uctrlNFPAITGeneralDetails)Get<Panel>(objScreen, "panRecordOfCompletion").Controls[0];
            };
            ApplicationNFPA.uctrlNFPAITGeneralDetails pageGeneral = openIT();
            pageGeneral.txtNameServiceOrgn.Text = "Acme Fire Service";
            // The change handler is called after the text is set, and it sets boolValueUpdated.
            Ui.Click(pageGeneral, "control_Changed");
            Assert.True(PanelConfigutaion.boolValueUpdated);
            // Next moves the IT tree to Type Transmission, which is checked before the save.
            pageGeneral.btnNextITGeneralInformation.PerformClick();
            Assert.Equal("Type Transmission", Get<TreeView>(objScreen, "treeViewInspectionAndTesting").SelectedNode.Text);
            objScreen = SaveAndReopen(objScreen, objCustomer);
            try
            {
                Assert.Equal("Acme Fire Service", openIT().txtNameServiceOrgn.Text);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Job: Down Load To Panel opens the conventional upload/download screen for the customer,
        // with the screen's (unsaved) configuration the one to send.
        [Fact]
        public void DownLoadToPanel_OpensTheUploadDownloadScreenForTheCustomer()
        {
            Customer objCustomer = NewCustomer();
            // The upload/download screen shows this static name, so it is set to the customer's
            // name before the screen is opened.
            CustomerDetail.strCustomerNameForCommunication = objCustomer.FirstName;
            PanelConfigutaion objScreen = Open(objCustomer, "Factory Default");
            try
            {
                objScreen.gridZoneFirstFive["ColumnType", 3].Value = "Pull Station";
                string strShownCustomer = null, strZoneToSend = null;
                // The configuration is read inside the handler while Upload_Download_Conventional
                // is open. It shows the unsaved Pull Station edit, which is the state that screen
                // sends.
                Assert.True(Handling<Upload_Download_Conventional>(() => Get<Button>(objScreen, "btnDownLoadToPanel").PerformClick(), objUpDown =>
                {
                    strShownCustomer = Get<TextBox>(objUpDown, "tbxCustomer").Text;
                    strZoneToSend = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[3].zoneFunction.strFeatureValueDesc;
                    objUpDown.Close();
                }));
                Assert.Equal(objCustomer.FirstName, strShownCustomer);
                Assert.Equal("Pull Station", strZoneToSend);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }

        // Rule: a save over the customer's existing "Saved" configuration asks first and
        // overwrites it on Yes.
        [Fact]
        public void SaveToDatabase_OverTheSavedConfiguration_OverwritesOnYes()
        {
            Customer objCustomer = NewCustomer();
            // SaveAndReopen first creates the customer's Saved configuration, so the second save
            // below meets an existing one.
            PanelConfigutaion objScreen = SaveAndReopen(Open(objCustomer, "Factory Default"), objCustomer);
            try
            {
                objScreen.gridRelayIpOp["ColumnRelayType", 2].Value = "Trouble";
                // That save raises two dialogs, answered in turn: the first one shown gets OK and
                // the next gets Yes.
                AnsweringInTurn(() => Get<Button>(objScreen, "btnSaveToDatabase").PerformClick(), DialogResult.OK, DialogResult.Yes);
                Assert.False(PanelConfigutaion.boolValueUpdated);
            }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
            // A fresh open of Saved checks that the overwrite reached the database.
            objScreen = Open(objCustomer, "Saved");
            try { Assert.Equal("Trouble", objScreen.gridRelayIpOp["ColumnRelayType", 2].Value); }
            finally { Answering(DialogResult.No, () => objScreen.Close()); }
        }
    }
}
