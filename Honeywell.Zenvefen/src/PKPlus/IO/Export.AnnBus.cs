/*
 * Fills an "ANN Bus" Excel worksheet from the ANN bus settings of a FACP object in three passes
 * over the same sheet. A label pass writes titles and row labels in column A, address-table
 * headers on rows 7 and 19, and relay headers in columns E to G and J to L. A value pass writes
 * settings beside those labels. A formatting pass shades, bolds and aligns cell ranges given as
 * fixed addresses. The label and value passes count rows separately, and the formatting pass uses
 * literal rows, so the three agree only because each reaches the same row numbers. Model type
 * tests choose the optional blocks, and the secondary address table moves every later block down
 * twelve rows.
 */
using System;
using Honeywell.Zenvefen.PKPlus.Panel;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;


namespace Honeywell.Zenvefen.PKPlus.IO
{
    public partial class Export
    {
        #region ExportANNBus
        /// <summary>
        /// Returns -1 when getWorkSheet reports failure or when anything inside the try throws.
        /// Returns 1 otherwise, including when no worksheet comes back. objFacp and its
        /// systemConfigData.annBus chain are dereferenced without checks. The annAddress array, and
        /// for the five secondary models the secondaryaAnnAddress array, are indexed 0 to 7, so
        /// each needs at least eight entries.
        /// </summary>
        private int ExportANNBus(FACP objFacp)
        {
            // Starting at null lets the check below catch a getWorkSheet call that reports success
            // but never assigns the sheet.
            Excel.Worksheet objSheet = null;
            // iRetVal is not a local, so this result is kept in instance state after the method
            // returns.
            iRetVal = getWorkSheet(ref objSheet);
            if (iRetVal < 0)
            {
                return -1;
            }

            // Having no sheet is not treated as an error: the method returns 1 and writes nothing.
            if (objSheet == null)
                return 1;
            // The rename and the whole label pass run before the try, so an exception here reaches
            // the caller instead of turning into -1.
            objSheet.Name = "ANN Bus";
            // The label, relay-header and value passes all reuse column and rowCount, and each
            // pass resets them instead of carrying them over.
            int column = 1;
            int rowCount = 1;
            objSheet.Cells[rowCount++, column] = "ANN Bus";
            objSheet.Cells[rowCount++, column] = "Primary ANN Bus Enabled";            
            objSheet.Cells[rowCount++, column] = "ANN Bus Class A Enable";

            // Both branches leave rowCount at 6. With the label it goes 4, then 5, then 6; without
            // it, 4 plus 2 gives 6. The primary address title is therefore on row 6 for every
            // model.
            if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                objSheet.Cells[rowCount++, column] = "Secondary ANN Bus Enabled";
                rowCount++;
            }
            else
            {
                rowCount+=2;
            }
            // The header row is row 7, and the 8 address rows that follow are 8 to 15. With 11
            // added to 7, the next free row is 18, the secondary title row.
            objSheet.Cells[rowCount++, column] = "Primary ANN Bus Address";
            // These four headers match the value loop's columns: A gets the address number, B the
            // module type, C the status and D the loop.
            objSheet.Cells[rowCount, column] = "Address Number";
            objSheet.Cells[rowCount, column + 1] = "Module Type";
            objSheet.Cells[rowCount, column + 2] = "Status";
            objSheet.Cells[rowCount, column + 3] = "Loop";
            // The label pass here and the value pass below count rows separately. Changing any
            // increment above means changing the hard-coded rows 19, 31 and the formatting ranges
            // to match.
            rowCount += 11;

            // Facp9050 is not in this list. Only these five models get the secondary address table
            // (title on row 18, headers on row 19), and only they have the later blocks moved down
            // by twelve rows.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                objSheet.Cells[rowCount++, column] = "Secondary ANN Bus Address";
                objSheet.Cells[rowCount, column] = "Address Number";
                objSheet.Cells[rowCount, column + 1] = "Module Type";
                objSheet.Cells[rowCount, column + 2] = "Status";
                objSheet.Cells[rowCount, column + 3] = "Loop";
                rowCount += 11;
            }
            // The title lands on row 30 when the secondary table is present and on row 18
            // otherwise. Its option rows then start at 31 or 19.
            objSheet.Cells[rowCount++, column] = "ANN 80 Options (Global)";

            objSheet.Cells[rowCount++, column] = "Lock Enable";
            // The two branches use different wording, but each writes one row, so the row count
            // stays the same.
            if (objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                objSheet.Cells[rowCount++, column] = "Ack Enable";
            else
                objSheet.Cells[rowCount++, column] = "Ack/Step (Applicable for Canadian Option only) Enable";

            // With Lock and Ack above, Silence and Piezo are the third and fourth of the seven ANN
            // 80 rows.
            objSheet.Cells[rowCount++, column] = "Silence Enable";
            objSheet.Cells[rowCount++, column] = "Piezo Enable";
            // The first branch writes three labels and the else branch two plus a blank row, so
            // every model's ANN 80 block spans seven rows, matching the seven values below.
            if (objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                objSheet.Cells[rowCount++, column] = "Reset Enable";
                objSheet.Cells[rowCount++, column] = "Drill Enable";
                objSheet.Cells[rowCount++, column] = "Key Control Enabled";
            }
            else
            {
                objSheet.Cells[rowCount++, column] = "Reset/Lamp (Applicable for Canadian Option only) Enable";
                objSheet.Cells[rowCount++, column] = "Drill/Sounder (Applicable for Canadian Option only) Enable";
                rowCount++;
            }

            // After the seven option rows, rowCount is 38 with the secondary table or 26 without.
            // Skipping two rows puts the S/PG title on row 40 or 28 and its seven labels on rows
            // 41–47 or 29–35.
            rowCount += 2;


            objSheet.Cells[rowCount++, column] = "ANN S/PG Options (Global)";

            objSheet.Cells[rowCount++, column] = "Printer Port";
            objSheet.Cells[rowCount++, column] = "Printer Supervision";
            objSheet.Cells[rowCount++, column] = "Baud Rate";
            objSheet.Cells[rowCount++, column] = "Parity";
            objSheet.Cells[rowCount++, column] = "Data Bits";
            objSheet.Cells[rowCount++, column] = "Offline Timer";
            objSheet.Cells[rowCount++, column] = "Stop Bits";

            // This list is wider than the secondary-table list because it includes Facp9050 and
            // Facp9600. From row 48 or 36, adding two puts the LED title on row 50 or 38 and its
            // three labels on rows 51–53 or 39–41.
            if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                rowCount += 2;
                objSheet.Cells[rowCount++, column] = "ANN LED Option (Global)";
                objSheet.Cells[rowCount++, column] = "Piezo Enable";
                objSheet.Cells[rowCount++, column] = "Lamp Test Enable";
                objSheet.Cells[rowCount++, column] = "Silence Button Enable";
            }

         // Relay headers go in columns E to G, to the right of the four-column address table,
         // starting again at row 1.
         rowCount = 1;
         column = 5;
         objSheet.Cells[rowCount++, 5] = "Primary ANN Relay";
         objSheet.Cells[rowCount, column] = "ANN Address";
         objSheet.Cells[rowCount, column + 1] = "Relay";
         objSheet.Cells[rowCount, column + 2] = "Relay Type";
            // tempRelayColumnCount holds a row number, not a column. It becomes 3, the row under
            // the relay header, and the primary relay loop advances it by one for each relay
            // written.
            int tempRelayColumnCount = rowCount;
            tempRelayColumnCount++;//rowcount:3
         rowCount = 2;
         column = 10;
            // The secondary relay headers in J to L depend on intRevisionID being 6 through 10,
            // not on the model tests that control the secondary address table.
            if( objFacp.intRevisionID == 6 || objFacp.intRevisionID == 7 || objFacp.intRevisionID == 8 || objFacp.intRevisionID == 9 || objFacp.intRevisionID == 10)
         {
                objSheet.Cells[1, column] = "Secondary ANN Relay";
                objSheet.Cells[rowCount, column] = "ANN Address";
                objSheet.Cells[rowCount, column + 1] = "Relay";
                objSheet.Cells[rowCount, column + 2] = "Relay Type";
         }

         // The value pass starts at column B, row 2, next to "Primary ANN Bus Enabled".
         column = 2;
         rowCount = 2;
         try
         {
                    // iStartRange and iEndRange are instance state. Here they only set the bounds
                    // of the shaded range in column B.
                    iStartRange = rowCount;
                    objSheet.Cells[rowCount++, column] = objFacp.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc;
              // A null Class A description is replaced on the model itself, both the description
              // and the raw value. objFacp therefore keeps "False"/"0" after the export.
              if (objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc == null)
                        {
                            objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc = "False";
                            objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValue = "0";
                        }
              objSheet.Cells[rowCount++, column] = objFacp.systemConfigData.annBus.AnnBusClassAEnable.strFeatureValueDesc;
                    // For the listed models the values fill B2 to B4; for the rest they fill B2
                    // and B3.
                    if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                    {
                        objSheet.Cells[rowCount++, column] = objFacp.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc;
                    }
                    // Example: after the secondary value rowCount is 5, so iEndRange is 4 and
                    // B2:B4 is shaded. Without that value rowCount is 4 and only B2:B3 is shaded.
                    iEndRange = rowCount-1;
                    objSheet.get_Range("B" + iStartRange, "B" + iEndRange).Interior.ColorIndex = 15;
                    // Both branches bring rowCount to 7 (5+2 or 4+3), the header row, so the
                    // loop's first increment lands on row 8.
                    if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                        rowCount += 2;
                    else
                        rowCount += 3;
                    iStartRange = rowCount;
           // These three are reset for each address. A module type that matches no branch is left
           // with "N/A" for status and loop, and isAnnRelay stays false.
           string strAddType = null;
           string strAddStatus = null;
           bool isAnnRelay = false;

            // Eight primary addresses, one per row, fill rows 8 to 15.
            for (int i = 0; i < 8; i++)
            {
                isAnnRelay = false;
                strAddType = "N/A";
                strAddStatus = "N/A";
                rowCount++;
                column = 1;
                 // The post-increment moves column to 2 after column A is written. So the type
                 // goes in B, and column + 1 and column + 2 further down address C and D.
                 objSheet.Cells[rowCount, column++] = (i + 1).ToString();
                 objSheet.Cells[rowCount, column] = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                 // Ann-I/O and Ann-LED take the status from annAddressStatus, and the annLoop
                 // description goes into strAddType, which is written under the "Loop" header in
                 // column D.
                 if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-I/O")
                 {
                     strAddStatus = objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc;
                     strAddType = objFacp.systemConfigData.annBus.annAddress[i].annLoop.strFeatureValueDesc;
                 }
                 else if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-LED")
                 {
                     strAddStatus = objFacp.systemConfigData.annBus.annAddress[i].annAddressStatus.strFeatureValueDesc;
                     strAddType = objFacp.systemConfigData.annBus.annAddress[i].annLoop.strFeatureValueDesc;
                 }
                 else if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-RLY")
                 {
                     // Each relay of this address gets its own row in F and G, and "ANN n" is
                     // written in E only on the first of them. Example: address 3 with four
                     // relays, starting at row 3, puts "ANN 3" in E3, names in F3–F6 and values in
                     // G3–G6, leaving tempRelayColumnCount at 7. Relays of a later relay address
                     // then stack underneath.
                     isAnnRelay = true;
                     objSheet.Cells[tempRelayColumnCount, 5] = "ANN " + (i + 1).ToString();
                     for (int j = 0; j < objFacp.systemConfigData.annBus.annAddress[i].annRelay.Length; j++)
                     {
                       objSheet.Cells[tempRelayColumnCount, 6] = objFacp.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureName;
                       objSheet.Cells[tempRelayColumnCount++, 7] = objFacp.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValueDesc;
                     }
                     strAddStatus = "Ann-RLY";
                 }
                 // This runs after the first chain and only sets the status. For the listed types
                 // the status becomes the module type name itself, and the loop column keeps
                 // "N/A". Facp9050 checks its own three types; every other model checks the five
                 // in the else branch.
                 if (objFacp is Facp9050)
                 {
                     if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                         objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                         objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-Audio")
                     {
                         strAddStatus = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                     }
                 }
			    else if (objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                     objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                     objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ACC" ||
                     objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ECC" ||
                     objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc == "Ann-100")
                 {
                        strAddStatus = objFacp.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValueDesc;
                 }
                 // Status goes in C and loop in D, under the row-7 headers.
                 objSheet.Cells[rowCount, column + 1] = strAddStatus;
                objSheet.Cells[rowCount, column + 2] = strAddType;
                    // The shading is recalculated after every relay address, from row 3 down to
                    // the last relay row written so far, so the final ranges cover all primary
                    // relay rows. If no address is Ann-RLY, E to G get no shading here.
                    if (isAnnRelay)
                    {
                        objSheet.get_Range("E" + 3, "E" + (tempRelayColumnCount-1)).Interior.ColorIndex = 40;
                        objSheet.get_Range("F" + 3, "F" + (tempRelayColumnCount - 1)).Interior.ColorIndex = 15;
                        objSheet.get_Range("G" + 3, "G" + (tempRelayColumnCount - 1)).Interior.ColorIndex = 15;

                    }
         }
                // Resetting to row 3 makes secondary relays stack in J to L from the same top row
                // as the primary relays.
                tempRelayColumnCount = 3;//Second Ann Relay's
                // Starts one row before the first secondary address. With the label pass, the
                // secondary header is row 19 and addresses 1 to 8 fill rows 20 to 27.
                rowCount = 19;
                // The rowCount assignment above is fixed, not derived from the label pass, so it
                // must be kept in step with the secondary header row by hand.
                bool isSecAnnRelay = false;
         // Same model list as the label pass's secondary table. The loop mirrors the primary one
         // but reads secondaryaAnnAddress and writes relays to J to L. It has no Facp9050 branch
         // because that model is not in this list.
         if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
         {
            for (int i = 0; i < 8; i++)
                    {
                        strAddType = "N/A";
                        strAddStatus = "N/A";
                         column = 1;
                         rowCount++; isSecAnnRelay = false;
                         objSheet.Cells[rowCount, column++] = (i + 1).ToString();
                         objSheet.Cells[rowCount, column] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                         if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-I/O")
                         {
                             strAddStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc;
                             strAddType = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annLoop.strFeatureValueDesc;
                         }
                         else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-LED")
                         {
                             strAddStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddressStatus.strFeatureValueDesc;
                             strAddType = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annLoop.strFeatureValueDesc;
                         }
                         else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-RLY")
                         {
                             isSecAnnRelay = true;
                             // Relay stacking works as in the primary loop, moved to columns J, K
                             // and L.
                             objSheet.Cells[tempRelayColumnCount, 10] = "ANN " + (i + 1).ToString();
                             for (int j = 0; j < objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay.Length; j++)
                             {
                               objSheet.Cells[tempRelayColumnCount, 11] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureName;
                               objSheet.Cells[tempRelayColumnCount++, 12] = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValueDesc;
                             }
                             strAddStatus = "Ann-RLY";
                         }

                         else if (objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-80" ||
                             objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-S/PG" ||
                             objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ACC" ||
                             objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-ECC" ||
                            objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc == "Ann-100")

                         {
                            strAddStatus = objFacp.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValueDesc;
                         }
                         objSheet.Cells[rowCount, column + 1] = strAddStatus;
                        objSheet.Cells[rowCount, column + 2] = strAddType;
                        // J3 down to the last secondary relay row is shaded like the primary relay
                        // columns, and recalculated after each relay address.
                        if (isSecAnnRelay)
                        {
                            objSheet.get_Range("J" + 3, "J" + (tempRelayColumnCount - 1)).Interior.ColorIndex = 40;
                            objSheet.get_Range("K" + 3, "K" + (tempRelayColumnCount - 1)).Interior.ColorIndex = 15;
                            objSheet.get_Range("L" + 3, "L" + (tempRelayColumnCount - 1)).Interior.ColorIndex = 15;
                        }
                    }

         }
           
         //ANN 80 Features
         if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
         {
            // Hard-coded to the first ANN 80 option row the label pass reached: 31 after the
            // secondary table, 19 without it.
            rowCount = 31;
         }
         else
         {
            rowCount = 19;
         }
                    // All seven values are written for every model. For models that took the
                    // two-label else branch in the label pass, the seventh value,
                    // keyControlEnabled, lands on row 25, which that pass left blank.
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.ann80Options.keyControlEnabled.strFeatureValueDesc;

         //ANN S/PG Features
         rowCount += 3;

                    // After seven values rowCount is 38 or 26, and the skipped three rows bring it
                    // to 41 or 29, the first S/PG label row. The seven values end on row 47 or 35.
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc;
                    objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc;

            // ANN LED Features
         if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
         {
            // From row 48 or 36, adding three gives 51 or 39, the first LED label row. The model
            // list matches the LED label block.
            rowCount += 3;
                        objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc;
                        objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc;
                        objSheet.Cells[rowCount++, 2] = objFacp.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc;
            
         }
                    // The formatting pass uses literal cell addresses, not rowCount, so any layout
                    // change also needs these addresses updated. Index 33 is used on title rows,
                    // 40 on label cells and 15 on value cells.
                    objSheet.get_Range("A1", "A1").Font.Size = 13;
                    objSheet.get_Range("A1", "B1").Interior.ColorIndex = 33;
                    objSheet.get_Range("A1", "A2").Font.Bold = true;
                    objSheet.get_Range("A6", "A6").Font.Size = 11;
                    objSheet.get_Range("A6", "C6").Interior.ColorIndex = 33;
                    objSheet.get_Range("A1", "A6").Font.Bold = true;
                    objSheet.get_Range("A7", "C7").Font.Bold = true;
            // Only FacpES1000 gets shading on column D, the Loop header and its value rows, in
            // both address tables.
            if (objFacp is FacpES1000)
            {
               objSheet.get_Range("D6", "D6").Interior.ColorIndex = 33;
               objSheet.get_Range("D18", "D18").Interior.ColorIndex = 33;
               objSheet.get_Range("A7", "D7").Font.Bold = true;
               objSheet.get_Range("D7", "D15").Interior.ColorIndex = 15;
               objSheet.get_Range("D19", "D26").Interior.ColorIndex = 15;
            }
            // For the five secondary models, row 18 is the secondary table title and row 19 its
            // header. For other models row 18 is the ANN 80 title, so the fill covers A18:B18
            // instead of A18:C18.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                     objSheet.get_Range("A19", "C19").Font.Bold = true;
            objSheet.get_Range("A18", "A18").Font.Size = 11;
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                objSheet.get_Range("A18", "C18").Interior.ColorIndex = 33;
            else
                objSheet.get_Range("A18", "B18").Interior.ColorIndex = 33;

            objSheet.get_Range("A18", "A18").Font.Bold = true;
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                objSheet.get_Range("A19", "C19").Font.Bold = true;
                    objSheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
                    objSheet.get_Range("A3", "A3").Interior.ColorIndex = 40;
                    objSheet.get_Range("A4", "A4").Interior.ColorIndex = 40;
            if (objFacp is Facp9200 || objFacp is Facp9050 || objFacp is Facp9600)
                  objSheet.get_Range("A4", "A4").Interior.ColorIndex = 40;
            // A19–A26 are secondary address rows for the five secondary models. Otherwise A19–A24
            // are the first six ANN 80 label rows.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                     objSheet.get_Range("A19", "A26").Interior.ColorIndex = 40;
                    else
                     objSheet.get_Range("A19", "A24").Interior.ColorIndex = 40;

                    objSheet.get_Range("A19", "C19").Font.Size = 10;
                    objSheet.get_Range("A7", "C7").Font.Size = 10;
            // Row 30 is the ANN 80 title for the five secondary models; other models use row 27
            // here.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
               objSheet.get_Range("A30", "A30").Font.Size = 13;
               objSheet.get_Range("A30", "B30").Interior.ColorIndex = 33;
                     objSheet.get_Range("A30", "B30").Font.Bold = true;
            }
            else
            {
               objSheet.get_Range("A27", "A27").Font.Size = 13;
               objSheet.get_Range("A27", "B27").Interior.ColorIndex = 33;
                     objSheet.get_Range("A27", "B27").Font.Bold = true;
            }

            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                     objSheet.get_Range("A39", "B39").Font.Size = 13;
                     objSheet.get_Range("A39", "B39").Interior.ColorIndex = 33;
                     objSheet.get_Range("A39", "A39").Font.Bold = true;
            }
            // For the secondary models, A31–A37 and A41–A47 are the ANN 80 and S/PG label rows,
            // and the B ranges beside them hold their values.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
               objSheet.get_Range("A31", "A37").Interior.ColorIndex = 40;
               objSheet.get_Range("A41", "A47").Interior.ColorIndex = 40;
               objSheet.get_Range("B30", "B37").Interior.ColorIndex = 15;
               objSheet.get_Range("B40", "B47").Interior.ColorIndex = 15;

            }
            else
            {
               objSheet.get_Range("A19", "A24").Interior.ColorIndex = 40;
               objSheet.get_Range("A28", "A34").Interior.ColorIndex = 40;
               objSheet.get_Range("B19", "B24").Interior.ColorIndex = 15;
                    objSheet.get_Range("B28", "B34").Interior.ColorIndex = 15;
            }
                    // C7 to C15 is the status column of the primary address table: header row 7
                    // and address rows 8 to 15.
                    objSheet.get_Range("C7", "C15").Interior.ColorIndex = 15;
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
               objSheet.get_Range("C19", "C26").Interior.ColorIndex = 15;
               objSheet.get_Range("B19", "B26").Interior.ColorIndex = 15;
            }
            else
                     objSheet.get_Range("B19", "B24").Interior.ColorIndex = 15;

                    // Column A and B of the primary table, rows 7 to 15, are shaded the same way
                    // for every model.
                    objSheet.get_Range("A7", "A15").Interior.ColorIndex = 40;
                    objSheet.get_Range("B7", "B15").Interior.ColorIndex = 15;

            // This formats the secondary relay title and header using intRevisionID == 6 or a
            // model test, which is not the same condition that wrote those headers.
            if (objFacp.intRevisionID == 6 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                    {
                        objSheet.get_Range("J1", "L1").Font.Size = 13;
                        objSheet.get_Range("J1", "L1").Interior.ColorIndex = 33;
                        objSheet.get_Range("J1", "L1").Font.Bold = true;

                        objSheet.get_Range("J2", "L2").Font.Size = 11;
                        objSheet.get_Range("J2", "L2").Interior.ColorIndex = 40;
                        objSheet.get_Range("J2", "L2").Font.Bold = true;
                }

                        // Every tenth row from 3 to 73 in column J is bolded, whatever rows the
                        // secondary relay labels actually landed on.
                        objSheet.get_Range("J3", "J3").Font.Bold = true;
                        objSheet.get_Range("J13", "J13").Font.Bold = true;
                        objSheet.get_Range("J23", "J23").Font.Bold = true;
                        objSheet.get_Range("J33", "J33").Font.Bold = true;
                        objSheet.get_Range("J43", "J43").Font.Bold = true;
                        objSheet.get_Range("J53", "J53").Font.Bold = true;
                        objSheet.get_Range("J63", "J63").Font.Bold = true;
                        objSheet.get_Range("J73", "J73").Font.Bold = true;

            // The primary relay title and header in E to G are formatted for every model, matching
            // the unconditional header writes.
            objSheet.get_Range("E1", "G1").Font.Size = 13;
                    objSheet.get_Range("E1", "G1").Interior.ColorIndex = 33;
                    objSheet.get_Range("E1", "G1").Font.Bold = true;

            objSheet.get_Range("E2", "G2").Font.Size = 11;
                    objSheet.get_Range("E2", "G2").Interior.ColorIndex = 40;
                    objSheet.get_Range("E2", "G2").Font.Bold = true;

                    // As in column J, rows 3, 13 and so on up to 73 in E are bolded whether or not
                    // a relay label is there.
                    objSheet.get_Range("E3", "E3").Font.Bold = true;
                    objSheet.get_Range("E13", "E13").Font.Bold = true;
                    objSheet.get_Range("E23", "E23").Font.Bold = true;
                    objSheet.get_Range("E33", "E33").Font.Bold = true;
                    objSheet.get_Range("E43", "E43").Font.Bold = true;
                    objSheet.get_Range("E53", "E53").Font.Bold = true;
                    objSheet.get_Range("E63", "E63").Font.Bold = true;
                    objSheet.get_Range("E73", "E73").Font.Bold = true;

            // Rows 50 to 53 are the LED title and its three rows for the five secondary models.
            if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
                     objSheet.get_Range("A50", "B50").Font.Size = 13;
                     objSheet.get_Range("A50", "B50").Interior.ColorIndex = 33;
                     objSheet.get_Range("A50", "A50").Font.Bold = true;

                     objSheet.get_Range("A51", "A53").Interior.ColorIndex = 40;
                     objSheet.get_Range("B51", "B53").Interior.ColorIndex = 15;
            }
            // Row 40 and rows 41–47 are formatted as a title and labels for this model list, which
            // adds Facp9050 and Facp9600 and leaves out Facp9200.
            if (objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
            {
               objSheet.get_Range("A40", "B40").Font.Size = 13;
                    objSheet.get_Range("A40", "B40").Interior.ColorIndex = 33;
                    objSheet.get_Range("A40", "A40").Font.Bold = true;

                    objSheet.get_Range("A41", "A47").Interior.ColorIndex = 40;
                    objSheet.get_Range("B41", "B47").Interior.ColorIndex = 15;
            }

            // For these two models everything from row 19 to row 40 in column B is left-aligned,
            // covering several blocks at once.
            if (objFacp is Facp9050 || objFacp is Facp9200)
            {
                objSheet.get_Range("B19", "B40").HorizontalAlignment = Constants.xlLeft;
            }
         }
         catch(Exception)
         {
             // Any exception from the value or formatting pass, such as a null link in the annBus
             // chain or an array shorter than eight, ends here. The sheet is left partly filled,
             // unaligned and not auto-fitted.
             return -1;
         }

         // These alignments run only after the try has finished without throwing. Some ranges
         // overlap, such as E2–E7 and E3–E10, which has no effect beyond aligning the union.
         objSheet.get_Range("E2", "E7").HorizontalAlignment = Constants.xlLeft;
         objSheet.get_Range("B28", "B33").HorizontalAlignment = Constants.xlLeft;
         objSheet.get_Range("E3", "E10").HorizontalAlignment = Constants.xlLeft;
         objSheet.get_Range("E15", "E22").HorizontalAlignment = Constants.xlLeft;
         objSheet.get_Range("B31", "B36").HorizontalAlignment = Constants.xlLeft;
         objSheet.get_Range("B40", "B46").HorizontalAlignment = Constants.xlLeft;
         // B50 to B52 cover the LED title and its first two values for the five secondary models.
         if (objFacp is Facp9200 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                    objSheet.get_Range("B50", "B52").HorizontalAlignment = Constants.xlLeft;
            if (objFacp is Facp9050 || objFacp is Facp9600 || objFacp is FacpES200 || objFacp is FacpES50 || objFacp is Facp9900 || objFacp is FacpES1000)
                objSheet.get_Range("B19", "B24").HorizontalAlignment = Constants.xlLeft;
         // Runs last so column widths fit all text written by the three passes before the method
         // returns 1.
         objSheet.Columns.AutoFit();
            return 1;

        }
            #endregion
    }
}
