/*
 * Copies settings from an older Access database file into an FACP object and keeps a per-customer
 * migration flag in a second Access database. FillEventCodes first looks up event type codes for
 * both central stations, then reads Event_Codes and fills the primary station's codes before the
 * secondary's. The primary pass must run first, because it records blank IntermecEDDIE slots that
 * the secondary pass reads, and the two passes share nEventValue and the row cursor i, which are
 * reset between them. FillDetectors reads the Detectors table and writes one detector slot per
 * row, using calcBinaryValueForPoints to turn flag columns into "1" or "0". IsMigratedData and
 * SaveMigratedInfo read and set the migration flag through the configuration database connection.
 * Both fill methods keep their data access object and loaded DataSet in class fields and swallow
 * any exception, which can leave the FACP only partly filled.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Honeywell.Zenvefen.PKPackage.Data.DataAccess;
using System.Configuration;


namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Fills the primary and secondary central station event codes from the Event_Codes table
        /// of the older database file. Every step runs inside one try block, so any exception
        /// silently ends the rest of the fill. Whatever was already written to objFACP stays in
        /// place.
        /// </summary>
        public void FillEventCodes(ref FACP objFACP, string strFileName)
        {
            // Nothing is validated before the conversions below. A non-numeric format value on
            // either station makes Convert.ToInt32 throw here and skips every pass that follows,
            // while a null one converts to 0.
            try
            {
                // The stored format is converted to its panel category before the lookup. The
                // switches below use the raw primary and secondary values instead.
                getEventTypeCodesFromDB(objFACP.intRevisionID, getCommunicationFormatValue(
                    Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue)), strPriCentralStation, ref objFACP);

                // This is the same lookup as the call above, with the secondary station's format
                // and strSecCentralStation. Both lookups finish before the Event_Codes file is
                // opened, so an exception in either one means no row of that table is read.
                getEventTypeCodesFromDB(objFACP.intRevisionID, getCommunicationFormatValue(
                    Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue)), strSecCentralStation, ref objFACP);

                // `i` is the row cursor for the IntermecEDDIE branches. It is shared by the
                // primary and secondary passes and is reset between them.
                int i = 0;
                // Holds the zero-based slots whose primary IntermecEDDIE code was "0000" or "000".
                // The secondary IntermecEDDIE pass reads it, so the primary pass must run first.
                ArrayList iBlankEventArr = new ArrayList();
                // nEventValue carries over between iterations and between the primary and
                // secondary switches. It starts at 0 so the first row of a pass cannot match a
                // stop value.
                int nEventValue = 0;
                // This variable first holds the primary station's raw format and later the
                // secondary's. Each switch reads it once, directly after it is set.
                int nPanelCommFormatValue = 0;
                // Rows are ordered by Entry_Number. The stop checks on nEventValue depend on the
                // rows arriving in this order.
                string strQuery = "Select * from Event_Codes order by [Entry_Number]";
                // Data Source is appended straight onto the ConnectionString app setting, so that
                // setting has to end so that a new key can follow, such as with a semicolon. A
                // missing setting is read as null and the string becomes only "Data Source=" plus
                // the file name.
                string strAccessConnection = ConfigurationManager.AppSettings["ConnectionString"] +
                    "Data Source=" + strFileName;

                // dataAccessDBMigration is a class field, not a local. The layer created here
                // stays reachable after the method returns and is overwritten again when
                // FillDetectors runs.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strAccessConnection);
                // The whole table is loaded once into the dsEventCodes field. Both passes iterate
                // Tables[0] and also index it by their row counters, so the file is not queried
                // again.
                dsEventCodes = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);

                // The raw primary value selects the case, not the category from
                // getCommunicationFormatValue. A value that matches no case reads no rows for the
                // primary station.
                nPanelCommFormatValue = Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                // Only the primary station's own format decides which branch fills the primary
                // codes.
                switch (nPanelCommFormatValue)
                {
                    // For the primary station, this group of five formats fills codes exactly as
                    // the next group of nine does. The groups differ only in the secondary pass,
                    // where this group takes one character per part for the 9050 panel.
                    case (int)CommunicationFormat.ZenveFenModem4:
                    case (int)CommunicationFormat.ZenveFenModem4_1:
                    case (int)CommunicationFormat.ZenveFenModem16_2C_E:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_E_OL2:
                    case (int)CommunicationFormat.ZenveFenModem16_3COL2Ex:
                        // `i1` advances on every path through the loop, including skipped rows.
                        // Rows[i1] therefore always names the same row as drEventCodes.
                        int i1 = 0;
                        // The panel type is checked again on every row. A panel that is neither
                        // 9050, 9600 nor 9200 falls through every branch, writes nothing and
                        // leaves i1 unchanged, which is harmless because Rows[i1] is then never
                        // read.
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            // Facp9050 is tested first, so an object that casts to Facp9050 always
                            // takes the else branch, whatever other panel type it also casts to.
                            if (objFACP as Facp9050 == null)
                            {
                                // Both panel branches pass a fixed format to
                                // FillEventCodeVal_Version4_0 rather than the station's own
                                // format: ZenveFenModem16_3CEx for the 9600 and
                                // ZenveFenModem16_4CEx for the 9200. Every format in this group
                                // therefore maps entry numbers the same way.
                                if (objFACP as Facp9600 != null)
                                {
                                    // This tests the value mapped from the previous row. After the
                                    // row that maps to 111 has been written, the next row blanks
                                    // the slots from IEventCodeStarted_9600 to IEventCodeEnd_9600
                                    // with "00" and leaves the foreach. This break exits the loop,
                                    // not the switch.
                                    if(nEventValue == 111)
                                    {
                                        // IEventCodeStarted_9600 is included and
                                        // IEventCodeEnd_9600 is excluded, so a start of 10 and an
                                        // end of 20 would blank slots 10 to 19. If the row that
                                        // maps to 111 is the last row, no later iteration runs and
                                        // this blanking never happens.
                                        for(int intCount = IEventCodeStarted_9600; intCount < IEventCodeEnd_9600; intCount++)
                                        {
                                            // Active and Restoral are both overwritten across the
                                            // whole range, even in slots that earlier rows already
                                            // filled.
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.
                                                eventCodes[intCount].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.
                                                eventCodes[intCount].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    // A result of -1 marks an entry with no slot in this panel.
                                    // Other results are one-based, hence the `- 1` below.
                                    nEventValue = FillEventCodeVal_Version4_0(
                                                   Convert.ToInt32(drEventCodes["Entry_Number"]), (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    // Without this check, the write below would index
                                    // eventCodes[-2].
                                    if (nEventValue == -1)
                                    {
                                        i1++;
                                        continue;
                                    }
                                    // Primary_Code is split in two. Characters 2–3 become the
                                    // Active code and characters 0–1 become the Restoral code. For
                                    // example, "3141" gives Active "41" and Restoral "31". A code
                                    // shorter than four characters throws, which ends the whole
                                    // method.
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(2, 2);
                                    // This line runs only after the Active line has succeeded, so
                                    // a code that is too short throws before either field of the
                                    // slot changes. A DBNull Primary_Code reads as an empty string
                                    // and counts as too short.
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(0, 2);
                                    i1++;                                   
                                }
                                else if(objFACP as Facp9200 != null)
                                {
                                    // Same rule as the 111 check, with the stop value 113. Here
                                    // only slots whose Restoral is still null are set to "00", so
                                    // codes already filled are kept.
                                    if (nEventValue == 113)
                                    {
                                        // Unlike the 9600 fixed range, this scans the whole
                                        // eventCodes array and judges each slot only by its
                                        // Restoral. A slot whose Restoral is already set keeps
                                        // whatever its Active holds.
                                        for (int i0 = 0; i0 < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i0++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i0].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i0].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i0].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    // The 9200 branch maps through ZenveFenModem16_4CEx, so 9200
                                    // and 9600 panels use separate mappings for the same
                                    // Entry_Number.
                                    nEventValue = FillEventCodeVal_Version4_0(
                                                   Convert.ToInt32(drEventCodes["Entry_Number"]), (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    if (nEventValue == -1)
                                    {
                                        i1++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(0, 2);
                                    i1++;
                                }
                            }
                            else
                            {
                                // FillEventCodeValue_9050 returns a zero-based slot, so it indexes
                                // eventCodes directly, without `- 1`.
                                nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                // The 9050 panel has no stop value in this loop, so every row of
                                // Event_Codes is read and mapped.
                                if (nEventValue == -1)
                                {
                                    i1++;
                                    continue;
                                }
                                // The split is the same as for the other panels. For example,
                                // Primary_Code "2716" gives Active "16" and Restoral "27" in slot
                                // nEventValue.
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue].Restoral.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[i1]["Primary_Code"].ToString().Substring(0, 2);
                                i1++;
                            }
                        }
                        // Execution reaches this break after the foreach ends normally or after a
                        // stop break, and then goes on to the secondary pass.
                        break;
                    // Same per-row logic as the branch above. Only the loop counter differs.
                    case (int)CommunicationFormat.ContactID:
                    case (int)CommunicationFormat.SIA_FSK:
                    case (int)CommunicationFormat.ZenveFenModem16_4C:
                    case (int)CommunicationFormat.ZenveFenModem16_3CEx:
                    case (int)CommunicationFormat.ZenveFenModem16_3COL2:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_IO_Ex:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_IO:
                    case (int)CommunicationFormat.ULC:
                    case (int)CommunicationFormat.ULC_RUNNER:
                        // i2 plays the same role here that i1 plays above. Only one case runs in
                        // each switch, so nEventValue still holds its starting 0 when this loop
                        // begins.
                        int i2 = 0;
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            if (objFACP as Facp9050 == null)
                            {
                                if (objFACP as Facp9600 != null)
                                {
                                    if (nEventValue == 111)
                                    {
                                        for (int intCount = IEventCodeStarted_9600; intCount < IEventCodeEnd_9600; intCount++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.
                                                eventCodes[intCount].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.primaryCentralStation.
                                                eventCodes[intCount].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    if (nEventValue == -1)
                                    {
                                        i2++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(0, 2);
                                    i2++;
                                }
                                else if (objFACP as Facp9200 != null)
                                {
                                    if (nEventValue == 113)
                                    {
                                        // i4 counts array slots only. It is separate from the row
                                        // counter i2, which this blanking loop does not change.
                                        for (int i4 = 0; i4 < objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length; i4++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i4].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i4].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[i4].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                               (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    if (nEventValue == -1)
                                    {
                                        i2++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(0, 2);
                                    i2++;
                                }

                            }
                            else
                            {
                                // For the primary station, 9050 rows in this group use the same
                                // two-character split as in the group above.
                                nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                if (nEventValue == -1)
                                {
                                    i2++;
                                    continue;
                                }
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue].Restoral.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[i2]["Primary_Code"].ToString().Substring(0, 2);
                                i2++;
                            }
                        }
                        break;
                    // The IntermecEDDIE codes are copied whole, not split into Active and
                    // Restoral, and only the Active field is set.
                    case (int)CommunicationFormat.IntermecEDDIE:
                        // Resetting here keeps a leftover value from ending this loop early.
                        nEventValue = 0;
                        // i3 is used only by the 9050 path. The v50/v60 path counts rows with the
                        // method-level i instead, which is why i must be reset before the
                        // secondary switch.
                        int i3 = 0;
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            // Revisions v50 and v60 take the 9600/9200 mapping. Other revisions
                            // handle only the 9050 panel.
                            if (objFACP.intRevisionID == (int)VersionType.v50 || objFACP.intRevisionID == (int)VersionType.v60)
                            {
                                // With a v50 or v60 revision, only the 9600 and 9200 panels are
                                // handled. A 9050 panel on these revisions matches neither branch,
                                // and its rows are passed over without writing.
                                if (objFACP as Facp9600 != null)
                                {
                                    // Unlike the two-character groups, nothing is blanked when the
                                    // stop value is reached. Slots after the stop keep whatever
                                    // they held before.
                                    if (nEventValue == 111)
                                    {
                                        // This break leaves the loop before the slot for the next
                                        // row is written.
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                    (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    if (nEventValue == -1)
                                    {
                                        i++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i]["Primary_Code"].ToString();
                                    // `i` advances after the write. A -1 result is skipped above,
                                    // as in the other branches.
                                    i++;
                                    // A stored code of "0000" or "000" marks the slot as blank, so
                                    // the secondary pass writes "0000" to the same slot.
                                    if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue == "0000" ||
                                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue == "000")
                                    {
                                        // The zero-based index nEventValue - 1 is stored, which is
                                        // the same form the secondary pass looks up with Contains.
                                        iBlankEventArr.Add(nEventValue - 1);
                                    }
                                }
                                else if(objFACP as Facp9200 != null)
                                {
                                    // The 9200 stop works like the 9600 one here: there is no
                                    // blanking, and the row after the one mapped to 113 ends the
                                    // loop.
                                    if (nEventValue == 113)
                                    {
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                    (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    // Only the exact texts "0000" and "000" count as blank in the
                                    // check below. Codes such as "00" or " 0000" are copied to the
                                    // secondary pass as normal codes.
                                    if (nEventValue != -1)
                                    {
                                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                            dsEventCodes.Tables[0].Rows[i]["Primary_Code"].ToString();
                                        if (objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue == "0000" ||
                                        objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue == "000")
                                        {
                                            iBlankEventArr.Add(nEventValue - 1);
                                        }
                                    }
                                    // `i` advances even when the row maps to -1, so Rows[i] stays
                                    // aligned with drEventCodes.
                                    i++;
                                }
                            }
                            else
                            {
                                // With any other revision, only a 9050 panel is filled. A 9600 or
                                // 9200 panel then gets no IntermecEDDIE primary codes from this
                                // table.
                                if (objFACP as Facp9050 != null)
                                {
                                    // This path records no blank slots. The secondary 9050
                                    // IntermecEDDIE path also ignores iBlankEventArr, so it copies
                                    // Secondary_Code for every mapped row.
                                    nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                    if (nEventValue == -1)
                                    {
                                        i3++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[i3]["Primary_Code"].ToString();
                                    i3++;
                                }
                            }
                        }
                        break;
                }

                // Both resets must come before the secondary pass. A stale 111 or 113 would
                // otherwise stop its loop on the first row, and a stale `i` would read the wrong
                // rows.
                i = 0;
                nEventValue = 0;

                // The secondary station's own format chooses its branch, independent of the
                // primary format.
                nPanelCommFormatValue = Convert.ToInt32(objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
               
                // A secondary format that matches no case writes no secondary codes from this
                // table, even when the primary pass filled the primary station.
                switch (nPanelCommFormatValue)
                {
                    case (int)CommunicationFormat.ZenveFenModem4:
                    case (int)CommunicationFormat.ZenveFenModem4_1:
                    case (int)CommunicationFormat.ZenveFenModem16_2C_E:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_E_OL2:
                    case (int)CommunicationFormat.ZenveFenModem16_3COL2Ex:
                        // Mirrors the primary branch but reads Secondary_Code into
                        // secondaryCentralStation.
                        int j1 = 0;
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            if (objFACP as Facp9050 == null)
                            {
                                if (objFACP as Facp9600 != null)
                                {
                                    // The stop and blanking rules are the same as in the primary
                                    // pass but act on secondaryCentralStation. Each station is
                                    // therefore blanked only in its own pass.
                                    if (nEventValue == 111)
                                    {
                                        for (int intCount = IEventCodeStarted_9600; intCount < IEventCodeEnd_9600; intCount++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.
                                                eventCodes[intCount].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.
                                                eventCodes[intCount].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                  (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    if (nEventValue == -1)
                                    {
                                        j1++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(2, 2);
                                    // Secondary_Code is split like Primary_Code. For example,
                                    // "5562" gives Active "62" and Restoral "55".
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(0, 2);
                                    j1++;                                  
                                }
                                else if (objFACP as Facp9200 != null)
                                {
                                    if (nEventValue == 113)
                                    {
                                        // Only null-Restoral slots of the secondary array are set
                                        // here. The primary array was handled in its own pass and
                                        // is not touched again.
                                        for (int j0 = 0; j0 < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j0++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j0].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j0].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j0].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                  (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    if (nEventValue == -1)
                                    {
                                        j1++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(0, 2);
                                    j1++;
                                }

                            }
                            else
                            {
                                // No stop value applies to the 9050 panel in this pass either,
                                // except in the IntermecEDDIE case further down.
                                nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                if (nEventValue == -1)
                                {
                                    j1++;
                                    continue;
                                }
                                // For the 9050 panel in this branch, a single character is taken
                                // for each part. Characters 2 and 0 become Active and Restoral.
                                // For example, "3141" gives Active "4" and Restoral "3".
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(2, 1);
                                // Only Substring(2, 1) and Substring(0, 1) are taken, so three
                                // characters are enough here, while the two-character split needs
                                // four. For example, "314" gives Active "4" and Restoral "3".
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue].Restoral.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[j1]["Secondary_Code"].ToString().Substring(0, 1);
                                j1++;
                            }
                        }
                        break;
                    case (int)CommunicationFormat.ContactID:
                    case (int)CommunicationFormat.SIA_FSK:
                    case (int)CommunicationFormat.ZenveFenModem16_4C:
                    case (int)CommunicationFormat.ZenveFenModem16_3CEx:
                    case (int)CommunicationFormat.ZenveFenModem16_3COL2:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_IO_Ex:
                    case (int)CommunicationFormat.ZenveFenModem16_3C_IO:
                    case (int)CommunicationFormat.ULC:
                    case (int)CommunicationFormat.ULC_RUNNER:
                        // Mirrors the primary branch. For the 9050 panel here, two characters are
                        // taken for each part.
                        int j2 = 0;
                        // The j2 counter advances on every path through the loop, so Rows[j2]
                        // stays on the same row as drEventCodes.
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            if (objFACP as Facp9050 == null)
                            {

                                if (objFACP as Facp9600 != null)
                                {
                                    if (nEventValue == 111)
                                    {
                                        for (int intCount = IEventCodeStarted_9600; intCount < IEventCodeEnd_9600; intCount++)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.
                                                eventCodes[intCount].Active.strFeatureValue = "00";
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.
                                                eventCodes[intCount].Restoral.strFeatureValue = "00";
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                               (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    if (nEventValue == -1)
                                    {
                                        j2++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(0, 2);
                                    j2++;
                                }
                                else if (objFACP as Facp9200 != null)
                                {
                                    if (nEventValue == 113)
                                    {
                                        for (int j4 = 0; j4 < objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j4++)
                                        {
                                            if (objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j4].Restoral.strFeatureValue == null)
                                            {
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j4].Restoral.strFeatureValue = "00";
                                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j4].Active.strFeatureValue = "00";
                                            }
                                        }
                                        break;
                                    }
                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    if (nEventValue == -1)
                                    {
                                        j2++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(2, 2);
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Restoral.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(0, 2);
                                    j2++;
                                }
                            }
                            else
                            {
                                // In this group, a Secondary_Code shorter than four characters
                                // throws and ends the method, unlike the one-character 9050 branch
                                // in the group above.
                                nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                if (nEventValue == -1)
                                {
                                    j2++;
                                    continue;
                                }
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(2, 2);
                                objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue].Restoral.strFeatureValue =
                                    dsEventCodes.Tables[0].Rows[j2]["Secondary_Code"].ToString().Substring(0, 2);
                                j2++;
                            }
                        }
                        break;
                    case (int)CommunicationFormat.IntermecEDDIE:
                        // Resetting here keeps a leftover value from ending this loop early.
                        nEventValue = 0;
                        // As in the primary IntermecEDDIE pass, the v50/v60 path counts rows with
                        // i and the 9050 path counts them with j3.
                        int j3 = 0;
                        foreach (DataRow drEventCodes in dsEventCodes.Tables[0].Rows)
                        {
                            // The revision is checked before the panel type, as in the primary
                            // pass. A v50 or v60 revision with a 9050 panel therefore writes no
                            // secondary codes here.
                            if (objFACP.intRevisionID == (int)VersionType.v50 || objFACP.intRevisionID == (int)VersionType.v60)
                            {
                                if (objFACP as Facp9600 != null)
                                {
                                    // Reaching 111 only stops the loop, as in the primary
                                    // IntermecEDDIE pass. No slots are blanked.
                                    if (nEventValue == 111)
                                    {
                                        break;
                                    }

                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                    (int)CommunicationFormat.ZenveFenModem16_3CEx);
                                    // Here -1 is checked before the blank lookup, so no slot index
                                    // is computed for an unmapped row.
                                    if (nEventValue == -1)
                                    {
                                        i++;
                                        continue;
                                    }
                                    // Slots recorded as blank in the primary pass are forced to
                                    // "0000" here, whatever Secondary_Code holds.
                                    if (iBlankEventArr.Contains(nEventValue - 1))
                                    {
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                            "0000";
                                    }
                                    else
                                    {
                                        // `i` was reset to 0 before this pass, so it again tracks
                                        // the current row.
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                            dsEventCodes.Tables[0].Rows[i]["Secondary_Code"].ToString();
                                    }
                                    i++;
                                }
                                else if (objFACP as Facp9200 != null)
                                {
                                    if (nEventValue == 113)
                                    {
                                        break;
                                    }

                                    nEventValue = FillEventCodeVal_Version4_0(Convert.ToInt32(drEventCodes["Entry_Number"]),
                                                    (int)CommunicationFormat.ZenveFenModem16_4CEx);
                                    // There is no -1 check before this lookup. An unmapped row
                                    // looks up -2, and the list never holds a negative index,
                                    // because the primary pass adds an index only right after
                                    // writing to that slot. The else branch then skips the write
                                    // for that row.
                                    if (iBlankEventArr.Contains(nEventValue - 1))
                                    {
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                            "0000";
                                    }
                                    else
                                    {
                                        // A -1 result leaves the slot untouched, but `i` still
                                        // advances below.
                                        if (nEventValue != -1)
                                        {
                                            objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue - 1].Active.strFeatureValue =
                                                dsEventCodes.Tables[0].Rows[i]["Secondary_Code"].ToString();
                                        }
                                    }
                                    i++;
                                }
                            }
                            else
                            {
                                // Only a 9050 panel is handled for other revisions. Any other
                                // panel reads no secondary codes in this case.
                                if (objFACP as Facp9050 != null)
                                {
                                    // This path does not consult iBlankEventArr, so a blank
                                    // primary code does not force "0000" into the secondary slot
                                    // here.
                                    nEventValue = FillEventCodeValue_9050(Convert.ToInt32(drEventCodes["Entry_Number"]));
                                    if (nEventValue == -1)
                                    {
                                        j3++;
                                        continue;
                                    }
                                    objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[nEventValue].Active.strFeatureValue =
                                        dsEventCodes.Tables[0].Rows[j3]["Secondary_Code"].ToString();
                                    j3++;
                                    // Once slot 92 has been written, slot 82 is set to "332" and
                                    // the loop stops, so any later rows are not read.
                                    if (nEventValue == 92)
                                    {
                                        objFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[82].Active.strFeatureValue = "332";
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reduces a stored communication format to its CommunicationFormat_9600 category.
        /// IntermecEDDIE maps to itself, one-character formats map to ZenveFen, two-character
        /// formats map to Honeywell, and all others map to Others. If an exception occurs, the
        /// value passed in is returned unchanged.
        /// </summary>
        private int getCommunicationFormatValue(int nCommFormatVal)
        {
            // The input value seeds the result so that the catch has something to return. In that
            // case the result is a CommunicationFormat value, not a CommunicationFormat_9600
            // category.
            int nPanelCommFormat = nCommFormatVal;
            try
            {
                switch (nCommFormatVal)
                {
                    // IntermecEDDIE is tested before the one- and two-character checks, so it
                    // keeps its own category whatever IsOneCharFormat or IsTwoCharFormat would say
                    // about it.
                    case (int)CommunicationFormat.IntermecEDDIE:
                        nPanelCommFormat = (int)CommunicationFormat_9600.IntermecEDDIE;
                        break;
                    default:
                        // The one-character check comes first, so a format that passes both
                        // helpers is classed as ZenveFen.
                        if (IsOneCharFormat(nCommFormatVal))
                        {
                            nPanelCommFormat = (int)CommunicationFormat_9600.ZenveFen;
                        }
                        else if (IsTwoCharFormat(nCommFormatVal))
                        {
                            nPanelCommFormat = (int)CommunicationFormat_9600.Honeywell;
                        }
                        else
                        {
                            // Others covers every value that both helpers reject, including
                            // integers that are not CommunicationFormat members at all.
                            nPanelCommFormat = (int)CommunicationFormat_9600.Others;
                        }
                        break;
                }
                return nPanelCommFormat;
            }
            catch (Exception ex)
            {
                return nPanelCommFormat;
            }
        }

        /// <summary>
        /// Returns true when CustomerInfo has a row for the customer with boolMigrationFlag set.
        /// Any failure, including a null scalar, also returns true, so the customer is then treated
        /// as already migrated.
        /// </summary>
        public bool IsMigratedData(int iCustomerId)
        {
            // The try also covers creating the connection, so a bad connection string or a missing
            // configuration database returns true as well.
            try
            {
                bool boolValue = true;
                // The bool is concatenated as text, so the query compares the flag against True.
                string querry = "SELECT Count(*) FROM CustomerInfo WHERE CustomerId = " + iCustomerId + " and boolMigrationFlag =" + boolValue;
                // For customer 42, the query text is "SELECT Count(*) FROM CustomerInfo WHERE
                // CustomerId = 42 and boolMigrationFlag =True". dataAccessConfigure is a class
                // field and is replaced on every call.
                dataAccessConfigure = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
                // The count is read as text and then parsed. For example, a scalar of 2 becomes
                // "2" and then 2, and any count above zero returns true.
                int intResult = int.Parse(dataAccessConfigure.ExecuteScalar(querry, CommandType.Text).ToString());
                if (intResult > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return true;
            }
            // This line is reached only when the query ran and counted no matching row.
            return false;
        }

        /// <summary>
        /// Sets the migration flag for the customer. Returns false only when no row was updated,
        /// such as when the CustomerId does not exist. Any exception returns true.
        /// </summary>
        public bool SaveMigratedInfo(int iCustomerId)
        {
            // As in IsMigratedData, the try also covers creating the connection. The caller sees
            // true both after a successful update and after any exception.
            try
            {
                bool boolValue = true;
                // For customer 42, the statement is "UPDATE CustomerInfo SET boolMigrationFlag
                // =True WHERE CustomerId = 42". The bool is turned into text by concatenation.
                string querry = "UPDATE CustomerInfo SET boolMigrationFlag =" + boolValue + " WHERE CustomerId = " + iCustomerId;
                // Unlike IsMigratedData, this method keeps the data access object in a local, so
                // dataAccessConfigure is not replaced.
                DataAccessLayerBaseClass dataAccess = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strConnectionStringConfigureDB);
                int intResult = dataAccess.ExecuteQuery(querry);
                // The number returned by ExecuteQuery decides the result. A customer id that
                // matches several rows still gives true.
                if (intResult > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies the rows of the Detectors table into objFACP.deviceConfigData.detector. Each
        /// row's Address picks its slot. Any exception ends the fill and keeps the slots already
        /// written.
        /// </summary>
        public void FillDetectors(ref FACP objFACP, string strFileName)
        {
            // The outer try also covers loading the table. If the file or the Detectors table
            // cannot be read, no detector slot is written.
            try
            {
                // nDetectorNumber starts as the row's one-based Address and becomes the zero-based
                // slot before any field is written.
                int nDetectorNumber = 0;
                int nTempValue = 0;
                int nDeviceType = 0;
                int nLoopUsed = 0;
                // The query has no ORDER BY, so the row order depends on the database. This
                // matters for the 9050 stop check below.
                string strQuery = "Select * from Detectors";
                // The connection string is built as in FillEventCodes, so both methods open the
                // same file when they are given the same strFileName.
                string strAccessConnection = ConfigurationManager.AppSettings["ConnectionString"] +
                    "Data Source=" + strFileName;

                // This assigns the shared dataAccessDBMigration field again, overwriting whatever
                // FillEventCodes or an earlier call stored there.
                dataAccessDBMigration = DataAccessLayerFactory.GetDataAccessLayer(DataProviderType.Access, strAccessConnection);
                // dsDetectors is a class field as well, so the loaded rows stay reachable after
                // the method returns.
                dsDetectors = dataAccessDBMigration.ExecuteDataSet(strQuery, CommandType.Text);

                // Each row writes to the slot its Address gives. When two rows give the same slot,
                // the later row overwrites every field it sets.
                foreach (DataRow drDetectors in dsDetectors.Tables[0].Rows)
                {
                    // This conversion sits outside the inner try. An empty, DBNull or non-numeric
                    // Address throws here and ends the whole fill.
                    nDetectorNumber = Convert.ToInt32(drDetectors["Address"].ToString());
                    // The limit of 50 applies only to a 9050 panel. Other panels have no address
                    // limit in this method.
                    if (objFACP as Facp9050 != null)
                    { 
                        // This is a break, not a skip, so every row after the first address above
                        // 50 is also ignored.
                        if(nDetectorNumber > 50)
                        {
                            break;
                        }
                    }

                    // Address is one-based and is turned into a zero-based slot. On revision v50,
                    // loop 2 addresses are placed after 159 slots. For example, loop 2 address 1
                    // goes to slot 159 and loop 1 address 1 goes to slot 0.
                    try
                    {
                        // Only revision v50 offsets loop 2. On other revisions, loop 2 address 1
                        // and loop 1 address 1 both go to slot 0, and the later row wins.
                        if (objFACP.intRevisionID == (int)VersionType.v50 && drDetectors["Loop"].ToString() == "2")
                        {
                            // Adding 159 and then subtracting 1 puts loop 2 address 5 in slot 163.
                            nDetectorNumber = nDetectorNumber + 159;
                            nDetectorNumber = nDetectorNumber - 1;
                        }
                        else
                        {
                            nDetectorNumber = nDetectorNumber - 1;
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                    // The original one-based Address is stored, not the slot index.
                    objFACP.deviceConfigData.detector[nDetectorNumber].DeviceAddress.strFeatureValue = drDetectors["Address"].ToString();
                    objFACP.deviceConfigData.detector[nDetectorNumber].DeviceAddress.strFeatureValueDesc = drDetectors["Address"].ToString();
                    // Enable/Disable, CustomLabel and the zone columns are copied as text. A
                    // DBNull field is written as an empty string because every value goes through
                    // ToString.
                    objFACP.deviceConfigData.detector[nDetectorNumber].Status.strFeatureValue = drDetectors["Enable/Disable"].ToString();
                    objFACP.deviceConfigData.detector[nDetectorNumber].CustomLabel.strFeatureValue = drDetectors["CustomLabel"].ToString();

                    // A zone value of "255" is stored as an empty zone.
                    if (drDetectors["1st Zone"].ToString() == "255")
                    {
                        // For a panel that is none of these three types, a zone of "255" leaves
                        // Zone1 as it was instead of clearing it.
                        if (objFACP as Facp9050 != null || objFACP as Facp9200 != null || objFACP as Facp9600 != null)
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone1.strFeatureValue = "";
                        }
                    }
                    else
                    {
                        // Only the 9050 panel range-checks zones. The 9200 and 9600 panels copy
                        // any value other than "255" as it is.
                        if (objFACP as Facp9050 != null)
                        {
                            // For the 9050 panel, zones above 19 are stored as empty. An empty
                            // field leaves zoneNumber at 0, so the empty text is copied as it is.
                            int zoneNumber = 0;
                            try
                            {
                                if (drDetectors["1st Zone"].ToString().Length > 0)
                                {
                                    // Convert.ToInt32 accepts surrounding spaces, so " 12" counts
                                    // as 12 for the check, while the stored text keeps the spaces.
                                    zoneNumber = Convert.ToInt32(drDetectors["1st Zone"].ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone1.strFeatureValue = "";
                            }

                            // For example, "20" is stored as empty, "19" as "19" and "0" as "0".
                            if (zoneNumber > 19)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone1.strFeatureValue = "";
                            }
                            else
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone1.strFeatureValue = drDetectors["1st Zone"].ToString();
                            }

                        }
                        else
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone1.strFeatureValue = drDetectors["1st Zone"].ToString();
                        }
                    }

                    // Zones 2 to 5 follow the same rules as zone 1.
                    if (drDetectors["2nd Zone"].ToString() == "255")
                    {
                        if (objFACP as Facp9050 != null || objFACP as Facp9200 != null || objFACP as Facp9600 != null)
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone2.strFeatureValue = "";
                        }
                    }
                    else
                    {
                        // The check against 19 is the same as for Zone1. zoneNumber is a fresh
                        // local in each zone block, so one zone's value never carries into the
                        // next.
                        if (objFACP as Facp9050 != null)
                        {
                            int zoneNumber = 0;
                            try
                            {
                                if (drDetectors["2nd Zone"].ToString().Length > 0)
                                {
                                    zoneNumber = Convert.ToInt32(drDetectors["2nd Zone"].ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone2.strFeatureValue = "";
                            }

                            if (zoneNumber > 19)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone2.strFeatureValue = "";
                            }
                            else
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone2.strFeatureValue = drDetectors["2nd Zone"].ToString();
                            }
                        }
                        else
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone2.strFeatureValue = drDetectors["2nd Zone"].ToString();
                        }
                    }

                    if (drDetectors["3rd Zone"].ToString() == "255")
                    {
                        if (objFACP as Facp9050 != null || objFACP as Facp9200 != null || objFACP as Facp9600 != null)
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone3.strFeatureValue = "";
                        }
                    }
                    else
                    {
                        if (objFACP as Facp9050 != null)
                        {
                            int zoneNumber = 0;
                            try
                            {
                                if (drDetectors["3rd Zone"].ToString().Length > 0)
                                {
                                    zoneNumber = Convert.ToInt32(drDetectors["3rd Zone"].ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone3.strFeatureValue = "";
                            }

                            if (zoneNumber > 19)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone3.strFeatureValue = "";
                            }
                            else
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone3.strFeatureValue = drDetectors["3rd Zone"].ToString();
                            }
                        }
                        else
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone3.strFeatureValue = drDetectors["3rd Zone"].ToString();
                        }
                    }

                    if (drDetectors["4th Zone"].ToString() == "255")
                    {
                        if (objFACP as Facp9050 != null || objFACP as Facp9200 != null || objFACP as Facp9600 != null)
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone4.strFeatureValue = "";
                        }
                    }
                    else
                    {
                        if (objFACP as Facp9050 != null)
                        {
                            int zoneNumber = 0;
                            try
                            {
                                if (drDetectors["4th Zone"].ToString().Length > 0)
                                {
                                    zoneNumber = Convert.ToInt32(drDetectors["4th Zone"].ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone4.strFeatureValue = "";
                            }

                            if (zoneNumber > 19)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone4.strFeatureValue = "";
                            }
                            else
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone4.strFeatureValue = drDetectors["4th Zone"].ToString();
                            }
                        }
                        else
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone4.strFeatureValue = drDetectors["4th Zone"].ToString();
                        }
                    }

                    // All zone columns are read outside any inner try. A missing column name makes
                    // the DataRow indexer throw, which ends the whole fill.
                    if (drDetectors["5th Zone"].ToString() == "255")
                    {
                        if (objFACP as Facp9050 != null || objFACP as Facp9200 != null || objFACP as Facp9600 != null)
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone5.strFeatureValue = "";
                        }
                    }
                    else
                    {
                        if (objFACP as Facp9050 != null)
                        {
                            int zoneNumber = 0;
                            try
                            {
                                if (drDetectors["5th Zone"].ToString().Length > 0)
                                {
                                    zoneNumber = Convert.ToInt32(drDetectors["5th Zone"].ToString());
                                }
                            }
                            catch(Exception ex)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone5.strFeatureValue = "";
                            }

                            if (zoneNumber > 19)
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone5.strFeatureValue = "";
                            }
                            else
                            {
                                objFACP.deviceConfigData.detector[nDetectorNumber].Zone5.strFeatureValue = drDetectors["5th Zone"].ToString();
                            }
                        }
                        else
                        {
                            objFACP.deviceConfigData.detector[nDetectorNumber].Zone5.strFeatureValue = drDetectors["5th Zone"].ToString();
                        }
                    }
                    // Each flag column becomes "1" or "0" through calcBinaryValueForPoints.
                    string strValue = "";
                    int nValue = 1;
                    // A bool value reads as "True" or "False" and gives 1 or 0. A DBNull field
                    // reads as an empty string and gives 0, not the 1 that
                    // calcBinaryValueForPoints returns for null.
                    strValue = drDetectors["PAS"].ToString();
                    nValue = calcBinaryValueForPoints(strValue);
                    objFACP.deviceConfigData.detector[nDetectorNumber].PASEnabled.strFeatureValue = nValue.ToString();

                    strValue = drDetectors["PreSignal"].ToString();
                    nValue = calcBinaryValueForPoints(strValue);
                    objFACP.deviceConfigData.detector[nDetectorNumber].PreSignalEnabled.strFeatureValue = nValue.ToString();

                    strValue = drDetectors["Verification"].ToString();
                    nValue = calcBinaryValueForPoints(strValue);
                    objFACP.deviceConfigData.detector[nDetectorNumber].AlarmVerificationEnabled.strFeatureValue = nValue.ToString();

                    strValue = drDetectors["Walktest"].ToString();
                    nValue = calcBinaryValueForPoints(strValue);
                    objFACP.deviceConfigData.detector[nDetectorNumber].DeviceWalktestable.strFeatureValue = nValue.ToString();

                    // Loop is stored as raw text for both the value and its description, including
                    // on revisions where it did not change the slot.
                    objFACP.deviceConfigData.detector[nDetectorNumber].LoopId.strFeatureValue = drDetectors["Loop"].ToString();
                    objFACP.deviceConfigData.detector[nDetectorNumber].LoopId.strFeatureValueDesc = drDetectors["Loop"].ToString();

                    objFACP.deviceConfigData.detector[nDetectorNumber].AdditionalInfo.strFeatureValue = drDetectors["Info"].ToString();

                    // Type must parse as an integer, or the exception ends the whole fill.
                    nDeviceType = Convert.ToInt32(drDetectors["Type"].ToString());
                    // The stored description is the text of the parsed integer, so "07" becomes
                    // "7" and " 7" with spaces also becomes "7".
                    objFACP.deviceConfigData.detector[nDetectorNumber].DeviceTypeDescription.strFeatureValue = nDeviceType.ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Maps a flag to 1 or 0. Null gives 1, "true" or "yes" in any case gives 1, and anything
        /// else gives 0, including an empty string.
        /// </summary>
        private int calcBinaryValueForPoints(string strValue)
        {
            // A DBNull field passed in from FillDetectors arrives as an empty string, not null,
            // and so gives 0.
            if (strValue == null) return 1;
            else if (strValue.ToUpper() == "TRUE" || strValue.ToUpper() == "YES")
            {
                // "Yes", "YES" and "yes" all match after ToUpper. " yes" with a leading space does
                // not, and gives 0.
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps an event entry number to its slot number. Entries 1–12 keep their number, 13
        /// becomes 15, 14 becomes 16, 15–40 add 4, 41–96 add 5, and 97–151 add 6. For example, 40
        /// becomes 44, 41 becomes 46, 97 becomes 103, and 151 becomes 157. Anything outside 1–151
        /// returns 0.
        /// </summary>
        public int FillEventCodeValue(int nEventValue)
        {

            // finalValue keeps 0 when no group matches. Here 0 is the no-match result, not the -1
            // that the mappers called in FillEventCodes return.
            int finalValue = 0;
            // valueret is a group number from 1 to 6, or 0 for input outside 1–151. The switch
            // below turns the group into the slot.
            int valueret = 0;
            if ((nEventValue >= 1) && (nEventValue <= 12))
            {
                valueret = 1;

            }
            else if (nEventValue == 13)
            {
                valueret = 2;

            }
            else if (nEventValue == 14)
            {
                valueret = 3;

            }
            else if ((nEventValue >= 15) && (nEventValue <= 40))
            {
                // In group 4, 15 becomes 19 and 20 becomes 24.
                valueret = 4;

            }
            else if ((nEventValue >= 41) && nEventValue <= 96)
            {
                // In group 5, 41 becomes 46 and 96 becomes 101.
                valueret = 5;
            }
            else if ((nEventValue >= 97) && (nEventValue <= 151))
            {
                // In group 6, 100 becomes 106 and 151 becomes 157.
                valueret = 6;
            }
            // The ranges leave gaps in the output. Slots 13, 14, 17, 18, 45, 102 and 103's
            // predecessor 102 receive no entry.
            switch (valueret)
            {
                case 1:
                    {
                        // Group 1 is returned unchanged, so 7 stays 7.
                        finalValue = nEventValue;
                    }
                    break;
                case 2:
                    {
                        finalValue = 15;

                    }
                    break;
                case 3:
                    {
                        finalValue = 16;

                    }
                    break;
                case 4:
                    {
                        finalValue = (nEventValue + 4);

                    }
                    break;
                case 5:
                    {
                        finalValue = (nEventValue + 5);
                    }
                    break;
                case 6:
                    {
                        finalValue = (nEventValue + 6);
                    }
                    break;

            }
            // A valueret of 0 matches no case, so finalValue is still 0 here. For example, 0, 152
            // and -5 all return 0.
            return finalValue;

        }
    }
}
