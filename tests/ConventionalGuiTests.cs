/*
 * Tests for the conventional configuration, compare and difference-report screens, and for two
 * panel-reply parsers. Most screen tests follow the same steps. They build a customer with saved
 * configurations and open the configuration screen through private static helpers of
 * PanelConfigurationTests, reached by reflection. They then act on controls found by name and, in
 * a finally block, close the screen and reset the static flags so the next test starts clean. The
 * screens share state through statics such as udtFACPForDataPopulation, boolValueUpdated and
 * CompareAfterSelect.udtArrayListSelected, so tests read and restore those rather than screen
 * instances. The parser tests set the static communication mode first, because the expected result
 * depends on it.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.CommunicationConventional;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPackage.Panel;
using Xunit;

namespace Tests
{
    // Conventional screens of PKPackage/GUI (compare, difference report, panel replies) on the
    // conventional databases that ConventionalTests points the app at.
    public class ConventionalGuiTests
    {
        /// <summary>
        /// Runs once, before the first test of this class. The order matters: the other test
        /// class's static setup must finish before messages are loaded or any customer is saved.
        /// </summary>
        static ConventionalGuiTests()
        {
            // Forces ConventionalTests' static constructor to run even though none of its members
            // is touched here. Without this, its setup would depend on which test class happened
            // to run first.
            RuntimeHelpers.RunClassConstructor(typeof(ConventionalTests).TypeHandle);
            Ui.LoadMessages();
        }

        /// <summary>
        /// Invokes a non-public instance method by name. If no such method exists, GetMethod
        /// returns null and Invoke throws NullReferenceException. An exception thrown inside the
        /// target arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        // A customer with the factory default saved as "Configuration" and, with another banner
        // text, as "Saved".
        private static Customer CustomerWithTwoConfigurations()
        {
            // The first name gets 8 and the phone number 10 hex characters from a GUID, formatted
            // "N" with no hyphens, so each run saves a new customer, e.g. "Cmp3f9a0c1d".
            Customer objCustomer = new Customer();
            objCustomer.FirstName = "Cmp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            objCustomer.LastName = "Two";
            objCustomer.PhoneNumber = Guid.NewGuid().ToString("N").Substring(0, 10);
            objCustomer.PanelType = "5/10 Zones Conv.";
            // Saving must return 0. The CustomerID read by the later steps comes from this saved
            // customer.
            Assert.Equal(0, objCustomer.SaveCustomer());

            Manager objManager = new Manager();
            FACP objFacp = new FACP();
            objFacp.PanelRevisionText = "5/10 Zones Conv.";
            // The revision ID is looked up from the same panel text as the customer's PanelType.
            // getData below is called with objFacp already carrying that ID.
            objFacp.intRevisionID = objManager.getPanelRevision(objFacp.PanelRevisionText).lngPanelRevisionID;
            // Loads the "Factory Default" configuration into objFacp through the ref parameter.
            Assert.Equal(0, objManager.getData(objCustomer.CustomerID, FACPType.zenvefen, "Factory Default", ref objFacp));
            // Stores the factory data unchanged as "Configuration".
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Configuration", ref objFacp));
            // Only the banner text changes between the two saves. The compare test relies on this
            // when it expects exactly one difference.
            objFacp.ConfigData.systemSetup.banner.bannerText.strFeatureValue = "CHANGED BANNER";
            Assert.Equal(0, objManager.addConfigurationData(objCustomer.CustomerID, "Saved", ref objFacp));
            return objCustomer;
        }

        // Rule: on the configuration screen's NFPA pages only a change is an edit: the focus passing
        // through a field leaves the configuration unchanged; typing in it changes the record.
        [Fact]
        public void NfpaPage_FocusPassingThrough_IsNoEdit_TypingIs()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            // Answering is always called with a DialogResult and an action. These tests use OK
            // around the menu click and No around closing the screen.
            MethodInfo mthAnswering = typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            // Opens the configuration screen on the "Saved" configuration of the new customer.
            PanelConfigutaion objScreen = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Saved" });
            try
            {
                // First throws if no menu item has exactly this text, so a renamed menu entry
                // fails here.
                mthAnswering.Invoke(null, new object[] { DialogResult.OK, (Action)(() => objScreen.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Record of Completion").PerformClick()) });
                // Find with true searches all nested controls. The cast assumes the protected-site
                // page is the first child of panRecordOfCompletion; another page in that position
                // makes the cast throw.
                var pageSite = (ApplicationNFPA.uctrlNFPAProtectedSiteInfn)((Panel)objScreen.Controls.Find("panRecordOfCompletion", true)[0]).Controls[0];
                // Moves the focus from the name box to the address box without typing anything.
                pageSite.txtNameOfProperty.Select();
                pageSite.txtAddressOfProperty.Select();
                // boolValueUpdated is static, so it reflects every screen. It must still be false
                // after the focus has passed through both fields.
                Assert.False(PanelConfigutaion.boolValueUpdated);
                // Setting Text is treated as typing. The new value must reach the shared record as
                // well as raise the flag.
                pageSite.txtAddressOfProperty.Text = "1 Main Street";
                Assert.True(PanelConfigutaion.boolValueUpdated);
                Assert.Equal("1 Main Street", PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.protectedSiteInfn.address.strFeatureValue);
            }
            finally
            {
                // Runs even when an assertion fails: closes the screen with No as the answer, so
                // nothing from this test is saved.
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                // Both statics outlive the screen and would otherwise leak into the next test.
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: as the configuration screen opens, a click at a navigation button's centre reaches that
        // button (not an NFPA tree), and every page the screen scales lies within the screen.
        [Fact]
        public void ConfigurationScreen_NavigationButtonsAndPages_LieOnScreen()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            MethodInfo mthAnswering = typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            PanelConfigutaion objScreen = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                // PanCustConfig holds the page buttons. Indexing [0] throws if no control has that
                // name.
                Control panNavigation = objScreen.Controls.Find("PanCustConfig", true)[0];
                foreach (Button btnPage in panNavigation.Controls.OfType<Button>())
                {
                    // Finds the control under the button's centre, skipping invisible children.
                    // The assertion then fails with the name of whatever covers the button.
                    Control ctlHit = Ui.ControlAtCentre(objScreen, btnPage, GetChildAtPointSkip.Invisible);
                    Assert.True(ctlHit == btnPage, btnPage.Name + " lies under " + ctlHit.Name);
                }
                // The screen's client coordinates are checked against a rectangle at the origin
                // with the primary screen's size. For example, on a 1920x1080 screen a page at
                // (200,50) sized 1700x1000 ends at 1900,1050 and passes, while a width of 1800
                // ends at 2000 and fails.
                System.Drawing.Rectangle rectScreen = new System.Drawing.Rectangle(System.Drawing.Point.Empty, Screen.PrimaryScreen.Bounds.Size);
                // Checks every child of uctrlReslnsupport1 and also the Record of Completion
                // panel, wherever that panel is nested.
                foreach (Control ctlPage in objScreen.uctrlReslnsupport1.Controls.Cast<Control>().Concat(objScreen.Controls.Find("panRecordOfCompletion", true)))
                {
                    // Converts the page's client area to screen coordinates and back to the screen
                    // form's client area, so nested pages are measured in one frame.
                    System.Drawing.Rectangle rectPage = objScreen.RectangleToClient(ctlPage.RectangleToScreen(ctlPage.ClientRectangle));
                    Assert.True(rectScreen.Contains(rectPage), ctlPage.Name + " lies at " + rectPage);
                }
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: Next On Ip Op and Print Walktest, below the grids of their pages, are reached by a click
        // at their centre once their page, shown by its button, is scrolled to its end.
        [Fact]
        public void ConfigurationScreen_NextOnIpOpAndPrintWalktest_ReachedOnceScrolled()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            MethodInfo mthAnswering = typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            PanelConfigutaion objScreen = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                // Each entry holds the button that shows the page, the scrolling panel, and the
                // control below the page's grid.
                foreach (string[] arrPage in new[] { new[] { "btnInputOutput", "panInputOutput", "btnNextOnIpOp" }, new[] { "btnWalkTestData", "panWalkTestData", "btnPrint_Walktest" } })
                {
                    ((Button)objScreen.Controls.Find(arrPage[0], true)[0]).PerformClick();
                    Panel panPage = (Panel)objScreen.Controls.Find(arrPage[1], true)[0];
                    // Maximum - LargeChange + 1 is the largest value a user can reach by
                    // scrolling. For example, Maximum 1000 and LargeChange 300 give 701, the
                    // bottom of the page.
                    panPage.VerticalScroll.Value = panPage.VerticalScroll.Maximum - panPage.VerticalScroll.LargeChange + 1;
                    // Processes pending window messages so the scrolled layout is in place before
                    // the hit test.
                    Application.DoEvents();
                    Control btnTarget = objScreen.Controls.Find(arrPage[2], true)[0];
                    Control ctlHit = Ui.ControlAtCentre(objScreen, btnTarget, GetChildAtPointSkip.Invisible);
                    Assert.True(ctlHit == btnTarget, btnTarget.Name + " lies under " + ctlHit.Name);
                }
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: the ANN printer's boxes lie on the ANN-BUS Option page, and each page button on the page it
        // leads from: shown by its page's button (scrolled to the end), a click at its centre reaches it.
        [Fact]
        public void ConfigurationScreen_AnnPrinterBoxesAndPageButtons_ReachedOnTheirPages()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            MethodInfo mthAnswering = typeof(PanelConfigurationTests).GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            PanelConfigutaion objScreen = (PanelConfigutaion)typeof(PanelConfigurationTests).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                // The central station pages open once DACT is enabled.
                ((ComboBox)objScreen.Controls.Find("cbxDACTEnable", true)[0]).SelectedItem = "Enable";
                // Each entry is the page button, the page panel, then one or more controls that
                // must be reachable. Skip(2) walks those controls.
                foreach (string[] arrPage in new[] { new[] { "btnANNBUSOption", "panANNBUSOption", "cbxPortType", "cbxDatabits", "cbxBaudRate", "cbxParaity", "cbxStopBits", "tbxOfflineTimer" },
                    new[] { "btnDACT", "panDACT", "button3" }, new[] { "btnSecondary", "panSecondaryCentralStation", "button7", "button4" },
                    new[] { "btnSecondaryEvent", "panSecondaryEventRemaining", "button1" } })
                {
                    ((Button)objScreen.Controls.Find(arrPage[0], true)[0]).PerformClick();
                    Panel panPage = (Panel)objScreen.Controls.Find(arrPage[1], true)[0];
                    // Pages with no visible vertical scroll bar are left as they are, since all
                    // their content is already shown.
                    if (panPage.VerticalScroll.Visible)
                        panPage.VerticalScroll.Value = panPage.VerticalScroll.Maximum - panPage.VerticalScroll.LargeChange + 1;
                    Application.DoEvents();
                    foreach (string strTarget in arrPage.Skip(2))
                    {
                        Control ctlTarget = objScreen.Controls.Find(strTarget, true)[0];
                        Control ctlHit = Ui.ControlAtCentre(objScreen, ctlTarget, GetChildAtPointSkip.Invisible);
                        // The message names the page as well as the control, because several
                        // entries share one loop.
                        Assert.True(ctlHit == ctlTarget, strTarget + " on " + arrPage[1] + " lies under " + ctlHit.Name);
                    }
                }
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: the NFPA automatic initiating devices page, filled for a conventional panel, shows the
        // sprinkler waterflow conventional and coded flags each in its own check box.
        [Theory]
        [InlineData("True", "False")]
        [InlineData("False", "True")]
        public void NfpaWaterflowDeviceTypes_FillTheirOwnCheckBoxes(string strConventional, string strCoded)
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            Manager objManager = new Manager();
            FACP objFacp = new FACP();
            objFacp.PanelRevisionText = "5/10 Zones Conv.";
            objFacp.intRevisionID = objManager.getPanelRevision(objFacp.PanelRevisionText).lngPanelRevisionID;
            // A fresh FACP is loaded from "Saved", so the flags set below go to a separate record,
            // not to the one open on a screen.
            Assert.Equal(0, objManager.getData(objCustomer.CustomerID, FACPType.zenvefen, "Saved", ref objFacp));
            // The two inline cases set each flag alone, so a page that swapped the two boxes fails
            // both cases.
            objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.conventional.strFeatureValue = strConventional;
            objFacp.recordOfCompletion.sprinklerWaterflow.deviceType.coded.strFeatureValue = strCoded;
            // Keeps the shared record so the finally block can put it back for other tests.
            FACP objShared = PanelConfigutaion.udtFACPForDataPopulation;
            PanelConfigutaion.udtFACPForDataPopulation = objFacp;
            // Set only for the duration of the fill and cleared in finally.
            PanelConfigutaion.bIsPanelLoading = true;
            try
            {
                // The page is built on its own, with no configuration screen, and disposed when
                // the using block ends.
                using (var page = new ApplicationNFPA.uctrlNFPASLCAutomaticInitiatingDevices())
                {
                    page.fillControlsConv(ref objFacp);
                    // The box must be checked exactly when the stored string is "True".
                    Assert.Equal(strConventional == "True", page.chkConvDeviceSprinklerWaterflow.Checked);
                    Assert.Equal(strCoded == "True", page.chkCodedDeviceSprinklerWaterflow.Checked);
                }
            }
            finally
            {
                PanelConfigutaion.udtFACPForDataPopulation = objShared;
                PanelConfigutaion.bIsPanelLoading = false;
            }
        }

        // Job: on the System Setup page, daylight saving enabled, the start month APRIL and week WEEK 1
        // offered by the boxes are stored (4 and 1) and come back when the saved configuration opens.
        [Fact]
        public void SystemSetup_DaylightStartAprilWeek1_IsStoredAndReadBack()
        {
            Type typTests = typeof(PanelConfigurationTests);
            // NewCustomer and the other helpers are private statics of PanelConfigurationTests, so
            // they are invoked by reflection.
            Customer objCustomer = (Customer)typTests.GetMethod("NewCustomer", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            MethodInfo mthAnswering = typTests.GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            PanelConfigutaion objScreen = (PanelConfigutaion)typTests.GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            ((Button)objScreen.Controls.Find("btnSystemSetup", true)[0]).PerformClick();
            ((CheckBox)objScreen.Controls.Find("chkbx_Enable_OnSyatemSettings", true)[0]).Checked = true;
            ((ComboBox)objScreen.Controls.Find("cbx_SMonth_System", true)[0]).SelectedItem = "APRIL";
            ((ComboBox)objScreen.Controls.Find("cbx_SWeek_System", true)[0]).SelectedItem = "WEEK 1";
            // SaveAndReopen returns a new screen. It replaces objScreen so that the finally block
            // closes the reopened screen, not the one already saved.
            objScreen = (PanelConfigutaion)typTests.GetMethod("SaveAndReopen", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objScreen, objCustomer });
            try
            {
                // The record stores numbers, "4" for APRIL and "1" for WEEK 1, while the boxes
                // show the names.
                Assert.Equal("4", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startMonth.strFeatureValue);
                Assert.Equal("1", PanelConfigutaion.udtFACPForDataPopulation.ConfigData.systemSetup.dayLightSavings.startWeek.strFeatureValue);
                // The reopened boxes must map the stored numbers back to the same names.
                Assert.Equal("APRIL", objScreen.Controls.Find("cbx_SMonth_System", true)[0].Text);
                Assert.Equal("WEEK 1", objScreen.Controls.Find("cbx_SWeek_System", true)[0].Text);
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: a zone of the last five with alarm verification enabled keeps it when its type becomes
        // N O Contact (only types other than 2-Wire Det and N O Contact turn verification off).
        [Fact]
        public void LastFiveZone_TypeChangedToNOContact_KeepsVerification()
        {
            Type typTests = typeof(PanelConfigurationTests);
            MethodInfo mthAnswering = typTests.GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            Customer objCustomer = (Customer)typTests.GetMethod("NewCustomer", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            PanelConfigutaion objScreen = (PanelConfigutaion)typTests.GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                // Row 0 of the last-five grid is checked against zone[5] of the record, the sixth
                // zone.
                var udtVerification = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.inputOutput.zone[5].zoneVerification;
                // The display text for "on" is taken from the default entry whose value is "1".
                // First throws if no entry has that value.
                string strOn = udtVerification.udtDefault.First(d => d.strVal == "1").strDesc;
                // The type is set to 2-Wire Det first, so turning verification on is accepted.
                objScreen.gridZoneLastFive["TypeLastFive", 0].Value = "2-Wire Det";
                objScreen.gridZoneLastFive["AlarmVerficationLastFive", 0].Value = strOn;
                // Editing the cell writes straight through to the record as "1".
                Assert.Equal("1", udtVerification.strFeatureValue);
                // After the type change, both the grid cell and the record's description must
                // still show verification on.
                objScreen.gridZoneLastFive["TypeLastFive", 0].Value = "N O Contact";
                Assert.Equal(strOn, objScreen.gridZoneLastFive["AlarmVerficationLastFive", 0].Value);
                Assert.Equal(strOn, udtVerification.strFeatureValueDesc);
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Rule: with the secondary phone on SIA DCS 20, the secondary system events grid shows the
        // configured acknowledge code, and filling the grid leaves that code in the configuration.
        [Fact]
        public void SecondarySiaSystemEvents_ShowTheConfiguredAcknowledgeCode()
        {
            Type typTests = typeof(PanelConfigurationTests);
            MethodInfo mthAnswering = typTests.GetMethod("Answering", BindingFlags.NonPublic | BindingFlags.Static);
            Customer objCustomer = (Customer)typTests.GetMethod("NewCustomer", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            PanelConfigutaion objScreen = (PanelConfigutaion)typTests.GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { objCustomer, "Factory Default" });
            try
            {
                ((ComboBox)objScreen.Controls.Find("cbxCommFormatforSecondary", true)[0]).Text = "SIA DCS 20";
                var udtAck = PanelConfigutaion.udtFACPForDataPopulation.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes.faults.ack;
                // The chained assignment gives the value and its description the same code before
                // the grid is filled.
                udtAck.strFeatureValue = udtAck.strFeatureValueDesc = "000AK";
                // fillEventCodesSecondarySIA and gridSystemEventsSecondary are private, so they
                // are reached through Ui's reflection helpers.
                Ui.Call(objScreen, "fillEventCodesSecondarySIA");
                DataGridView gridEvents = (DataGridView)Ui.Field(objScreen, "gridSystemEventsSecondary");
                // Row 22 holds the acknowledge event: column 0 carries its label and column 1
                // carries its code.
                Assert.Equal("Acknowledge", gridEvents[0, 22].Value);
                Assert.Equal("000AK", gridEvents[1, 22].Value);
                // Filling the grid must not overwrite the configured code in the record.
                Assert.Equal("000AK", udtAck.strFeatureValue);
            }
            finally
            {
                mthAnswering.Invoke(null, new object[] { DialogResult.No, (Action)(() => objScreen.Close()) });
                PanelConfigutaion.boolValueUpdated = false;
                CustomerDetail.intCustomerIdForConfigure = 0;
            }
        }

        // Job: compare two conventional configurations; the difference request lists exactly the
        // setting that differs, with both values.
        [Fact]
        public void Compare_TwoConfigurations_ListsTheSettingThatDiffers()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            // The compare form reads its two sides from CompareFiles statics. Both sides use the
            // same customer, with different configuration names.
            CompareFiles.strFirstCustomer = CompareFiles.strSecondCustomer = objCustomer.FirstName;
            CompareFiles.intCustIdForFirstCustomer = CompareFiles.intCustIdForSecondCustomer = objCustomer.CustomerID;
            CompareFiles.strFirstCustomerConfiguration = "Configuration";
            CompareFiles.strSecondCustomerConfiguration = "Saved";

            // Both forms are disposed at the end of the using blocks. The owner is set before
            // Show.
            using (Form frmOwner = new Form())
            using (CompareAfterSelect frmCompare = new CompareAfterSelect())
            {
                frmCompare.Owner = frmOwner;
                frmCompare.Show();
                // The click handler is called directly with a null sender, so no button click or
                // dialog is needed.
                Call(frmCompare, "btn_Difference_Click", null, EventArgs.Empty);

                // udtArrayListSelected is static. Assert.Single requires exactly one listed
                // difference, the banner text set by CustomerWithTwoConfigurations.
                ComparedResult udtResult = Assert.Single(CompareAfterSelect.udtArrayListSelected.Cast<ComparedResult>());
                Assert.Equal("Banner Text", udtResult.strFeatureDesc);
                Assert.Equal("CHANGED BANNER", udtResult.strFeatureVal2);
                // The first value comes from the factory default, so only its difference from
                // "CHANGED BANNER" is checked.
                Assert.NotEqual(udtResult.strFeatureVal1, udtResult.strFeatureVal2);
            }
        }

        // Job: print the differences; Report writes the difference report XML naming both
        // configurations and hands the listed rows to the report.
        [Fact]
        public void DifferenceReport_WritesXmlForBothConfigurations()
        {
            Customer objCustomer = CustomerWithTwoConfigurations();
            ComparedResult udtResult = new ComparedResult();
            udtResult.intFeatureID = 7;
            udtResult.strFeatureDesc = "Banner Text";
            udtResult.strFeatureVal1 = "A";
            udtResult.strFeatureVal2 = "B";
            // The static list is cleared first so rows left by earlier tests do not reach the
            // report.
            CompareAfterSelect.udtArrayListSelected.Clear();
            CompareAfterSelect.udtArrayListSelected.Add(udtResult);

            // A return of 0 is required before the written file is read.
            Assert.Equal(0, new Report().catchCustomerDataDifference(objCustomer.CustomerID, "Configuration", objCustomer.CustomerID, "Saved"));

            // The report's XML path comes from a static of Report and is read back as text.
            string strXml = File.ReadAllText(Report.strXMLFileName);
            Assert.Contains("<strConfigurationType>Configuration</strConfigurationType>", strXml);
            Assert.Contains("<strConfigurationTypeSecond>Saved</strConfigurationTypeSecond>", strXml);
            // The full name is the first name, a space, and the last name "Two".
            Assert.Contains(objCustomer.FirstName + " Two", strXml);
            // The report copies the listed row into FACP.arrDiffData, which has its own
            // ComparedResult type. Exactly one copied row must be there, carrying the second
            // value.
            FACP.ComparedResult udtCopied = Assert.Single(FACP.arrDiffData.Cast<FACP.ComparedResult>());
            Assert.Equal("B", udtCopied.strFeatureVal2);
        }

        // Rule the secret-code connect rests on: an ACK (06) at byte 12 or 13 accepts, anything
        // else refuses, and a short RS-232 reply is reported as -3.
        [Fact]
        public void VerifySecretCodeReply_AcceptsAckOnly()
        {
            // USB mode is set first, and the parser's result depends on this static.
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = (int)ConnectionMode.USB;
            byte[] byteReply = new byte[65];
            // The buffer is 65 bytes long, with the ACK byte placed at index 13.
            byteReply[13] = 0x06;
            Assert.Equal(0, UnPackingPanelResponse.parseVerifySecretCodeData(byteReply));
            // 0x15, NAK in ASCII, stands here for any byte other than ACK.
            byteReply[13] = 0x15;
            Assert.Equal(-1, UnPackingPanelResponse.parseVerifySecretCodeData(byteReply));
            // A missing reply gives its own code, -2, separate from a refusal.
            Assert.Equal(-2, UnPackingPanelResponse.parseVerifySecretCodeData(null));
            // Switching to RS-232 changes which lengths count as short, so a 17-byte reply gives
            // -3.
            Honeywell.Zenvefen.PKPackage.CommunicationConventional.Connectionsettings.intCommModeHelper = (int)ConnectionMode.RS_232;
            Assert.Equal(-3, UnPackingPanelResponse.parseVerifySecretCodeData(new byte[17]));
        }

        // Rule the conventional history upload rests on: the event count in bytes 11 and 12, plus
        // 13, gives how many 65-byte reports to read (64 bytes a report).
        [Fact]
        public void HistoryReply_CountGivesReportsToRead()
        {
            // Byte 11 is the high byte and byte 12 the low byte of the count: 0x01*256 + 0x08 =
            // 264.
            byte[] byteReply = new byte[65];
            byteReply[11] = 0x01;
            byteReply[12] = 0x08;
            // 0x0108 = 264 events, 277 bytes: five reports.
            Assert.Equal(5, UnPackingPanelResponse.parseHistoryData(byteReply));
            // 51 + 13 = 64 fills exactly one 64-byte report. The count rounds up only when bytes
            // remain, as with 277 = 4*64 + 21, which needs a fifth report.
            byteReply[11] = 0;
            byteReply[12] = 51;
            // 51 events, 64 bytes: one report.
            Assert.Equal(1, UnPackingPanelResponse.parseHistoryData(byteReply));
        }
    }
}
