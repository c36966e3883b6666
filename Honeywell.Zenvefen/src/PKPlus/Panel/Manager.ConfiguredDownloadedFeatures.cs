/*
 * Builds, for one panel object, a list of rows that pair each mapped feature's configured
 * description with its downloaded description. Control makes one pass over
 * arlFeatureValueListDiffUploadDownload. Each entry is routed by its group text and feature name
 * to a block that reads the matching setting from objPanelObject.systemConfigData and hands
 * configured text, downloaded text and a label to AddFeatureDiffForDnld. Which blocks run depends
 * on PanelRevisionId, intRevisionID and the concrete panel type. Some settings are checked by
 * finding the configured code among the entry's defaults; the others pass the configured
 * description, falling back to a default's description when it is null. Null hub-mode slots are
 * filled in on the panel object itself, and any exception ends the pass without reaching the
 * caller.
 */
#region Namespaces

using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;

#endregion Namespaces

namespace Honeywell.Zenvefen.PKPlus.Panel
{
    public partial class Manager
    {
        /// <summary>
        /// Builds the list of configured against downloaded values for each feature in
        /// arlFeatureValueListDiffUploadDownload. Configured values come from objPanelObject. Which
        /// features are compared depends on the panel's revision and concrete type.
        /// </summary>
        private void FillArraysConfiguredDownloaded(ref ArrayList udtArrayConfiguredDownloadedFeatures, ref FACP objPanelObject)
        {
            // Everything sits inside this try, including the setup strings and the Clear call
            // below. A null list argument therefore only ends the method early: Clear throws, the
            // inner handler rethrows, and the empty outer catch returns with nothing reported.
            try
            {
                // The Lite Connect group test compares against this text with ==, which is ordinal
                // and case-sensitive. The map's group must therefore read exactly "Lite Connect",
                // space included.
                String LiteConnect = "Lite Connect";
                // Matched against the feature name in the Lite Connect block. The row label is
                // built from the map's own group and name, so this string only decides whether the
                // feature is handled.
                String strLiteConnectEnable = "LiteConnectEnable";
                // Hub mode enable is compared only when the panel is one of the four types checked
                // in the Lite Connect block.
                String strHubModeEnabled = "HubModeEnabled";
                // This text plays two parts. It is the feature name matched for hub addresses, and
                // it is also written into the labels of hub panel type and account rows, so
                // editing it changes both the match and those labels.
                string strHubModeAddress = "HubModeAddress";
                // Node mode address and node mode enable are compared for every panel type that
                // passes the intRevisionID gate, unlike the hub and Class A features.
                string strNodeModeAddress = "NodeModeAddress";
                // The matched text is "NodeModeEnable", with no trailing d, whatever the variable
                // is called. The map's feature name must equal this text exactly.
                string strNodeModeEnabled = "NodeModeEnable";
                // Hub panel type rows are produced once per hub slot, and each is labelled with
                // its address number.
                string strHubModePanelType = "HubModePanelType";
                // Rows for central station 1 account numbers are produced once per hub slot. The
                // matched text is singular: "AccountNumber".
                String strHubModeCentralStation1AccountNumbers = "HubModeCentralStation1AccountNumber";
                // Mirrors central station 1. Both account features read the same hub slot array.
                String strHubModeCentralStation2AccountNumbers = "HubModeCentralStation2AccountNumber";
                String strHubModeAddressEnable = "HubModeAddressEnable";
                // Class A is gated by panel type as well as revision, so on other panel types this
                // feature adds no row.
                String strClassAEnable = "ClassAEnable";
                try
                {
                // The list is passed by ref and cleared first, so after the call it holds only
                // this comparison's entries.
                udtArrayConfiguredDownloadedFeatures.Clear();

                // Every mapped feature is checked against the group tests below in order. One
                // feature can add entries from several blocks only if its group and name match
                // more than one test.
                foreach (FeatureMapDiffDownload featuremapdownload in arlFeatureValueListDiffUploadDownload)
                {
                    // Group and feature names are matched with ==, an ordinal, case-sensitive
                    // comparison, so a map entry whose group reads "centralstation" is handled by
                    // no block. The first four groups form an else-if chain; the later groups are
                    // tested with plain ifs.
                    if (featuremapdownload.strGroupDesc == "CentralStation")
                    {
                        // Backup reporting passes the configured description once the configured
                        // code is found among the defaults. Example: a configured code "2" equal
                        // to udtDefault[1].strVal "2" passes
                        // csBackupReporting.strFeatureValueDesc, and udtDefault[1].strDesc is not
                        // used.
                        if (featuremapdownload.strFeatureName == "Central station Backup reporting")
                        {
                            // A null udtDefault throws at Length, which ends the whole comparison
                            // through the handlers at the end. An empty array just skips the loop.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // Each mapped feature is compared by looking up the configured
                                // code among the feature's defaults. The configured description is
                                // added only on a match, so an unmatched configured value or an
                                // empty default list produces no entry.
                                if (objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    // Every call in this method passes, in order, the configured
                                    // text, the downloaded text and the row label. The downloaded
                                    // text always comes from the map entry itself, never from
                                    // objPanelObject.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    // The break keeps a feature to at most one entry even when
                                    // several defaults share the same value.
                                    break;
                                }

                            }
                            // The continue skips all later group checks once a CentralStation
                            // feature is handled. Features of this group with other names fall
                            // through to them.
                            continue;
                        }
                        // Secondary phone supervision is compared only on revisions 5 and 6, read
                        // from intRevisionID. On other revisions the feature falls through and
                        // adds no entry.
                        if (objPanelObject.intRevisionID == 6 || objPanelObject.intRevisionID == 5)
                        {
                            // The revision test wraps this name test. On revisions 5 and 6, any
                            // other CentralStation feature passes through to the Panel ID and
                            // service terminal checks. On other revisions this feature does the
                            // same and matches none of them.
                            if (featuremapdownload.strFeatureName == "Secondary Phone Line Supervision")
                            {
                                // Both outcomes below pass a default's strDesc, so the configured
                                // description of secondaryPhoneSupervision is never read. Example:
                                // a configured value equal to udtDefault[2].strVal passes
                                // udtDefault[2].strDesc.
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {
                                    // With a null configured value, the loop adds an entry and
                                    // breaks on its first pass. The entry therefore always carries
                                    // udtDefault[0]'s description. If udtDefault is empty, no
                                    // entry is added.
                                    if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == null)
                                    {
                                        // Example with a null configured value and defaults
                                        // described as A and B: the first pass passes A, whatever
                                        // text was downloaded.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName);

                                        // Without this break, a null value would produce one row
                                        // per default.
                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        // Reached only for a non-null value. The test is ordinal,
                                        // so "01" and "1" do not match, and the loop moves on to
                                        // the next default.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName);

                                        // Stops at the first matching default, so later defaults
                                        // with the same strVal are never reported.
                                        break;
                                    }



                                }
                                // This continue runs whether or not a default matched. On
                                // revisions 5 and 6, an unmatched value therefore adds no row and
                                // skips the Panel ID tests.
                                continue;
                            }
                        }
                        // The three features below form an else-if chain and skip the default
                        // lookup entirely. Any configured text, even one not among the defaults,
                        // is passed through.
                        if (featuremapdownload.strFeatureName == "Panel Identification Number")
                        {
                            // A panel ID that was never configured falls back to the first
                            // default's description, so udtDefault must not be empty.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc != null)
                            {
                                // An empty string is not null, so a blank configured ID is passed
                                // as blank rather than replaced by the default.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    objPanelObject.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            else
                            {
                                // An empty udtDefault makes this index throw
                                // IndexOutOfRangeException, which ends the whole comparison
                                // through the handlers at the end.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    featuremapdownload.udtDefault[0].strDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            // Like the other text features in this group, the Panel ID is always
                            // added, configured or not. There is no default match to fail.
                            continue;
                        }
                        else if (featuremapdownload.strFeatureName == "Service Terminal 1 Number")
                        {
                            // Same rule as the Panel ID: the configured text when present,
                            // otherwise udtDefault[0].strDesc.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc != null)
                            {
                                // The description, not the raw value, is what the row carries.
                                // strFeatureValue is never read for these three text features.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValueDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            else
                            {
                                // As with the Panel ID, an empty default list throws here and
                                // stops every later feature from being compared.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    featuremapdownload.udtDefault[0].strDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            continue;
                        }
                        else if (featuremapdownload.strFeatureName == "Service Terminal 2 Number")
                        {
                            // Reads serviceTerminal2, not serviceTerminal1. The name test and the
                            // property must be changed together if this block is copied.
                            if (objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc != null)
                            {
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    objPanelObject.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValueDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            else
                            {
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    featuremapdownload.udtDefault[0].strDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);
                            }
                            // A CentralStation feature matching none of these names leaves the
                            // group without a continue. It is then tested by the NAC and later
                            // blocks, none of which accept its group, so it adds no row.
                            continue;
                        }
                    }
                    else if (featuremapdownload.strGroupDesc == "PrimaryCentralStation")
                    {
                        // The feature name "communication format" is shared by the primary and
                        // secondary central station groups. The strPrimary and strSecondary
                        // prefixes keep their entries apart in the list.
                        if (featuremapdownload.strFeatureName == "communication format")
                        {
                            // Each default's strVal is trimmed before comparing. A null strVal
                            // makes Trim throw, which ends the comparison for every remaining
                            // feature.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // Only the default's strVal is trimmed before comparing. The
                                // configured value is compared as stored, so padding on it
                                // prevents a match.
                                if (objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal.Trim())
                                {
                                    // The label is strPrimary, a space, then the feature name.
                                    // strPrimary is a member that is read here, not set, so its
                                    // value decides the prefix.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                    strPrimary + " " + featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // The continue belongs to the communication format test only. Other
                            // PrimaryCentralStation features drop out of the if chain and add no
                            // row.
                            continue;
                        }
                    }
                    else if (featuremapdownload.strGroupDesc == "SecondaryCentralStation")
                    {
                        // Same steps as the primary block, but this one reads
                        // secondaryCentralStation and labels with strSecondary.
                        if (featuremapdownload.strFeatureName == "communication format")
                        {
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {
                                // Example: a default strVal of "4 " trims to "4" and matches a
                                // configured "4", whereas a configured "4 " matches no default.
                                if (objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue
                                 == featuremapdownload.udtDefault[inCount].strVal.Trim())
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                     strSecondary + " " + featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // As in the primary block, an unmatched value still continues, so no
                            // later block sees this feature.
                            continue;
                        }
                    }
                    else if (featuremapdownload.strGroupDesc == "Relays")
                    {
                        // Only relays 1 and 3 are mapped, read from relays[0] and relays[2]. Any
                        // other relay feature in this group adds nothing.
                        if (featuremapdownload.strFeatureName == "Relay 1 Type")
                        {
                            // Relay 1 is read from index 0 and relay 3 from index 2. The loop is
                            // the same first-match lookup used for backup reporting.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // Two null strings compare equal with ==, so a null relay type
                                // matches a default whose strVal is also null.
                                if (objPanelObject.systemConfigData.inputOutput.relays[0].relayType.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    // Passes the relay's configured description rather than the
                                    // matched default's, so the default only confirms that the
                                    // code is known.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.relays[0].relayType.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    // The break ends the lookup at the first equal default. The
                                    // continue below then ends this feature's pass even when
                                    // nothing matched.
                                    break;
                                }

                            }
                            continue;
                        }

                        // relays[2] is read only when this feature is present, so relays needs
                        // three entries only for maps that include Relay 3 Type.
                        if (featuremapdownload.strFeatureName == "Relay 3 Type")
                        {
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // A null relays[2] entry throws NullReferenceException at
                                // relayType and ends the comparison.
                                if (objPanelObject.systemConfigData.inputOutput.relays[2].relayType.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.relays[2].relayType.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // Other Relays features, such as relay 2, leave the group with no
                            // continue and match no later block.
                            continue;
                        }
                        
                    }
                    // These names are built afresh for each feature. They must match the feature
                    // names in the map exactly, including case, for a NAC to be compared.
                    String strNAC1MNSOverride = "NAC1MNSOverride";
                    String strNAC2MNSOverride = "NAC2MNSOverride";
                    String strNAC3MNSOverride = "NAC3MNSOverride";
                    String strNAC4MNSOverride = "NAC4MNSOverride";
                    String strNAC1MNSActivate = "NAC1MNSActivate";
                    String strNAC2MNSActivate = "NAC2MNSActivate";
                    String strNAC3MNSActivate = "NAC3MNSActivate";
                    String strNAC4MNSActivate = "NAC4MNSActivate";

                    // The NAC groups use separate if statements rather than else-if. A feature
                    // leaving an earlier group without a continue is still tested against each
                    // later group.
                    if (featuremapdownload.strGroupDesc == "NAC1")
                    {
                        // The type code is compared on every revision. Only the MNS override and
                        // activate features depend on revisions 5 to 7.
                        if (featuremapdownload.strFeatureName == "NAC1Type")
                        {
                            // NAC type codes use the first-match lookup and pass the configured
                            // typeCode description, like the relays.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // nacs must hold at least four entries, because NAC1 to NAC4 read
                                // fixed indexes 0 to 3.
                                if (objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    // A null nacs[0] throws here and ends the comparison. No nacs
                                    // entry is null-checked anywhere in this method.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.nacs[0].typeCode.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // Because the type feature continues here, the revision branch below
                            // only ever sees the other NAC1 names.
                            continue;
                        }
                        else if (objPanelObject.PanelRevisionId == 6 ||
                             objPanelObject.PanelRevisionId == 5 || objPanelObject.PanelRevisionId == 7)
                        {

                            // In the MNS branches a null configured value always reports the first
                            // default. A non-null value reports the description of the matching
                            // default, not the configured one.
                            if (featuremapdownload.strFeatureName == strNAC1MNSOverride)
                            {
                                // inCount advances only while the configured value is non-null and
                                // differs from the current default.
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    // If udtDefault is empty, the loop body never runs, so even a
                                    // null value adds no row rather than throwing.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue == null)
                                    {
                                        // Example: "NAC1MNSOverride".Insert(4, " ") gives "NAC1
                                        // MNSOverride", putting a space after the four-character
                                        // NAC prefix.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        // The break sits inside the null branch, so the null case
                                        // never looks past the first default.
                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSOverride.strFeatureValue
                                            == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        // Passes the matched default's description. The configured
                                        // description of nACMNSOverride is not read.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                          featuremapdownload.udtDefault[inCount].strDesc,
                                          featuremapdownload.strFeatureValueDownloadedDesc,
                                          featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                // On revisions 5 to 7, this feature continues whether or not a
                                // default matched.
                                continue;
                            }
                            else if (featuremapdownload.strFeatureName == strNAC1MNSActivate)
                            {
                                // Activate follows the override steps, reading nACMNSActivate from
                                // the same NAC entry.
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue == null)
                                    {
                                        // Label example: "NAC1MNSActivate" becomes "NAC1
                                        // MNSActivate".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[0].nACMNSActivate.strFeatureValue
                                            == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        // A non-null activate value with no matching default
                                        // passes nothing, and the continue below still fires.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                             featuremapdownload.udtDefault[inCount].strDesc,
                                             featuremapdownload.strFeatureValueDownloadedDesc,
                                             featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                        }
                    }
                    // A plain if: a NAC1 feature that matched none of the NAC1 names reaches this
                    // test too, but fails it because its group is not NAC2.
                    if (featuremapdownload.strGroupDesc == "NAC2")
                    {
                        if (featuremapdownload.strFeatureName == "NAC2Type")
                        {
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // NAC2 reads index 1 of nacs. A null entry there throws and stops
                                // the comparison.
                                if (objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.nacs[1].typeCode.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // NAC2 type continues like NAC1 type, so only the remaining NAC2 names
                            // reach the revision branch.
                            continue;
                        }
                        else if (objPanelObject.PanelRevisionId == 6 ||
                             objPanelObject.PanelRevisionId == 5
                         || objPanelObject.PanelRevisionId == 7)
                        {
                            // Same null and match rules as NAC1. Only the nacs index changes.
                            if (featuremapdownload.strFeatureName == strNAC2MNSOverride)
                            {
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    // Same null rule as NAC1: the first pass passes
                                    // udtDefault[0].strDesc.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue == null)
                                    {
                                        // Insert(4, " ") works for every NAC because each prefix
                                        // is four characters: "NAC2MNSOverride" becomes "NAC2
                                        // MNSOverride".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSOverride.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                // On a revision outside 5 to 7, an MNS feature never reaches this
                                // continue. It drops through to the remaining groups, which reject
                                // it.
                                continue;
                            }
                            else if (featuremapdownload.strFeatureName == strNAC2MNSActivate)
                            {

                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {
                                    // Reads nACMNSActivate from nacs[1]. A null value reports the
                                    // first default, as in NAC1.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[1].nACMNSActivate.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                        }
                    }
                    // NAC3 reads index 2 of nacs, and its steps match NAC2.
                    if (featuremapdownload.strGroupDesc == "NAC3")
                    {
                        if (featuremapdownload.strFeatureName == "NAC3Type")
                        {
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // As for NAC1, the configured type description is passed once a
                                // default's strVal equals the configured code.
                                if (objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.nacs[2].typeCode.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            continue;
                        }
                        else if (objPanelObject.PanelRevisionId == 6 ||
                             objPanelObject.PanelRevisionId == 5
                         || objPanelObject.PanelRevisionId == 7)
                        {
                            // Same null and match rules as NAC1, using nacs[2].
                            if (featuremapdownload.strFeatureName == strNAC3MNSOverride)
                            {
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    // Same null fallback: udtDefault[0].strDesc is passed when the
                                    // configured override is null.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSOverride.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        featuremapdownload.udtDefault[inCount].strDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                            else if (featuremapdownload.strFeatureName == strNAC3MNSActivate)
                            {

                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    // Activate for NAC3 reads nacs[2].nACMNSActivate under the
                                    // same null and match rules.
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[2].nACMNSActivate.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                        }
                    }
                    // NAC4 reads nacs[3], the highest index used. That entry is read only when a
                    // NAC4 feature is present.
                    if (featuremapdownload.strGroupDesc == "NAC4")
                    {
                        if (featuremapdownload.strFeatureName == "NAC4Type")
                        {
                            // NAC4 type uses the same lookup, so a code absent from the defaults
                            // adds no row.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                if (objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValue
                                    == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.inputOutput.nacs[3].typeCode.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            continue;
                        }
                        else if (objPanelObject.PanelRevisionId == 6 ||
                             objPanelObject.PanelRevisionId == 5
                         || objPanelObject.PanelRevisionId == 7)
                        {
                            // Same null and match rules as NAC1, using nacs[3].
                            if (featuremapdownload.strFeatureName == strNAC4MNSOverride)
                            {
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue == null)
                                    {
                                        // Example label: "NAC4MNSOverride" becomes "NAC4
                                        // MNSOverride".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSOverride.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                            else if (featuremapdownload.strFeatureName == strNAC4MNSActivate)
                            {

                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {
                                    if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue == null)
                                    {
                                        // Example label: "NAC4MNSActivate" becomes "NAC4
                                        // MNSActivate".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.inputOutput.nacs[3].nACMNSActivate.strFeatureValue
                                        == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(4, " "));

                                        break;
                                    }

                                }
                                // Either way, the MNS features of NAC4 end their pass here on
                                // revisions 5 to 7.
                                continue;
                            }
                        }
                    }

                    // The Canadian option is compared on every revision. MNS Override is compared
                    // only on revisions 5 to 7, through the else-if below.
                    if (featuremapdownload.strGroupDesc == "GeneralSystemSetting")
                    {
                        if (featuremapdownload.strFeatureName == "Canadian Option")
                        {
                            // First-match lookup on canadianOption. A null configured value
                            // matches only a default whose strVal is also null.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {

                                // The Canadian option reports the matching default's description
                                // rather than the configured description.
                                if (objPanelObject.systemConfigData.generalSystemSettings.canadianOption.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    // The label is the map's feature name, unchanged.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        featuremapdownload.udtDefault[inCount].strDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // Continues whether or not a default matched, so an unmatched Canadian
                            // option adds no row.
                            continue;
                        }
                        else if (objPanelObject.PanelRevisionId == 6 ||
                             objPanelObject.PanelRevisionId == 5
                         || objPanelObject.PanelRevisionId == 7)
                        {
                            // The general MNS Override name contains a space, unlike the NAC MNS
                            // names, and is matched exactly as written.
                            if (featuremapdownload.strFeatureName == "MNS Override")
                            {
                                // Null and match rules are as in the NAC MNS branches, reading
                                // generalSystemSettings.mnsOverride.
                                for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                                {

                                    // A null MNS override always reports the first default, as in
                                    // the NAC MNS branches.
                                    if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(3, " "));

                                        // As in the NAC branches, the null case takes the first
                                        // default and stops.
                                        break;
                                    }
                                    else if (objPanelObject.systemConfigData.generalSystemSettings.mnsOverride.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCount].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName.Insert(3, " "));

                                        break;
                                    }

                                }
                                continue;
                            }
                        }
                    }

                    // Only the ZoneMessage feature is handled here, and this block has no
                    // continue. Its else-if partners are OptionalModules and Annunciators.
                    if (featuremapdownload.strGroupDesc == "Zones")
                    {
                        // Zone messages add one entry per zone whose configured message code
                        // matches a default. A zone with no match adds nothing.
                        if (featuremapdownload.strFeatureName == "ZoneMessage")
                        {
                            // One map entry yields up to one row per configured zone. An empty
                            // zone array yields none, and a null zone array throws at Length.
                            for (int inRow = 0; inRow < objPanelObject.systemConfigData.inputOutput.zone.Length; inRow++)
                            {
                                // The break inside this inner loop leaves only the inner loop, so
                                // every zone is still checked.
                                for (int inCol = 0; inCol < featuremapdownload.udtDefault.Length; inCol++)
                                {

                                    // A zone with a null message matches only a null default
                                    // strVal. A null zone entry throws at zoneMessage.
                                    if (objPanelObject.systemConfigData.inputOutput.zone[inRow].zoneMessage.strFeatureValue == featuremapdownload.udtDefault[inCol].strVal)
                                    {
                                        // Zone labels use the zero-based index, so the first zone
                                        // is "ZoneMessage 0", while annunciator address labels
                                        // start at 1. Each row passes the matched default's
                                        // description, not the zone's configured one.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            featuremapdownload.udtDefault[inCol].strDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName + " " + inRow);

                                        break;
                                    }
                                }

                            }
                        }//end of zone message feature check
                    }
                    else if (featuremapdownload.strGroupDesc == "OptionalModules")
                    {
                        // The UDACT entry uses the matching default's description, not the
                        // configured one.
                        if (featuremapdownload.strFeatureName == "UDACT Installed")
                        {
                            // First-match lookup on udactCommunicatorEnabled.
                            for (int inCount = 0; inCount < featuremapdownload.udtDefault.Length; inCount++)
                            {
                                if (objPanelObject.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue == featuremapdownload.udtDefault[inCount].strVal)
                                {
                                    // Passes the matched default's description; the configured
                                    // UDACT description is not read.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        featuremapdownload.udtDefault[inCount].strDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                    break;
                                }

                            }
                            // Continues whether or not a default matched. Other OptionalModules
                            // features add no row.
                            continue;
                        }
                    }
                    else if (featuremapdownload.strGroupDesc == "Annunciators")
                    {
                        // Both annunciator bus features are tested by separate ifs with no
                        // continue. Each then runs through the later gates, whose group tests
                        // reject it.
                        if (featuremapdownload.strFeatureName == "Ann Bus Enabled")
                        {
                            // The label is renamed to "Primary Ann Bus Enabled" so it pairs with
                            // the secondary bus entry.
                            String strMapValue = "Primary Ann Bus Enabled";
                            // A null configured description falls back to the first default, so
                            // udtDefault must not be empty.
                            if (objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc == null)
                            {
                                // Even in the null case, the row uses the renamed label, not the
                                // map's feature name.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                featuremapdownload.udtDefault[0].strDesc,
                                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                                strMapValue);
                            }
                            else
                            {
                                // A non-null configured description, even an empty one, is passed
                                // as it is.
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                 objPanelObject.systemConfigData.annBus.AnnBusEnable.strFeatureValueDesc,
                                 featuremapdownload.strFeatureValueDownloadedDesc,
                                 strMapValue);
                            }
                        }
                        // The secondary bus keeps its map name as the label, so only the primary
                        // row is renamed.
                        if (featuremapdownload.strFeatureName == "Secondary Ann Bus Enabled")
                        {
                            // A null description is replaced by udtDefault[0].strDesc. An empty
                            // string is not null and is passed as it is.
                            if (objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc == null)
                            {
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                featuremapdownload.udtDefault[0].strDesc,
                                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                              featuremapdownload.strFeatureName);
                            }
                            else
                            {
                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                    objPanelObject.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValueDesc,
                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                    featuremapdownload.strFeatureName);

                            }
                        }
                    }
                    // This block runs for any Facp9050 whatever its revision, and for other panels
                    // only on revisions 5 to 7.
                    if ((objPanelObject is Facp9050) || objPanelObject.PanelRevisionId == 5 ||
                             objPanelObject.PanelRevisionId == 6
                         || objPanelObject.PanelRevisionId == 7)
                    {

                        // The group text must read exactly "ANN BUS Printer Options", with BUS in
                        // capitals, or no printer option is compared.
                        if (featuremapdownload.strGroupDesc == "ANN BUS Printer Options")
                        {

                            // Each printer option is a separate if on the feature name, so at most
                            // one matches any given feature.
                            if (featuremapdownload.strFeatureName == "Ann Serial Baud")
                            {
                                // Every printer option uses the same fallback: a null configured
                                // description is replaced by udtDefault[0].strDesc.
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc == null)
                                {
                                    // Printer option rows are labelled with the bare feature name
                                    // and no group prefix, unlike the ANN 80 and LED rows.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                              featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    // When present, the configured description is passed. The
                                    // configured value is not compared with any default.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ann Serial Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                              featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.serialBits.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ann Parity Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                               featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.parityBits.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ann Stop Bits")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                             featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.stopBits.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            // The timer is passed as text through its description, like the other
                            // printer options. No numeric check is made.
                            if (featuremapdownload.strFeatureName == "Ann SPG Timer")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                         featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ann Printer Supervision")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                            featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ann Printer Options")
                            {
                                if (objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                          featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                         featuremapdownload.strFeatureName);

                                }
                            }
                        }
                    }

                    // Same gate as the printer block: any Facp9050, or revisions 5 to 7.
                    if ((objPanelObject is Facp9050) || objPanelObject.PanelRevisionId == 5 ||
                             objPanelObject.PanelRevisionId == 6
                         || objPanelObject.PanelRevisionId == 7)
                    {
                        // A feature of any other group passes this gate and adds nothing here.
                        if (featuremapdownload.strGroupDesc == "ANN 80 Options")
                        {
                            if (featuremapdownload.strFeatureName == "Piezo Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc == null)
                                {
                                    // ANN 80 entries are labelled "group - feature", so "Piezo
                                    // Enable" here stays distinct from the LED options feature of
                                    // the same name below.
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                 featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            // Example label: "ANN 80 Options - Lock Enable".
                            if (featuremapdownload.strFeatureName == "Lock Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                    featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Ack Enable")
                            {
                                // On 9050 and 9200 panels this feature is reported under a longer
                                // label that names its alternate function. Other panels use the
                                // plain feature name. The configured and downloaded values are the
                                // same either way.
                                if ((objPanelObject is Facp9050) || (objPanelObject is Facp9200))
                                {
                                    // Example label on a Facp9050 or Facp9200: "ANN 80 Options -
                                    // Ack/Step (Applicable for Canadian Option only) Enable".
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                         featuremapdownload.strGroupDesc + " - " + "Ack/Step (Applicable for Canadian Option only) Enable");
                                    }
                                    else
                                    {

                                        // The configured ackEnable description is passed
                                        // unchanged; only the label text depends on the panel
                                        // type.
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                             featuremapdownload.strGroupDesc + " - " + "Ack/Step (Applicable for Canadian Option only) Enable");
                                    }
                                }
                                else
                                {
                                    // Other panel types get the plain label "ANN 80 Options - Ack
                                    // Enable".
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                    else
                                    {

                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                }
                            }
                            // Silence Enable has no panel-type split, so every panel passing the
                            // gate gets the plain label.
                            if (featuremapdownload.strFeatureName == "Silence Enable")
                            {
                                // Reads ann80Options.silenceEnable. A null description falls back
                                // to udtDefault[0].strDesc, which needs a non-empty default list.
                                if (objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                    featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            if (featuremapdownload.strFeatureName == "Reset Enable")
                            {
                                // Same split as Ack Enable: 9050 and 9200 panels get the
                                // Reset/Lamp label.
                                if ((objPanelObject is Facp9050) || (objPanelObject is Facp9200))
                                {
                                    // The null fallback is the same on both sides of the
                                    // panel-type split; only the label differs.
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == null)
                                    {
                                        // Example label on a Facp9050 or Facp9200: "ANN 80 Options
                                        // - Reset/Lamp (Applicable for Canadian Option only)
                                        // Enable".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                        featuremapdownload.strGroupDesc + " - " + "Reset/Lamp (Applicable for Canadian Option only) Enable");
                                    }
                                    else
                                    {

                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                             featuremapdownload.strGroupDesc + " - " + "Reset/Lamp (Applicable for Canadian Option only) Enable");
                                    }
                                }
                                else
                                {
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc == null)
                                    {
                                        // Other panel types get "ANN 80 Options - Reset Enable".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                    else
                                    {

                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                             featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                }
                            }
                            if (featuremapdownload.strFeatureName == "Drill Enable")
                            {
                                // Same split as Ack Enable: 9050 and 9200 panels get the
                                // Drill/Sounder label.
                                if ((objPanelObject is Facp9050) || (objPanelObject is Facp9200))
                                {
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == null)
                                    {
                                        // Example label on these panels: "ANN 80 Options -
                                        // Drill/Sounder (Applicable for Canadian Option only)
                                        // Enable".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                        featuremapdownload.strGroupDesc + " - " + "Drill/Sounder (Applicable for Canadian Option only) Enable");
                                    }
                                    else
                                    {

                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                          featuremapdownload.strGroupDesc + " - " + "Drill/Sounder (Applicable for Canadian Option only) Enable");
                                    }
                                }
                                else
                                {
                                    if (objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc == null)
                                    {
                                        // Other panel types get "ANN 80 Options - Drill Enable".
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                    else
                                    {

                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                }
                            }

                        }
                    }
                 #region code for global options
                    // This gate checks PanelRevisionId alone, so a Facp9050 on another revision
                    // skips the global annunciator options, unlike the printer and ANN 80 blocks
                    // above.
                    if (objPanelObject.PanelRevisionId == 5 ||
                             objPanelObject.PanelRevisionId == 6
                         || objPanelObject.PanelRevisionId == 7)
                    {
                        // The "ANN Global Settings" group is handled only for revisions 5 to 7.
                        // Secondary addresses are compared only on a Facp9200.
                        if (featuremapdownload.strGroupDesc == "ANN Global Settings")
                        {
                            // On a Facp9200, both primary and secondary addresses are compared. On
                            // other panels, only the primary address is compared.
                            if (objPanelObject is Facp9200)
                            {
                                // Each of the 8 slots yields its own row, labelled by its
                                // one-based slot number.
                                if (featuremapdownload.strFeatureName == "Primary Ann Address")
                                {
                                    #region first 8 default addresses

                                    // The count of 8 is fixed, so annAddress must hold at least 8
                                    // entries whatever the panel type.
                                    for (int inRow = 0; inRow < 8; inRow++)
                                    {
                                        // On a Facp9200, only primary annunciator slots whose
                                        // configured type value is "7" are listed. Slots with any
                                        // other type add no entry.
                                        if (objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValue == "7")
                                        {
                                            // Example: if only indexes 1 and 4 have type "7", the
                                            // rows are "Primary Ann Address 2" and "Primary Ann
                                            // Address 5". The other six slots add nothing.
                                            if (objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc == null)
                                            {
                                                // The label number is one-based: slot 0 is reported
                                                // as "Primary Ann Address 1".
                                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                            featuremapdownload.udtDefault[0].strDesc,
                                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                                            featuremapdownload.strFeatureName + " " + (inRow + 1));
                                            }
                                            else
                                            {

                                                // On a Facp9200, a type-7 slot with a description
                                                // passes that description, and its row number is
                                                // still inRow + 1.
                                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                    objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc,
                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                    featuremapdownload.strFeatureName + " " + (inRow + 1));

                                            }

                                        }

                                    }
                                    #endregion first 8 default addresses
                                }//end of check of feature "Primary Ann Address"
                                // Secondary addresses have no type filter, so all 8 slots are
                                // reported, and secondaryaAnnAddress must hold at least 8 entries.
                                if (featuremapdownload.strFeatureName == "Secondary Ann Address")
                                {
                                    #region first 8 default addresses

                                    // The bound is a fixed 8, not the array length, so slots
                                    // beyond index 7 are never compared.
                                    for (int inRow = 0; inRow < 8; inRow++)
                                    {
                                        // A secondary slot with a null description is always
                                        // listed, using the first default.
                                        if (objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inRow].annAddresstype.strFeatureValueDesc == null)
                                        {
                                            // Example: index 7 with no description gives
                                            // "Secondary Ann Address 8" with
                                            // udtDefault[0].strDesc.
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[0].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                                                            featuremapdownload.strFeatureName + " " + (inRow + 1));
                                        }
                                        else
                                        {

                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                objPanelObject.systemConfigData.annBus.secondaryaAnnAddress[inRow].annAddresstype.strFeatureValueDesc,
                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                featuremapdownload.strFeatureName + " " + (inRow + 1));
                                        }
                                    }
                                    #endregion first 8 default addresses
                                }//end of check of feature "Secondary Ann Address"
                            }
                            else
                            {
                                // A Secondary Ann Address feature on these panels matches no test
                                // here and adds no row.
                                if (featuremapdownload.strFeatureName == "Primary Ann Address")
                                {
                                    #region first 8 default addresses

                                    // On panels other than the 9200, all 8 primary slots are
                                    // listed whatever their type value. The type "7" check below
                                    // only picks which description is passed, and both of its
                                    // outcomes pass the configured description.
                                    for (int inRow = 0; inRow < 8; inRow++)
                                    {
                                        // A slot with no configured description falls back to the
                                        // first default description.
                                        if (objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc == null)
                                        {
                                            // Example: index 0 with no description gives a row
                                            // labelled "Primary Ann Address 1" carrying
                                            // udtDefault[0].strDesc.
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[0].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                                                            featuremapdownload.strFeatureName + " " + (inRow + 1));
                                        }
                                        else
                                        {
                                            if (objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValue == "7")
                                            {
                                                if (objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc == null)
                                                {
                                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                featuremapdownload.udtDefault[0].strDesc,
                                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                                featuremapdownload.strFeatureName + " " + (inRow + 1));
                                                }
                                                else
                                                {

                                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                        objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc,
                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                        featuremapdownload.strFeatureName + " " + (inRow + 1));

                                                }

                                            }
                                            else
                                            {
                                                this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                    objPanelObject.systemConfigData.annBus.annAddress[inRow].annAddresstype.strFeatureValueDesc,
                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strFeatureName + " " + (inRow + 1));
                                            }

                                        }

                                    }
                                    #endregion first 8 default addresses
                                }//end of check of feature "Primary Ann Address"
                            }
                        }
                    }
#endregion code for global options
                    // The LED options are the only annunciator block that also accepts revision 4.
                    if (objPanelObject.PanelRevisionId == 6
                           || objPanelObject.PanelRevisionId == 4
                         || objPanelObject.PanelRevisionId == 5 ||
                         objPanelObject.PanelRevisionId == 7)
                    {
                        // Labels include the group, for example "ANN LED Options - Lamp Test
                        // Enable".
                        if (featuremapdownload.strGroupDesc == "ANN LED Options")
                        {

                            if (featuremapdownload.strFeatureName == "Lamp Test Enable")
                            {
                                // Reads annLedOptions.lamptestEnable. A null description falls
                                // back to the first default.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            // Silence Button Enable differs from the ANN 80 Silence Enable by name
                            // as well as by group, so each is matched only in its own block.
                            if (featuremapdownload.strFeatureName == "Silence Button Enable")
                            {
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            // This feature has the same name as the ANN 80 one. It is told apart
                            // only by its group, which also appears in the label.
                            if (featuremapdownload.strFeatureName == "Piezo Enable")
                            {
                                // Reads annLedOptions.piezoEnable, not ann80Options.annPiezo, so
                                // the two Piezo rows can carry different configured text.
                                if (objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                        }

         
                    }

                    // This gate reads intRevisionID, not PanelRevisionId, and its revision set (4,
                    // 6, 7, 8, 9) differs from the other blocks. Revision 5 gets no Lite Connect
                    // comparison.
                    if (objPanelObject.intRevisionID == 4 || objPanelObject.intRevisionID == 6 ||
                        objPanelObject.intRevisionID == 7 || objPanelObject.intRevisionID == 8 ||
                        objPanelObject.intRevisionID == 9)
                    {
                        // A Lite Connect feature whose name matches none of the tests below adds
                        // no row; there is no catch-all branch.
                        if (featuremapdownload.strGroupDesc == LiteConnect)
                        {

                            // This feature and the two node-mode features are compared for any
                            // panel type, because they sit before the type check below.
                            if (featuremapdownload.strFeatureName == strLiteConnectEnable)
                            {
                                // Each Lite Connect feature is labelled "group - feature", for
                                // example "Lite Connect - LiteConnectEnable".
                                if (objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.liteConnect.liteConnectEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            // Matched against "NodeModeEnable". The label uses the map's own name,
                            // which equals it on a match.
                            if (featuremapdownload.strFeatureName == strNodeModeEnabled)
                            {
                                // NodeModeEnable here is the property on liteConnect, read with
                                // the same null fallback as the enable feature.
                                if (objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.liteConnect.NodeModeEnable.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }

                            if (featuremapdownload.strFeatureName == strNodeModeAddress)
                            {
                                // A null node address description falls back to
                                // udtDefault[0].strDesc, as the node enable feature does.
                                if (objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc == null)
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                    featuremapdownload.udtDefault[0].strDesc,
                                                                    featuremapdownload.strFeatureValueDownloadedDesc,
                                                                   featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                }
                                else
                                {
                                    this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                        objPanelObject.systemConfigData.liteConnect.NodeModeAddress.strFeatureValueDesc,
                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                        featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                }
                            }
                            // Class A and every hub-mode feature are compared only for these four
                            // panel types. On other types those features add nothing, even when
                            // they appear in the list.
                            if ((objPanelObject is Facp9900) || (objPanelObject is FacpES200) || (objPanelObject is FacpES50) ||
                        objPanelObject is Facp9050)
                            {
                                // Example label: "Lite Connect - ClassAEnable".
                                if (featuremapdownload.strFeatureName == strClassAEnable)
                                {
                                    if (objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                       featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                    else
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.liteConnect.classAEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                    }
                                }
                                // After these two checks, the hub loop runs for every Lite Connect
                                // feature on these panels. If hubNodeAddress is null, its Length
                                // throws, so even a ClassAEnable feature ends the comparison right
                                // after its row.
                                if (featuremapdownload.strFeatureName == strHubModeEnabled)
                                {
                                    if (objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc == null)
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                        featuremapdownload.udtDefault[0].strDesc,
                                                                        featuremapdownload.strFeatureValueDownloadedDesc,
                                                                       featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                    }
                                    else
                                    {
                                        this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                            objPanelObject.systemConfigData.liteConnect.hubModeEnable.strFeatureValueDesc,
                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                            featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                    }
                                }
                                // This loop covers all but the last two hub entries. Index 0 is
                                // labelled address 2, because the labels below use inhubModeCount
                                // + 2. Example: with a hubNodeAddress length of 10, indexes 0 to 7
                                // are compared and labelled addresses 2 to 9. Every hub-mode
                                // feature in the list re-runs this loop, so each adds one entry
                                // per hub slot.
                                for (int inhubModeCount = 0; inhubModeCount < objPanelObject.systemConfigData.liteConnect.hubNodeAddress.Length - 2; inhubModeCount++)
                                {
                                    // If hubNodeAddress holds two or fewer entries, the bound is
                                    // zero or negative and no hub rows are produced. Features
                                    // other than the four hub names pass through each iteration
                                    // without adding rows.
                                    if (featuremapdownload.strFeatureName == strHubModeAddress)
                                    {
                                        // A null slot is replaced with an empty HubMode inside the
                                        // panel object itself, so this comparison changes the
                                        // configuration it reads. Only the HubModeAddress feature
                                        // does this. The panel type and account number branches
                                        // read the slot without a null check, so they rely on this
                                        // feature having already filled it in earlier in the same
                                        // list.
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount] == null)
                                            objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount] = new HubMode();
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].HubModeAddress.strFeatureValueDesc == null)
                                        {
                                            // Unlike the other null fallbacks, this one takes the
                                            // default at the hub index rather than at index 0.
                                            // udtDefault must therefore hold at least
                                            // hubNodeAddress.Length - 2 entries, or this line
                                            // throws.
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[inhubModeCount].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                                                            featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);
                                        }
                                        else
                                        {
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].HubModeAddress.strFeatureValueDesc,
                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName);

                                        }
                                    }
                                    // Panel type rows carry the address number in the label, so
                                    // rows for different slots stay distinct.
                                    if (featuremapdownload.strFeatureName == strHubModePanelType)
                                    {
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].panelType.strFeatureValueDesc == null)
                                        {
                                            // The label names the feature, then the hub address
                                            // constant, then the address number. Example for index
                                            // 0: "Lite Connect - HubModePanelType HubModeAddress
                                            // 2".
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[0].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc,
                                                                           featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());
                                        }
                                        else
                                        {
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].panelType.strFeatureValueDesc,
                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());

                                        }
                                    }
                                    // Example label for index 1: "Lite Connect -
                                    // HubModeCentralStation1AccountNumber HubModeAddress 3".
                                    if (featuremapdownload.strFeatureName == strHubModeCentralStation1AccountNumbers)
                                    {
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].centralStation1AccountCode.strFeatureValueDesc == null)
                                        {
                                            // Only in this null case is the hub address number
                                            // also added to the downloaded description. Example:
                                            // for index 0 the downloaded text gets " 2" on the
                                            // end. The non-null case below passes the downloaded
                                            // description unchanged.
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[0].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc +" "+ (inhubModeCount + 2).ToString(),
                                                                           featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());
                                        }
                                        else
                                        {
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].centralStation1AccountCode.strFeatureValueDesc,
                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());

                                        }
                                    }
                                    // Account 2 reads centralStation2AccountCode and otherwise
                                    // mirrors account 1, including the suffix on the downloaded
                                    // text that is added only in the null case.
                                    if (featuremapdownload.strFeatureName == strHubModeCentralStation2AccountNumbers)
                                    {
                                        if (objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].centralStation2AccountCode.strFeatureValueDesc == null)
                                        {
                                            // As with account 1, the hub address number is added
                                            // to the downloaded description only when the
                                            // configured value is null.
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                                            featuremapdownload.udtDefault[0].strDesc,
                                                                            featuremapdownload.strFeatureValueDownloadedDesc + " " + (inhubModeCount + 2).ToString(),
                                                                           featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());
                                        }
                                        else
                                        {
                                            this.AddFeatureDiffForDnld(ref udtArrayConfiguredDownloadedFeatures,
                                                objPanelObject.systemConfigData.liteConnect.hubNodeAddress[inhubModeCount].centralStation2AccountCode.strFeatureValueDesc,
                                                featuremapdownload.strFeatureValueDownloadedDesc,
                                                featuremapdownload.strGroupDesc + " - " + featuremapdownload.strFeatureName + " " + strHubModeAddress + " " + (inhubModeCount + 2).ToString());

                                        }
                                    }
                                }
                            }
                        }



                    }
                }
                }
                catch (Exception exc)
                {
                    // Any exception, including from a missing udtDefault entry or a null settings
                    // object, ends the comparison here. The outer handler discards it, so the
                    // caller receives the list as filled up to that point, with no sign of the
                    // failure.
                    throw (exc);

                }
            }
            catch (Exception)
            {
            }
        }
    }
}
