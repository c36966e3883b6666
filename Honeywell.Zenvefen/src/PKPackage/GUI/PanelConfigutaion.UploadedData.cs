/*
 * Loads uploaded panel data for the current customer from the database and displays it read-only
 * on this form. It reads history, walk-test, panel and zone status and time/date records through
 * udtManagerForFillingFACP into a fresh FACP object, then formats them into the form's grids and
 * into parallel print lists (arrHistoryPrnt, arrWalktestPrnt, arrPanelFaultPrnt and the others).
 * Which sections are read depends on the static udtUploadedFlags of Upload_Download_Conventional.
 * A failed read clears that section's flag and sets the matching structUploadValidate field.
 * Afterwards one view button is clicked in a fixed priority order, and the configuration buttons
 * are disabled or re-enabled according to boolDisableUploaded.
 */
using System;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

using Element = Honeywell.Zenvefen.PKPackage.Panel;
using UploadDownload = Honeywell.Zenvefen.PKPackage.GUI.Upload_Download_Conventional;


namespace Honeywell.Zenvefen.PKPackage.GUI
{
    public partial class PanelConfigutaion : Form
    {
        #region appending

        /// <summary>
        /// Shows uploaded Data
        /// </summary>
        /// <returns></returns>
        private int checkForUploadedFiles()
        {
            // Returns 0 when it runs to the end, -5 when formatting the panel time/date throws,
            // and -1 when any other exception reaches the outer handler. Data is read and grids
            // are filled only while boolDisableUploaded is true. Otherwise the method only runs
            // the button-click chain and re-enables the configuration buttons. Only gridHistory
            // and gridWalkTest are cleared before being filled. Every other grid gets rows
            // appended with Rows.Add and is then addressed from row 0, so those grids are expected
            // to be empty on entry.
            try
            {
                //Display the Records read through PANEL_CONFIGURATION in Data Base for Panel Configuration Form.
                if (boolDisableUploaded)
                {
                    this.Cursor = Cursors.Default;
                    this.WindowState = FormWindowState.Maximized;
                    // boolCheckForUpload is form state shared with other members. This method sets
                    // it true when loading uploaded data and sets it back to false only in the
                    // branch near the end where boolDisableUploaded is false.
                    boolCheckForUpload = true;
                    // create a facp panel for populating it with history and walkTest exclusively as main facp panel is already populated with
                    // remaining data
                    udtFACPForDataPopulation = new Element::FACP();
                    //get history data from database
                    if (Upload_Download_Conventional.udtUploadedFlags.blnHistoryData)
                    {
                        // Repaints the owning window before the database read. The same refresh is
                        // repeated before each later section's read.
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        // Four History entries are allocated before the read, which fills
                        // udtFACPForDataPopulation by ref. Entry 0 feeds the first 64-row page
                        // built below, and entries 1 to 3 feed the pages added in the loop further
                        // down.
                        udtFACPForDataPopulation.historyData = new Element.History[4];

                        int intGetHistoryState = udtManagerForFillingFACP.GetHistoryDataFromDB
                                            (CustomerDetail.intCustId, ref udtFACPForDataPopulation);
                        // A result of -1 marks a failed history read. The flag is cleared so the
                        // click chain at the end will not choose History. The grid-filling code
                        // still runs on whatever the object holds, and missing pieces surface as
                        // exceptions that are caught per row.
                        if (intGetHistoryState == -1)
                        {
                            btnHistory.Enabled = false;
                            structUploadValidate.boolHistory = true;
                            btnHistory.Enabled = false;
                            // UploadDownload is an alias of Upload_Download_Conventional, so this
                            // line and the next write the same static flag.
                            UploadDownload.udtUploadedFlags.blnHistoryData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnHistoryData = false;
                        }

                        // f is the 1-based event number shown and printed, and g is the index into
                        // historyData[0].historyEvents. Both advance together for shown events,
                        // N/A events and NullReferenceException cases, so f stays equal to g + 1
                        // for as long as they advance.
                        int f;
                        int g;
                        f = 1;
                        g = 0;

                        // Clearing the print list and the grid makes a repeated call start fresh.
                        // Exactly 64 rows are then added for the first page, one per possible
                        // event in historyData[0].
                        arrHistoryPrnt.Clear();
                        gridHistory.Rows.Clear();
                        gridHistory.Rows.Add(64);
                        // find the last history event and fill the grid
                        // from the last history event with events sorted in chronological order
                        foreach (DataGridViewRow dr in gridHistory.Rows)
                        {
                            try
                            {
                                // set event to non visible if there are no more
                                // events in data
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Day.strFeatureValueDesc == null)
                                {
                                    // A null Day description hides the row without advancing g, so
                                    // every later row tests the same event and is hidden too. The
                                    // first event with a null Day ends the visible list. For
                                    // example, if events 0 to 9 are present and event 10 has a
                                    // null Day, rows 10 to 63 are all hidden.
                                    dr.Visible = false;
                                    continue;
                                }
                                // do not set any data if event is not avilable
                                if (udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventNumber.strFeatureValue.Equals("N/A"))
                                {
                                    // An N/A event leaves its row's cells null, so the pass below
                                    // hides that row, but the event number is still used up. If
                                    // index 3 is N/A, the visible numbers go 1, 2, 3, 5.
                                    f++;
                                    g++;
                                }
                                else
                                {
                                    // set event number
                                    dr.Cells["ColEventsNumberOnHistory"].Value = f.ToString();
                                    StringBuilder sbTime = new StringBuilder();
                                    StringBuilder sbDate = new StringBuilder();
                                    StringBuilder sbEvent = new StringBuilder();

                                    sbEvent.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventType.strFeatureValueDesc);
                                    // A zero hour is written back as "12" into
                                    // udtFACPForDataPopulation itself, so any later reader of that
                                    // object sees "12" rather than "0".
                                    if (udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    {
                                        udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                    }
                                    // format time
                                    sbTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                    // Only the minute is padded to two digits, and seconds are
                                    // always ":00". Hour "0" with minute "7" gives "12:07:00", and
                                    // hour "9" with minute "30" gives "9:30:00" with no leading
                                    // zero on the hour.
                                    if (udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    {
                                        sbTime.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Minute.strFeatureValueDesc);
                                    }
                                    else
                                    {
                                        sbTime.Append("0" + udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Minute.strFeatureValueDesc);
                                    }
                                    sbTime.Append(":00");

                                    // format date

                                    sbDate.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                    // The century prefix depends on the length of the year text: a
                                    // one-character year gets "200" and anything longer gets "20".
                                    // Month "3", day "14", year "7" gives "3/14/2007", and year
                                    // "15" gives "3/14/2015". Month and day are never padded.
                                    if (udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                    }
                                    else
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                    }
                                    sbDate.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventDateTime.Year.strFeatureValueDesc);

                                    // set the values in grid
                                    dr.Cells["ColEventsOnHistory"].Value = sbEvent.ToString();
                                    // populate the hidden event key and zone number from the facp objects
                                    dr.Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventNumber.strFeatureValue;
                                    // ColEventOnHistory receives the raw historyEventNumber value,
                                    // while the visible event text comes from the event type
                                    // description placed in ColEventsOnHistory.
                                    dr.Cells["ColTimeOnHistory"].Value = sbTime.ToString();


                                    dr.Cells["ColDateOnHistory"].Value = sbDate.ToString();
                                    dr.Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventZoneType.strFeatureValueDesc;

                                    // keep the values that need to be printed
                                    sbEvent.Clear();
                                    // sbEvent is rebuilt with the same type description, so
                                    // strEventDesc in the print record matches the grid's event
                                    // text.
                                    sbEvent.Append(udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventType.strFeatureValueDesc);
                                    // One print record is added per displayed event, in display
                                    // order, so arrHistoryPrnt never holds hidden or skipped
                                    // events. strEventNum is the shown number, and strEventType
                                    // receives the raw historyEventNumber value.
                                    Element.FACP.SHistoryPrnt historyPrint = new Element.FACP.SHistoryPrnt();
                                    historyPrint.strEventNum = f.ToString();
                                    historyPrint.strEventDesc = sbEvent.ToString();
                                    historyPrint.strEventType = udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventNumber.strFeatureValue;
                                    historyPrint.strTime = sbTime.ToString();
                                    historyPrint.strDate = sbDate.ToString();
                                    historyPrint.strZone = udtFACPForDataPopulation.historyData[0].historyEvents[g].historyEventZoneType.strFeatureValueDesc;
                                    arrHistoryPrnt.Add(historyPrint);

                                    f++;
                                    g++;
                                }
                            }
                            catch (NullReferenceException)
                            {
                                // A NullReferenceException, for example from a null minute or year
                                // description or a null event number value, skips the event but
                                // still advances the counters. The row stays empty and is hidden
                                // below. Any other exception, such as an index past the end of
                                // historyEvents, advances nothing, so each remaining row repeats
                                // the same failure and stays empty.
                                f++;
                                g++;
                                //Intentionally kept blank
                            }
                            catch (Exception)
                            {
                                //Intentionally kept blank
                            }
                        }
                        // hide the rows which has no data
                        // check for a null value in a first column of the
                        // row and hide all the columns
                        foreach (DataGridViewRow dr in gridHistory.Rows)
                        {
                            // This hides every row left without event text, which covers N/A
                            // events and rows whose formatting threw.
                            if (dr.Cells["ColEventsOnHistory"].Value == null)
                            {
                                dr.Visible = false;
                            }
                        }

                        int noOfRows;

                        noOfRows = 0;
                        // The count covers only the first page's rows, because pages 1 to 3 are
                        // not added until the loop below. The padding step after the loops uses
                        // this count.
                        foreach (DataGridViewRow eachRow in gridHistory.Rows)
                        {
                            if (eachRow.Visible)
                            {
                                noOfRows = noOfRows + 1;
                            }
                        }

                        // fill the remaining three history pages of 64 events each
                        for (int page = 1; page < 4; page++)
                        {
                            // Shown numbers continue across pages: pages 1, 2 and 3 start at 65,
                            // 129 and 193. eventIndex restarts at 0 because each page reads its
                            // own historyData entry.
                            int eventNumber = page * 64 + 1;
                            int eventIndex = 0;
                            gridHistory.Rows.Add(64);
                            // Rows are addressed by absolute index, so page 2 writes rows 128 to
                            // 191. This relies on the grid holding exactly page × 64 data rows
                            // before each page's Rows.Add(64).
                            for (int rowIndex = page * 64; rowIndex < (page + 1) * 64; rowIndex++)
                            {
                                // Unlike the first page, only NullReferenceException and
                                // ArgumentException (such as a column name the grid lacks) are
                                // caught here. Any other exception, for instance an index past the
                                // end of historyEvents, leaves both loops and reaches the outer
                                // handler. The method then returns -1 with the later sections
                                // unloaded.
                                try
                                {
                                    // As on the first page, a null Day hides the row and keeps
                                    // eventIndex unchanged, so the rest of this page is hidden as
                                    // well. Later pages still start fresh at index 0.
                                    if (udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Day.strFeatureValueDesc == null)
                                    {
                                        gridHistory.Rows[rowIndex].Visible = false;
                                        continue;
                                    }
                                    // N/A events use up a number and leave the row empty for the
                                    // hide pass below. Because this branch returns through
                                    // continue, the print record for the event is skipped.
                                    if (udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventNumber.strFeatureValue.Equals("N/A"))
                                    {
                                        eventNumber++;
                                        eventIndex++;
                                        continue;
                                    }
                                    gridHistory.Rows[rowIndex].Cells["ColEventsNumberOnHistory"].Value = eventNumber.ToString();
                                    StringBuilder sbEvent = new StringBuilder();
                                    StringBuilder sbDate = new StringBuilder();
                                    StringBuilder sbTime = new StringBuilder();

                                    sbEvent.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventType.strFeatureValueDesc);
                                    if (udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Hour.strFeatureValueDesc == "0")
                                    {
                                        udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Hour.strFeatureValueDesc = "12";
                                    }
                                    // format time
                                    sbTime.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Hour.strFeatureValueDesc + ":");
                                    if (udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Minute.strFeatureValueDesc.Length > 1)
                                    {
                                        sbTime.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Minute.strFeatureValueDesc);
                                    }
                                    else
                                    {
                                        sbTime.Append("0" + udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Minute.strFeatureValueDesc);
                                    }
                                    sbTime.Append(":00");

                                    // format date
                                    sbDate.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Month.strFeatureValueDesc + "/");
                                    if (udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Year.strFeatureValueDesc.Length == 1)
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Day.strFeatureValueDesc + "/200");
                                    }
                                    else
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Day.strFeatureValueDesc + "/20");
                                    }
                                    sbDate.Append(udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventDateTime.Year.strFeatureValueDesc);

                                    // set the values in grid
                                    gridHistory.Rows[rowIndex].Cells["ColEventsOnHistory"].Value = sbEvent.ToString();
                                    gridHistory.Rows[rowIndex].Cells["ColTimeOnHistory"].Value = sbTime.ToString();
                                    gridHistory.Rows[rowIndex].Cells["ColDateOnHistory"].Value = sbDate.ToString();
                                    gridHistory.Rows[rowIndex].Cells["ColEventOnHistory"].Value = udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventNumber.strFeatureValue;
                                    gridHistory.Rows[rowIndex].Cells["ColZoneType"].Value = udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventZoneType.strFeatureValueDesc;

                                    // keep the values that need to be printed
                                    Element.FACP.SHistoryPrnt historyPrint = new Element.FACP.SHistoryPrnt();
                                    historyPrint.strEventNum = eventNumber.ToString();
                                    historyPrint.strEventDesc = sbEvent.ToString();
                                    historyPrint.strEventType = udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventNumber.strFeatureValue;
                                    historyPrint.strTime = sbTime.ToString();
                                    historyPrint.strDate = sbDate.ToString();
                                    historyPrint.strZone = udtFACPForDataPopulation.historyData[page].historyEvents[eventIndex].historyEventZoneType.strFeatureValueDesc;
                                    arrHistoryPrnt.Add(historyPrint);

                                    eventNumber++;
                                    eventIndex++;
                                }
                                catch (NullReferenceException)
                                {
                                    eventNumber++;
                                    eventIndex++;
                                }
                                catch (ArgumentException)
                                {
                                    //Intentionally kept blank
                                }
                            }
                            // hide the rows of this page which have no data
                            for (int rowIndex = page * 64; rowIndex < (page + 1) * 64; rowIndex++)
                            {
                                // This hide pass runs per page and covers only the 64 rows just
                                // added, so earlier pages are not re-examined.
                                if (gridHistory.Rows[rowIndex].Cells["ColEventsOnHistory"].Value == null)
                                {
                                    gridHistory.Rows[rowIndex].Visible = false;
                                }
                            }
                        }

                        // The History view is made available once the grid is built.
                        btnHistory.Enabled = true;
                        try
                        {
                            // This pads short histories so the grid shows at least 27 rows. For
                            // example, 10 visible rows on the first page leads to 17 blank rows
                            // appended after the last page. These blank rows are never hidden, and
                            // with 27 or more visible rows nothing is added.
                            if (noOfRows < 27) gridHistory.Rows.Add(27 - noOfRows);
                        }
                        catch (Exception)
                        {
                            //Intentionally kept blank
                        }
                    }
                    else
                        btnHistory.Enabled = false;

                    //get walktest data from database
                    if (Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData)
                    {
                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }
                        // Four WalkTest entries are allocated before the by-ref read, one per
                        // 64-row page.
                        udtFACPForDataPopulation.walktestData = new Element.WalkTest[4];

                        int intGetWalktestState = udtManagerForFillingFACP.GetWalktestDataFromDB
                                            (CustomerDetail.intCustId, ref udtFACPForDataPopulation);
                        // A result of -1 sets the validation flag, disables the button and clears
                        // the upload flag. Filling still runs on whatever was read, and the button
                        // is enabled again after the pages are built.
                        if (intGetWalktestState == -1)
                        {
                            structUploadValidate.boolWalkTest = true;
                            btnWalkTestData.Enabled = false;
                            UploadDownload.udtUploadedFlags.blnWalkTestData = false;
                        }

                        // Both the print list and the grid are cleared. Unlike history, all four
                        // pages go through one loop, with shown numbers starting at 1, 65, 129 and
                        // 193.
                        arrWalktestPrnt.Clear();
                        gridWalkTest.Rows.Clear();

                        // The visible-row count is taken only after page 0, while that page's rows
                        // are the only ones in the grid. It drives the 27-row padding.
                        int noOfWalktestRows = 0;
                        // fill the four walktest pages of 64 events each
                        for (int page = 0; page < 4; page++)
                        {
                            gridWalkTest.Rows.Add(64);
                            int eventNumber = page * 64 + 1;
                            int eventIndex = 0;
                            // Each page appends 64 rows and addresses them from page × 64, so page
                            // 3 writes rows 192 to 255. Only NullReferenceException and
                            // ArgumentException are handled per row; other exceptions go to the
                            // outer handler and the method returns -1.
                            for (int rowIndex = page * 64; rowIndex < (page + 1) * 64; rowIndex++)
                            {
                                try
                                {
                                    // set event to non visible if there are no more
                                    // events in data
                                    if (udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Day.strFeatureValueDesc == null)
                                    {
                                        // A null Day hides the row without advancing eventIndex,
                                        // so the rest of this page is hidden too.
                                        gridWalkTest.Rows[rowIndex].Visible = false;
                                        continue;
                                    }
                                    // do not set any data if event is not avilable
                                    if (udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventNumber.strFeatureValue.Equals("N/A"))
                                    {
                                        // N/A events use up a number and leave the row empty, and
                                        // the pass after the page then hides it.
                                        eventNumber++;
                                        eventIndex++;
                                        continue;
                                    }
                                    StringBuilder sbEvent = new StringBuilder();
                                    StringBuilder sbDate = new StringBuilder();
                                    StringBuilder sbTime = new StringBuilder();

                                    // For walk-test rows, the displayed event text is the
                                    // zone-type description, not an event-type description.
                                    sbEvent.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventZoneType.strFeatureValueDesc);
                                    if (udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Hour.strFeatureValueDesc == "0")
                                    {
                                        udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Hour.strFeatureValueDesc = "12";
                                    }
                                    // format time
                                    sbTime.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Hour.strFeatureValueDesc + ":");
                                    // This uses the same formatting as history: hour "0" becomes
                                    // "12", minutes are padded, and seconds are ":00". Hour "0"
                                    // with minute "5" gives "12:05:00", and a one-character year
                                    // such as "9" gives ".../2009".
                                    if (udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Minute.strFeatureValueDesc.Length > 1)
                                    {
                                        sbTime.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                    }
                                    else
                                    {
                                        sbTime.Append("0" + udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Minute.strFeatureValueDesc);
                                    }
                                    sbTime.Append(":00");

                                    // format date
                                    sbDate.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Month.strFeatureValueDesc + "/");
                                    if (udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Year.strFeatureValueDesc.Length == 1)
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Day.strFeatureValueDesc + "/200");
                                    }
                                    else
                                    {
                                        sbDate.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Day.strFeatureValueDesc + "/20");
                                    }
                                    sbDate.Append(udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventTimeDate.Year.strFeatureValueDesc);

                                    // set the values in grid
                                    gridWalkTest.Rows[rowIndex].Cells["ColEventNumber"].Value = eventNumber.ToString();
                                    gridWalkTest.Rows[rowIndex].Cells["ColEventOnWalkTest"].Value = sbEvent.ToString();
                                    gridWalkTest.Rows[rowIndex].Cells["ColTime"].Value = sbTime.ToString();
                                    // ColEventWalkTest receives the raw walktestEventNumber value,
                                    // while ColEventOnWalkTest shows the zone-type text.
                                    gridWalkTest.Rows[rowIndex].Cells["ColEventWalkTest"].Value = udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventNumber.strFeatureValue;
                                    gridWalkTest.Rows[rowIndex].Cells["ColDateOnWalkTest"].Value = sbDate.ToString();

                                    // keep the values that need to be printed
                                    Element.FACP.SWalktestPrnt walktestPrint = new Element.FACP.SWalktestPrnt();
                                    walktestPrint.strEventNum = eventNumber.ToString();
                                    walktestPrint.strEventDesc = sbEvent.ToString();
                                    walktestPrint.strTime = sbTime.ToString();
                                    walktestPrint.strDate = sbDate.ToString();
                                    // In the print record, strZone receives the raw
                                    // walktestEventNumber value, and the zone-type text goes into
                                    // strEventDesc. The walk-test print record has no type field.
                                    walktestPrint.strZone = udtFACPForDataPopulation.walktestData[page].walktestEvents[eventIndex].walktestEventNumber.strFeatureValue;
                                    arrWalktestPrnt.Add(walktestPrint);

                                    eventNumber++;
                                    eventIndex++;
                                }
                                catch (NullReferenceException)
                                {
                                    eventNumber++;
                                    eventIndex++;
                                }
                                catch (ArgumentException)
                                {
                                    //Intentionally kept blank
                                }
                            }
                            // hide the rows of this page which have no data
                            for (int rowIndex = page * 64; rowIndex < (page + 1) * 64; rowIndex++)
                            {
                                // The empty test uses ColEventOnWalkTest. Rows for N/A events and
                                // rows whose formatting threw stay null there and are hidden.
                                if (gridWalkTest.Rows[rowIndex].Cells["ColEventOnWalkTest"].Value == null)
                                {
                                    gridWalkTest.Rows[rowIndex].Visible = false;
                                }
                            }
                            // The count is taken only on page 0, before rows for pages 1 to 3
                            // exist, so it measures the first page alone.
                            if (page == 0)
                            {
                                foreach (DataGridViewRow eachRow in gridWalkTest.Rows)
                                {
                                    if (eachRow.Visible)
                                    {
                                        noOfWalktestRows = noOfWalktestRows + 1;
                                    }
                                }
                            }
                        }

                        btnWalkTestData.Enabled = true;
                        try
                        {
                            // This pads to at least 27 rows. For example, 20 visible rows adds 7
                            // blank rows after the last page.
                            if (noOfWalktestRows < 27) gridWalkTest.Rows.Add(27 - noOfWalktestRows);
                        }
                        catch (Exception)
                        {
                            //Intentionally kept blank
                        }
                    }
                    else
                        btnWalkTestData.Enabled = false;

                    // This section is entered when either status data or voltage data was
                    // uploaded. Both the panel-status and zone-status reads run in either case.
                    if (Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData ||
                        Upload_Download_Conventional.udtUploadedFlags.blnVoltageData)
                    {

                        if (Owner != null)
                        {
                            Owner.Refresh();
                        }

                        int intPanelStatusState = udtManagerForFillingFACP.GetPanelStatusFromDB
                                            (CustomerDetail.intCustId, 10, ref udtFACPForDataPopulation);
                        // A failed panel-status read disables System Status and clears its flag.
                        // This also makes the flag test further down skip the zone-trouble and
                        // NAC-voltage grids.
                        if (intPanelStatusState == -1)
                        {
                            structUploadValidate.boolSystemStaus = true;
                            btnSystemStatus.Enabled = false;
                            UploadDownload.udtUploadedFlags.blnSystemStatusData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData = false;
                        }

                        int intZoneStatusState = udtManagerForFillingFACP.GetZoneStatusDataFromDB
                                            (CustomerDetail.intCustId, 11, ref udtFACPForDataPopulation);
                        // A failed zone-status read has the same effect as a failed panel-status
                        // read. Either failure alone is enough to clear the system-status flag.
                        if (intZoneStatusState == -1)
                        {
                            structUploadValidate.boolSystemStaus = true;
                            btnSystemStatus.Enabled = false;
                            UploadDownload.udtUploadedFlags.blnSystemStatusData = false;
                            Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData = false;
                        }

                        try
                        {
                            // Rows are appended and then addressed from index 0, so both grids are
                            // expected to be empty on entry. One try covers the panel-fault and
                            // the others-status grids. An exception anywhere skips the rest of
                            // both, along with their print lists.
                            gridOthersStatus.Rows.Add(9);
                            gridPanelFault.Rows.Add(57);

                            // Row i's label must describe panelFaults[i], because the loop below
                            // copies values by the same index. The print array repeats this list
                            // in the same order, so any change to the labels or their count must
                            // be made in both lists and in the 57 used for the array size and loop
                            // bound.
                            gridPanelFault.Rows[0].Cells["ColFault"].Value = "Drill";
                            gridPanelFault.Rows[1].Cells["ColFault"].Value = "AC Fault";
                            gridPanelFault.Rows[2].Cells["ColFault"].Value = "Zone 1 Open";
                            gridPanelFault.Rows[3].Cells["ColFault"].Value = "Zone 2 Open";
                            gridPanelFault.Rows[4].Cells["ColFault"].Value = "Zone 3 Open";
                            gridPanelFault.Rows[5].Cells["ColFault"].Value = "Zone 4 Open";
                            gridPanelFault.Rows[6].Cells["ColFault"].Value = "Zone 5 Open";
                            gridPanelFault.Rows[7].Cells["ColFault"].Value = "Zone 6 Open";
                            gridPanelFault.Rows[8].Cells["ColFault"].Value = "Zone 7 Open";
                            gridPanelFault.Rows[9].Cells["ColFault"].Value = "Zone 8 Open";
                            gridPanelFault.Rows[10].Cells["ColFault"].Value = "Zone 9 Open";
                            gridPanelFault.Rows[11].Cells["ColFault"].Value = "Zone 10 Open";
                            gridPanelFault.Rows[12].Cells["ColFault"].Value = "Zone 1 Dirty";
                            gridPanelFault.Rows[13].Cells["ColFault"].Value = "Zone 2 Dirty";
                            gridPanelFault.Rows[14].Cells["ColFault"].Value = "Zone 3 Dirty";
                            gridPanelFault.Rows[15].Cells["ColFault"].Value = "Zone 4 Dirty";
                            gridPanelFault.Rows[16].Cells["ColFault"].Value = "Zone 5 Dirty";
                            gridPanelFault.Rows[17].Cells["ColFault"].Value = "Zone 6 Dirty";
                            gridPanelFault.Rows[18].Cells["ColFault"].Value = "Zone 7 Dirty";
                            gridPanelFault.Rows[19].Cells["ColFault"].Value = "Zone 8 Dirty";
                            gridPanelFault.Rows[20].Cells["ColFault"].Value = "Zone 9 Dirty";
                            gridPanelFault.Rows[21].Cells["ColFault"].Value = "Zone 10 Dirty";
                            gridPanelFault.Rows[22].Cells["ColFault"].Value = "Ground Fault";
                            gridPanelFault.Rows[23].Cells["ColFault"].Value = "Low Battery";
                            gridPanelFault.Rows[24].Cells["ColFault"].Value = "No Battery";
                            gridPanelFault.Rows[25].Cells["ColFault"].Value = "Charger Fault";
                            gridPanelFault.Rows[26].Cells["ColFault"].Value = "Telco Line 1";
                            gridPanelFault.Rows[27].Cells["ColFault"].Value = "Telco Line 2";
                            gridPanelFault.Rows[28].Cells["ColFault"].Value = "Comm Fault 1";
                            gridPanelFault.Rows[29].Cells["ColFault"].Value = "Comm Fault 2";
                            gridPanelFault.Rows[30].Cells["ColFault"].Value = "NAC 1 Fault";
                            gridPanelFault.Rows[31].Cells["ColFault"].Value = "NAC 2 Fault";
                            gridPanelFault.Rows[32].Cells["ColFault"].Value = "NAC 3 Fault";
                            gridPanelFault.Rows[33].Cells["ColFault"].Value = "NAC 4 Fault";
                            gridPanelFault.Rows[34].Cells["ColFault"].Value = "Voice Evac Fault";
                            gridPanelFault.Rows[35].Cells["ColFault"].Value = "Total Comm Fault";
                            gridPanelFault.Rows[36].Cells["ColFault"].Value = "ANN-BUS Fault";
                            gridPanelFault.Rows[37].Cells["ColFault"].Value = "NAC 1 Disable";
                            gridPanelFault.Rows[38].Cells["ColFault"].Value = "NAC 2 Disable";
                            gridPanelFault.Rows[39].Cells["ColFault"].Value = "NAC 3 Disable";
                            gridPanelFault.Rows[40].Cells["ColFault"].Value = "NAC 4 Disable";
                            gridPanelFault.Rows[41].Cells["ColFault"].Value = "Zone 1 Disable";
                            gridPanelFault.Rows[42].Cells["ColFault"].Value = "Zone 2 Disable";
                            gridPanelFault.Rows[43].Cells["ColFault"].Value = "Zone 3 Disable";
                            gridPanelFault.Rows[44].Cells["ColFault"].Value = "Zone 4 Disable";
                            gridPanelFault.Rows[45].Cells["ColFault"].Value = "Zone 5 Disable";
                            gridPanelFault.Rows[46].Cells["ColFault"].Value = "Zone 6 Disable";
                            gridPanelFault.Rows[47].Cells["ColFault"].Value = "Zone 7 Disable";
                            gridPanelFault.Rows[48].Cells["ColFault"].Value = "Zone 8 Disable";
                            gridPanelFault.Rows[49].Cells["ColFault"].Value = "Zone 9 Disable";
                            gridPanelFault.Rows[50].Cells["ColFault"].Value = "Zone 10 Disable";
                            gridPanelFault.Rows[51].Cells["ColFault"].Value = "CS Calc Fault";
                            gridPanelFault.Rows[52].Cells["ColFault"].Value = "Power Supply Sync Fault";
                            gridPanelFault.Rows[53].Cells["ColFault"].Value = "Option Card Fault";
                            gridPanelFault.Rows[54].Cells["ColFault"].Value = "Printer Fault";
                            gridPanelFault.Rows[55].Cells["ColFault"].Value = "Future";
                            gridPanelFault.Rows[56].Cells["ColFault"].Value = "Off Normal Message";

                            arrPanelFaultPrnt.Clear();
                            // A 57-entry print array is filled in parallel with the grid, and
                            // later added to arrPanelFaultPrnt as a single element.
                            Element.FACP.SPanelFaultsPrnt[] arrTempPanelFaultPrnt = new Element.FACP.SPanelFaultsPrnt[57];
                            arrTempPanelFaultPrnt[0].strFault = "Drill";
                            arrTempPanelFaultPrnt[1].strFault = "AC Fault";
                            arrTempPanelFaultPrnt[2].strFault = "Zone 1 Open";
                            arrTempPanelFaultPrnt[3].strFault = "Zone 2 Open";
                            arrTempPanelFaultPrnt[4].strFault = "Zone 3 Open";
                            arrTempPanelFaultPrnt[5].strFault = "Zone 4 Open";
                            arrTempPanelFaultPrnt[6].strFault = "Zone 5 Open";
                            arrTempPanelFaultPrnt[7].strFault = "Zone 6 Open";
                            arrTempPanelFaultPrnt[8].strFault = "Zone 7 Open";
                            arrTempPanelFaultPrnt[9].strFault = "Zone 8 Open";
                            arrTempPanelFaultPrnt[10].strFault = "Zone 9 Open";
                            arrTempPanelFaultPrnt[11].strFault = "Zone 10 Open";
                            arrTempPanelFaultPrnt[12].strFault = "Zone 1 Dirty";
                            arrTempPanelFaultPrnt[13].strFault = "Zone 2 Dirty";
                            arrTempPanelFaultPrnt[14].strFault = "Zone 3 Dirty";
                            arrTempPanelFaultPrnt[15].strFault = "Zone 4 Dirty";
                            arrTempPanelFaultPrnt[16].strFault = "Zone 5 Dirty";
                            arrTempPanelFaultPrnt[17].strFault = "Zone 6 Dirty";
                            arrTempPanelFaultPrnt[18].strFault = "Zone 7 Dirty";
                            arrTempPanelFaultPrnt[19].strFault = "Zone 8 Dirty";
                            arrTempPanelFaultPrnt[20].strFault = "Zone 9 Dirty";
                            arrTempPanelFaultPrnt[21].strFault = "Zone 10 Dirty";
                            arrTempPanelFaultPrnt[22].strFault = "Ground Fault";
                            arrTempPanelFaultPrnt[23].strFault = "Low Battery";
                            arrTempPanelFaultPrnt[24].strFault = "No Battery";
                            arrTempPanelFaultPrnt[25].strFault = "Charger Fault";
                            arrTempPanelFaultPrnt[26].strFault = "Telco Line 1";
                            arrTempPanelFaultPrnt[27].strFault = "Telco Line 2";
                            arrTempPanelFaultPrnt[28].strFault = "Comm Fault 1";
                            arrTempPanelFaultPrnt[29].strFault = "Comm Fault 2";
                            arrTempPanelFaultPrnt[30].strFault = "NAC 1 Fault";
                            arrTempPanelFaultPrnt[31].strFault = "NAC 2 Fault";
                            arrTempPanelFaultPrnt[32].strFault = "NAC 3 Fault";
                            arrTempPanelFaultPrnt[33].strFault = "NAC 4 Fault";
                            arrTempPanelFaultPrnt[34].strFault = "Voice Evac Fault";
                            arrTempPanelFaultPrnt[35].strFault = "Total Comm Fault";
                            arrTempPanelFaultPrnt[36].strFault = "ANN-BUS Fault";
                            arrTempPanelFaultPrnt[37].strFault = "NAC 1 Disable";
                            arrTempPanelFaultPrnt[38].strFault = "NAC 2 Disable";
                            arrTempPanelFaultPrnt[39].strFault = "NAC 3 Disable";
                            arrTempPanelFaultPrnt[40].strFault = "NAC 4 Disable";
                            arrTempPanelFaultPrnt[41].strFault = "Zone 1 Disable";
                            arrTempPanelFaultPrnt[42].strFault = "Zone 2 Disable";
                            arrTempPanelFaultPrnt[43].strFault = "Zone 3 Disable";
                            arrTempPanelFaultPrnt[44].strFault = "Zone 4 Disable";
                            arrTempPanelFaultPrnt[45].strFault = "Zone 5 Disable";
                            arrTempPanelFaultPrnt[46].strFault = "Zone 6 Disable";
                            arrTempPanelFaultPrnt[47].strFault = "Zone 7 Disable";
                            arrTempPanelFaultPrnt[48].strFault = "Zone 8 Disable";
                            arrTempPanelFaultPrnt[49].strFault = "Zone 9 Disable";
                            arrTempPanelFaultPrnt[50].strFault = "Zone 10 Disable";
                            arrTempPanelFaultPrnt[51].strFault = "CS Calc Fault";
                            arrTempPanelFaultPrnt[52].strFault = "Power Supply Sync Fault";
                            arrTempPanelFaultPrnt[53].strFault = "Option Card Fault";
                            arrTempPanelFaultPrnt[54].strFault = "Printer Fault";
                            arrTempPanelFaultPrnt[55].strFault = "Future";
                            arrTempPanelFaultPrnt[56].strFault = "Off Normal Message";
                            // Columns 1, 2 and 3 are addressed by position and receive the Acked,
                            // Active and Restore descriptions. panelFaults must have at least 57
                            // entries. Otherwise the exception ends the block before
                            // arrPanelFaultPrnt receives the array.
                            for (int i = 0; i < 57; i++)
                            {
                                gridPanelFault.Rows[i].Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Acked.strFeatureValueDesc;
                                gridPanelFault.Rows[i].Cells[2].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Active.strFeatureValueDesc;
                                gridPanelFault.Rows[i].Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Restore.strFeatureValueDesc;
                                arrTempPanelFaultPrnt[i].strAckedEvent =
                                    udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Acked.strFeatureValueDesc;
                                arrTempPanelFaultPrnt[i].strACtiveEvent =
                                    udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Active.strFeatureValueDesc;
                                arrTempPanelFaultPrnt[i].strRestoreEvent =
                                    udtFACPForDataPopulation.SystemStatusData.panelStatus.panelFaults[i].Restore.strFeatureValueDesc;

                            }

                            arrPanelFaultPrnt.Add(arrTempPanelFaultPrnt);

                            // The others-status rows follow a fixed order: rows 0 to 2 come from
                            // relayStatus[0..2], rows 3 to 7 from the LED fields, and row 8 from
                            // piezo. The print array uses the same order.
                            arrOthersStatusPrnt.Clear();
                            Element.FACP.SOthersStatusPrnt[] sTempOtherStatusPrnt = new Element.FACP.SOthersStatusPrnt[9];
                            gridOthersStatus.Rows[0].Cells["ColOthers"].Value = "Relay 1";
                            gridOthersStatus.Rows[1].Cells["ColOthers"].Value = "Relay 2";
                            gridOthersStatus.Rows[2].Cells["ColOthers"].Value = "Relay 3";
                            gridOthersStatus.Rows[3].Cells["ColOthers"].Value = "AC LED";
                            gridOthersStatus.Rows[4].Cells["ColOthers"].Value = "Alarm LED";
                            gridOthersStatus.Rows[5].Cells["ColOthers"].Value = "Silence LED";
                            gridOthersStatus.Rows[6].Cells["ColOthers"].Value = "Trouble LED";
                            gridOthersStatus.Rows[7].Cells["ColOthers"].Value = "Supervisory LED";
                            gridOthersStatus.Rows[8].Cells["ColOthers"].Value = "Piezo";

                            gridOthersStatus.Rows[0].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc;
                            gridOthersStatus.Rows[1].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc;
                            gridOthersStatus.Rows[2].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc;
                            gridOthersStatus.Rows[3].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[4].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[5].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[6].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[7].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc;
                            gridOthersStatus.Rows[8].Cells["ColStatusOnOthers"].Value = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.piezo.strFeatureValueDesc;

                            sTempOtherStatusPrnt[0].strOther = "Relay 1";
                            sTempOtherStatusPrnt[1].strOther = "Relay 2";
                            sTempOtherStatusPrnt[2].strOther = "Relay 3";

                            sTempOtherStatusPrnt[3].strOther = "AC LED";
                            sTempOtherStatusPrnt[4].strOther = "Alarm LED";
                            sTempOtherStatusPrnt[5].strOther = "Silence LED";
                            sTempOtherStatusPrnt[6].strOther = "Trouble LED";
                            sTempOtherStatusPrnt[7].strOther = "Supervisory LED";
                            sTempOtherStatusPrnt[8].strOther = "Piezo";

                            sTempOtherStatusPrnt[0].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[0].strFeatureValueDesc;
                            sTempOtherStatusPrnt[1].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[1].strFeatureValueDesc;
                            sTempOtherStatusPrnt[2].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.relayStatus[2].strFeatureValueDesc;
                            sTempOtherStatusPrnt[3].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValueDesc;
                            sTempOtherStatusPrnt[4].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValueDesc;
                            sTempOtherStatusPrnt[5].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValueDesc;
                            sTempOtherStatusPrnt[6].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValueDesc;
                            sTempOtherStatusPrnt[7].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValueDesc;
                            sTempOtherStatusPrnt[8].strStatus = udtFACPForDataPopulation.
                                SystemStatusData.panelStatus.piezo.strFeatureValueDesc;

                            // The others-status array is added only if everything earlier in this
                            // try succeeded.
                            arrOthersStatusPrnt.Add(sTempOtherStatusPrnt);
                        }
                        catch (Exception)
                        {
                            // no action block required
                        }

                        try
                        {
                            // The zone count comes from ConfigData.inputOutput.zone on the
                            // population object. If that is not available, the exception skips
                            // both the zone-status grid and its print list.
                            gridZoneStatus.Rows.Add(udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length);
                            int i = 1;

                            arrZoneStatusPrnt.Clear();

                            Element.FACP.SZoneStatusPrnt[] arrZoneStatusPrntTemp = new Element.FACP.SZoneStatusPrnt[udtFACPForDataPopulation.ConfigData.inputOutput.zone.Length];
                            // i is the 1-based zone label and i - 1 is the array index. The loop
                            // runs over every row, so if the grid already held rows, the index
                            // passes the array's end and arrZoneStatusPrnt gets nothing.
                            foreach (DataGridViewRow eachRow in gridZoneStatus.Rows)
                            {
                                eachRow.Cells[0].Value = "Zone " + i.ToString();
                                // Column 1 takes zoneDisabled and column 3 takes zoneActive, while
                                // column 2 is not written. In the print record, strEabled holds
                                // the zoneDisabled description.
                                eachRow.Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[i - 1].zoneDisabled.strFeatureValueDesc;
                                eachRow.Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[i - 1].zoneActive.strFeatureValueDesc;
                                arrZoneStatusPrntTemp[i - 1].strZone = "Zone " + i.ToString();
                                arrZoneStatusPrntTemp[i - 1].strEabled = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[i - 1].zoneDisabled.strFeatureValueDesc;
                                arrZoneStatusPrntTemp[i - 1].strStatus = udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[i - 1].zoneActive.strFeatureValueDesc;
                                i = i + 1;
                            }
                            arrZoneStatusPrnt.Add(arrZoneStatusPrntTemp);
                        }
                        catch (Exception)
                        {
                            // no error block required
                        }
                        // The four NAC rows are added outside the try, so a failure here goes to
                        // the outer handler and the method returns -1.
                        gridNacStatus.Rows.Add(4);
                        try
                        {
                            int x;
                            int z;
                            x = 1;
                            z = 0;

                            // Unlike the other status lists, NAC print records are added one per
                            // row. If a row throws, records for the earlier NACs remain and later
                            // NACs are missing.
                            arrNACStatusPrnt.Clear();
                            foreach (DataGridViewRow eachRow in gridNacStatus.Rows)
                            {
                                eachRow.Cells[0].Value = "NAC " + x.ToString();
                                eachRow.Cells[1].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACOn.strFeatureValueDesc;
                                eachRow.Cells[2].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenced.strFeatureValueDesc;

                                // The silenced test ignores case, so "Yes" and "YES" both match,
                                // and it overrides the status shown in column 1. A NAC with nACOn
                                // "On" and nACSilenced "yes" shows "Off". A null nACSilenced makes
                                // ToUpper throw, which ends the loop.
                                if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                {
                                    eachRow.Cells[1].Value = "Off";
                                }
                                eachRow.Cells[3].Value = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenceInhibited.strFeatureValueDesc;

                                Element.FACP.SNACStatusPrnt sNacTemp = new Element.FACP.SNACStatusPrnt();
                                sNacTemp.strNAC = "NAC " + x.ToString();
                                sNacTemp.strStatus = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACOn.strFeatureValueDesc;
                                sNacTemp.strSilenced = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenced.strFeatureValueDesc;
                                // The print record applies the same override rule, so strStatus
                                // matches the grid.
                                if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                {
                                    sNacTemp.strStatus = "Off";
                                }
                                sNacTemp.strSilencedInhibit = udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[z].nACSilenceInhibited.strFeatureValueDesc;
                                arrNACStatusPrnt.Add(sNacTemp);
                                x++;
                                z++;
                            }
                        }
                        catch (Exception)
                        {
                            // not error block needed
                        }
                        btnTroubleshoot.Enabled = true;
                        // The zone-trouble and NAC-voltage grids are filled only when the
                        // system-status flag is still set. If only voltage data was flagged, or a
                        // status read failed, this is skipped and btnSystemStatus is disabled.
                        if (Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData)
                        {
                            // The row count comes from the manager's udtPanelRevision.lngZones,
                            // not from the zone array length used for gridZoneStatus.
                            gridZonesTrouble.Rows.Add(udtManagerForFillingFACP.udtPanelRevision.lngZones);

                            int i = 1;
                            int k = 0;
                            foreach (DataGridViewRow eachRow in gridZonesTrouble.Rows)
                            {

                                // i and k advance only at the end of a successful row, so a row
                                // that throws leaves them unchanged. The next row then retries the
                                // same index and gets the same label. If zoneStatusProperties is
                                // shorter than lngZones, every remaining row repeats the failure.
                                try
                                {
                                    eachRow.Cells["ColZoneNumberOnUploadTroubleshoot"].Value =
                                        "Zone " + i.ToString();
                                    eachRow.Cells["ColActualVoltageOnZoneTrouble"].Value =
                                        udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[k].zoneVoltage.strFeatureValueDesc;
                                    // Columns are mapped as follows: freeze condition goes to the
                                    // NormalWEOL column, combo supervisory to the Shorted column,
                                    // open circuit to its own column, and maintenance to ColMain.
                                    eachRow.Cells["ColNormalWEOLOnZoneTrouble"].Value =
                                        udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[k].zoneFreezeCondition.strFeatureValueDesc;
                                    eachRow.Cells["ColShortedOnZoneTrouble"].Value =
                                        udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[k].zoneComboSupervisory.strFeatureValueDesc;
                                    eachRow.Cells["ColOpenCircuitOnZoneTrouble"].Value =
                                        udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[k].zoneOpenCircuitCondition.strFeatureValueDesc;
                                    eachRow.Cells["ColMain"].Value =
                                        udtFACPForDataPopulation.SystemStatusData.zonesStatus.zoneStatusProperties[k].zoneMaintenance.strFeatureValueDesc;
                                    i = i + 1;
                                    k = k + 1;
                                }
                                catch (Exception)
                                {
                                    // no error block is required                                    
                                }

                            }

                            gridOthersTrouble.Rows.Add(4);
                            gridOthersTrouble.Rows[0].Cells["ColDescriptionOnOthers"].Value = "NAC 1";
                            gridOthersTrouble.Rows[1].Cells["ColDescriptionOnOthers"].Value = "NAC 2";
                            gridOthersTrouble.Rows[2].Cells["ColDescriptionOnOthers"].Value = "NAC 3";
                            gridOthersTrouble.Rows[3].Cells["ColDescriptionOnOthers"].Value = "NAC 4";

                            // Every branch below advances nacIndex once, either by postfix or
                            // explicitly, so the four rows consume nacStatus[0..3] in order.
                            int nacIndex = 0;
                            try
                            {
                                foreach (DataGridViewRow eachRow in gridOthersTrouble.Rows)
                                {
                                    // The voltage shown depends on the NAC state. A null on-state,
                                    // or any on-state other than exactly "On", shows nACVoltage.
                                    // "On" with silenced "YES" in any case shows nACVoltage, and
                                    // "On" otherwise shows strAlarmVoltage. The "On" test is
                                    // case-sensitive, unlike the silenced test.
                                    if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex].nACOn.strFeatureValueDesc != null)
                                    {
                                        if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex].nACOn.strFeatureValueDesc == "On")
                                        {
                                            // an active NAC that is not silenced shows the alarm voltage
                                            if (udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex].nACSilenced.strFeatureValueDesc.ToUpper() == "YES")
                                            {
                                                eachRow.Cells["ColActualVoltageOnOthers"].Value =
                                                    udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex++].nACVoltage.strFeatureValueDesc;
                                            }
                                            else
                                            {
                                                // strAlarmVoltage is a form field set outside this
                                                // method. Here nacIndex is advanced separately
                                                // because no array access consumes it.
                                                eachRow.Cells["ColActualVoltageOnOthers"].Value = strAlarmVoltage;
                                                nacIndex++;
                                            }
                                        }
                                        else
                                        {
                                            eachRow.Cells["ColActualVoltageOnOthers"].Value =
                                                udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex++].nACVoltage.strFeatureValueDesc;
                                        }
                                    }
                                    else
                                    {
                                        eachRow.Cells["ColActualVoltageOnOthers"].Value =
                                            udtFACPForDataPopulation.SystemStatusData.panelStatus.nacStatus[nacIndex++].nACVoltage.strFeatureValueDesc;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // no error block is required
                            }
                            // The System Status view is enabled only along this path, where the
                            // status flag survived both reads.
                            btnSystemStatus.Enabled = true;
                        }
                        else
                        {
                            btnSystemStatus.Enabled = false;
                        }
                        //set to true to perform the trouble shoot button click event
                        btnTroubleshoot.Enabled = true;
                    }
                    else
                    {
                        btnTroubleshoot.Enabled = false;
                    }

                    if (Upload_Download_Conventional.udtUploadedFlags.blnTimeData)
                    {

                        int intTimeDateState;

                        // A result of -1 sets the validation flag, disables the button and clears
                        // the time flag. Formatting is still attempted, and the button is enabled
                        // again after it.
                        intTimeDateState = udtManagerForFillingFACP.GetTimeDateFromDB(CustomerDetail.intCustId,
                                                9, ref udtFACPForDataPopulation);

                        if (intTimeDateState == -1)
                        {
                            structUploadValidate.boolTimeDate = true;
                            btnTimeDateData.Enabled = false;
                            UploadDownload.udtUploadedFlags.blnTimeData = false;
                        }

                        // Any exception while formatting returns -5 at once. That skips
                        // re-enabling this button, the click chain and the configuration-button
                        // updates below.
                        try
                        {
                            if (Owner != null)
                            {
                                Owner.Refresh();
                            }

                            //get invidual values hour month year minutes
                            gridTimeDate.Rows.Add(1);

                            gridTimeDate.Rows[0].Cells[0].Value = "Panel Time Date";
                            StringBuilder sbDateStr = new StringBuilder();
                            StringBuilder sbTimeStr = new StringBuilder();
                            // If Hour is null, the row keeps only its label, and the time and date
                            // cells stay empty.
                            if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue != null)
                            {
                                // Unlike the history code, this reads strFeatureValue and pads the
                                // hour as well. A zero hour is written back as "12" into the data.
                                // Hour "0", minute "5", seconds "9" gives "12:05:09", and hour "7"
                                // gives "07:...".
                                if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue == "0")
                                {
                                    udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue = "12";
                                }
                                if (udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue.Length < 2)
                                {
                                    sbTimeStr.Append("0" + udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue + ":");
                                }
                                else
                                {
                                    sbTimeStr.Append(udtFACPForDataPopulation.timeDateData.Hour.strFeatureValue + ":");
                                }

                                if (udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue.Length < 2)
                                {
                                    sbTimeStr.Append("0" + udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue + ":");
                                }
                                else
                                {
                                    sbTimeStr.Append(udtFACPForDataPopulation.timeDateData.Minute.strFeatureValue + ":");
                                }

                                if (udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue.Length < 2)
                                {
                                    sbTimeStr.Append("0" + udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue);
                                }
                                else
                                {
                                    sbTimeStr.Append(udtFACPForDataPopulation.timeDateData.Seconds.strFeatureValue);
                                }

                                sbDateStr.Append(udtFACPForDataPopulation.timeDateData.Month.strFeatureValue + "/");

                                // A one-character year gets the "200" prefix, and so does a year
                                // starting with "0". Otherwise the prefix is "20". Month "6", day
                                // "21", year "8" gives "6/21/2008", and year "19" gives
                                // "6/21/2019".
                                if (udtFACPForDataPopulation.timeDateData.Year.strFeatureValue.StartsWith("0")
                                    || udtFACPForDataPopulation.timeDateData.Year.strFeatureValue.Length == 1)
                                {
                                    sbDateStr.Append(udtFACPForDataPopulation.timeDateData.Day.strFeatureValue + "/200");
                                }
                                else
                                {
                                    sbDateStr.Append(udtFACPForDataPopulation.timeDateData.Day.strFeatureValue + "/20");
                                }

                                sbDateStr.Append(udtFACPForDataPopulation.timeDateData.Year.strFeatureValue);
                                gridTimeDate.Rows[0].Cells[1].Value = sbTimeStr.ToString();
                                gridTimeDate.Rows[0].Cells[2].Value = sbDateStr.ToString();
                            }
                        }
                        catch (Exception)
                        {
                            return -5;
                        }
                        btnTimeDateData.Enabled = true;
                        // The time/date view is clicked as soon as it is filled. The chain below
                        // may click it again.
                        btnTimeDateData.PerformClick();
                    }
                    else
                    {
                        btnTimeDateData.Enabled = false;
                    }
                }

                // Both operands read the same static flag through the alias. Only the first flag
                // found in the order History, Walk Test, System Status, Voltage, Time is clicked.
                // Flags cleared by failed reads above are therefore not chosen.
                if (UploadDownload.udtUploadedFlags.blnHistoryData ||
                    Upload_Download_Conventional.udtUploadedFlags.blnHistoryData)
                {
                    btnHistory.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnWalkTestData ||
                    Upload_Download_Conventional.udtUploadedFlags.blnWalkTestData)
                {
                    btnWalkTestData.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnSystemStatusData ||
                    Upload_Download_Conventional.udtUploadedFlags.blnSystemStatusData)
                {
                    // After clicking System Status, both it and the troubleshoot button are
                    // enabled.
                    btnSystemStatus.PerformClick();
                    btnSystemStatus.Enabled = true;
                    btnTroubleshoot.Enabled = true;
                }
                else if (UploadDownload.udtUploadedFlags.blnVoltageData ||
                    Upload_Download_Conventional.udtUploadedFlags.blnVoltageData)
                {
                    // Voltage data alone opens the troubleshoot view.
                    btnTroubleshoot.PerformClick();
                }
                else if (UploadDownload.udtUploadedFlags.blnTimeData ||
                    Upload_Download_Conventional.udtUploadedFlags.blnTimeData)
                {
                    btnTimeDateData.PerformClick();
                }
                // This runs independently of the chain, so the time/date click comes last whenever
                // time data is flagged without voltage data. With only the time flag set while
                // loading, the button is clicked three times: once after loading, once in the
                // chain and once here.
                if (UploadDownload.udtUploadedFlags.blnTimeData && !UploadDownload.udtUploadedFlags.blnVoltageData)
                {
                    btnTimeDateData.PerformClick();
                }

                // In upload mode, all eleven configuration buttons are disabled so only the
                // uploaded-data views are reachable. Otherwise they are re-enabled and
                // boolCheckForUpload is cleared.
                if (boolDisableUploaded)
                {
                    btnInputOutput.Enabled = false;
                    btnDACT.Enabled = false;
                    btnCentralStation.Enabled = false;
                    btnPrimary.Enabled = false;
                    btnPrimaryEvent.Enabled = false;
                    btnSecondary.Enabled = false;
                    btnSecondaryEvent.Enabled = false;
                    btnANNBus.Enabled = false;
                    btnANNBUSOption.Enabled = false;
                    btnServiceTerminal.Enabled = false;
                    btnSystemSetup.Enabled = false;
                }
                else
                {
                    boolCheckForUpload = false;
                    btnInputOutput.Enabled = true;
                    btnDACT.Enabled = true;
                    btnCentralStation.Enabled = true;
                    btnPrimary.Enabled = true;
                    btnPrimaryEvent.Enabled = true;
                    btnSecondary.Enabled = true;
                    btnSecondaryEvent.Enabled = true;
                    btnANNBus.Enabled = true;
                    btnANNBUSOption.Enabled = true;
                    btnServiceTerminal.Enabled = true;
                    btnSystemSetup.Enabled = true;
                }
                // 0 is returned both after a full upload load and when boolDisableUploaded is
                // false and nothing was read.
                return 0;
            }
            catch (Exception)
            {
                // Anything not caught closer ends here with -1. This includes exceptions from
                // history or walk-test pages that are not NullReferenceException or
                // ArgumentException, the NAC row add, and exceptions raised by click handlers run
                // through PerformClick.
                return -1;
            }
        }
        #endregion

    }
}
