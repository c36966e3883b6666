/*
 * Writes the annunciator choices made on this form back into the shared SystemInformation.objFacp
 * configuration when the form closes, and only while boolSaveFlag is set. The handler first
 * commits any grid edit and saves the relay grid for the two relay feature types. It then picks
 * annAddress or secondaryaAnnAddress by bIsPrimary and indexes it with intAnnAddressNumber. For
 * AnnIo and AnnLed it turns the checked radio button into a fixed code string, stores it in the
 * feature and in annAddressStatus, and copies the matching description from the feature's
 * udtDefault table. The version-4 and zoomed-in-cabinet types are handed to fillANNIOVersion4_0 or
 * fillANNLEDVersion4_0, and each saved close ends by setting SystemInformation.boolDataChange.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    /// <summary>
    /// Class <c>frmANNRelay</c> displays the annunciator relay feature.
    /// </summary>
    public partial class frmANNRelay : System.Windows.Forms.Form
    {
		/// <summary>
		/// Method <c>frmANNRelay_FormClosing</c> called on the form closing event.
		/// </summary>
		private void frmANNRelay_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// if save flag set, save user input data
			if(boolSaveFlag)
			{
				// Commits any cell still being edited so the grid read by saveANNRelayInformation
				// includes the last change; without it an edit in progress would be lost when the
				// form closes. Nothing here sets e.Cancel, so the form always closes. When
				// boolSaveFlag is false, no configuration is written and boolDataChange is left as
				// it was.
				GridAnnRelay.EndEdit();
				// Feature types 1 and 10 are the only ones that save the relay grid. No later
				// branch matches them, so for these types the grid save is the only write before
				// boolDataChange is set.
				if((intFeatureType == (int)FeatureType.AnnRelay)|| 
					(intFeatureType==(int)FeatureType.AnnRelayFireFighter))
				{
					// saveANNRelayInformation takes no arguments and runs before bIsPrimary is
					// tested, so the choice between annAddress and secondaryaAnnAddress made below
					// is not passed to it from this handler.
					saveANNRelayInformation();
				}
				// bIsPrimary picks the array that is written: annAddress for the primary
				// annunciator, secondaryaAnnAddress otherwise. intAnnAddressNumber must be a valid
				// index into the chosen array, or the indexing throws IndexOutOfRangeException out
				// of this closing handler.
				if(bIsPrimary)
				{
					// Type 2 stores a range code in annIO.annIO and type 3 stores one in annLED.
					// Each radio button maps to a fixed code string. That string must also appear
					// as a strVal in the matching udtDefault table, or its description is not
					// filled in.
					if(intFeatureType == (int)FeatureType.AnnIo)
					{
						// radZone0_19 stores code "0". The same code goes into annAddressStatus so
						// the status entry mirrors the feature just chosen.
						if(radZone0_19.Checked)
						{
							// annAddressStatus is shared by the IO and LED types, so it holds
							// whichever of them was saved last.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0"; 
							// The feature value and the status receive the same literal on
							// consecutive lines. Editing only one of the two literals would leave
							// annIO.annIO and annAddressStatus holding different codes for the
							// same address.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "0";
							// The description is looked up, not typed. The first udtDefault entry
							// whose strVal equals the stored code supplies strDesc for both the
							// feature and the status. If no entry matches, both descriptions keep
							// their previous text while the value changes. If several entries
							// match, the first one wins because of the break.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// The test is C# string equality, which compares ordinally. An
								// entry whose strVal is "00" or " 0" does not match the stored
								// "0". An entry with a null strVal never matches, because the
								// stored value is a non-null literal.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									// Both descriptions take the same text, matching the value
									// pair written above.
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									// The status description comes from the IO feature's own
									// udtDefault table. This handler consults no separate table
									// for annAddressStatus.
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						// radZone30_49 stores code "1" in the feature and the status. The
						// description is then looked up the same way.
						if(radZone30_49.Checked)
						{
							// This test is not joined to the radZone0_19 test by else, so it is
							// still evaluated after that block has run. From here the else-if
							// chain writes at most one of "1", "7" or "8".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1";
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "1";
							// The loop count is read from address 0's udtDefault, while the
							// entries come from address intAnnAddressNumber. The table at the
							// chosen address therefore needs at least as many entries as address
							// 0's, or udtDefault[i] throws IndexOutOfRangeException. An empty
							// table at address 0 skips the loop entirely.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// The value was assigned just above, so this comparison is in
								// effect between strVal and the literal "1". The first entry equal
								// to "1" ends the search.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									// Example: take a table with two entries, strVal "0" with
									// strDesc a and strVal "1" with strDesc b. The loop stops at
									// index 1, and both descriptions become b.
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_30.Checked)
						{
							// radPoint1_30 stores code "7". The point codes do not follow on from
							// the zone codes "0" and "1".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "7"; 
							// Example: with radPoint1_30 checked and intAnnAddressNumber 2, "7" is
							// written into annAddress[2].annIO.annIO and
							// annAddress[2].annAddressStatus. The loop then scans
							// annAddress[2].annIO.annIO.udtDefault for the first strVal equal to
							// "7".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "7";
							// This is the same lookup: the first udtDefault entry with strVal "7"
							// supplies both descriptions.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// The stored value is read back through the full path on every
								// pass instead of from a local. The test therefore always sees the
								// literal written just above, not an older value.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									// After these two assignments both description fields refer to
									// the same strDesc string. Strings are immutable, so
									// reassigning one field later does not affect the other.
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_50.Checked)
						{
							// radPoint31_50 stores code "8".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "8"; 
							// With "8", the IO branch has stored one of its four codes: "0", "1",
							// "7" or "8". It offers no in-alarm choices, so these are the only
							// codes it can write.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "8";
							// This is the same lookup: the first udtDefault entry with strVal "8"
							// supplies both descriptions.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// By the time this comparison runs, the value and status already
								// hold "8". If the lookup throws, for example on a short table,
								// they stay changed, the descriptions keep their old text, and
								// boolDataChange is not set.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
					}
					else if(intFeatureType == (int)FeatureType.AnnLed)
					{
						// LED codes fall into three groups. The zone ranges use "0" to "4" in
						// order, from radZone0_10 to radZone40_49. The point ranges use "26" to
						// "30", from radPoint1_10 to radPoint41_50. The in-alarm choices use
						// "131", "132", "140" and "141". This else-if chain writes at most one
						// code. If no button is checked, nothing in annLED or annAddressStatus
						// changes, yet boolDataChange is still set below.
						if(radZone0_10.Checked)
						{
							// radZone0_10 stores code "0" in annLED and in the status.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "0"; 
							// Example: with radZone0_10 checked and intAnnAddressNumber 0, "0" is
							// written into annAddress[0].annLED and its status. In this case the
							// loop bound and the scanned table belong to the same element.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "0";
							// For example, with radZone11_19 checked and intAnnAddressNumber 3,
							// annAddress[3].annLED.strFeatureValue and
							// annAddress[3].annAddressStatus.strFeatureValue both become "1". Both
							// descriptions then take strDesc from the first annLED.udtDefault
							// entry whose strVal is "1".
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								// annLED.udtDefault is a different field from
								// annIO.annIO.udtDefault, so the LED code "0" and the IO code "0"
								// may carry different descriptions. Each branch searches only its
								// own table.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									// Both description writes take udtDefault[i].strDesc from one
									// entry, so their order does not matter and they end up equal.
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone11_19.Checked)
						{
							// radZone11_19 stores code "1".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "1"; 
							// annAddressStatus is shared with the IO branch. Take an address last
							// saved as AnnIo with "1" and now saved as AnnLed with "1": it keeps
							// the same status value but takes its status description from the LED
							// table.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "1";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								// In an else-if chain only the first checked button from the top
								// is saved, and the buttons below it are not tested. Moving a
								// block therefore changes which choice wins when more than one is
								// checked.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone21_29.Checked)
						{
							// radZone21_29 stores code "2".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "2"; 
							// Example: with radZone21_29 checked and an annLED.udtDefault entry
							// whose strVal is "2" and strDesc is d, both
							// annLED.strFeatureValueDesc and annAddressStatus.strFeatureValueDesc
							// become d.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "2";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								// Codes are compared as text, not as numbers, so "2" and "02"
								// count as different codes in this lookup.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone31_39.Checked)
						{
							// radZone31_39 stores code "3".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "3"; 
							// The LED branch writes only annLED and annAddressStatus. annIO at
							// this address is not touched, so an IO code saved earlier stays
							// stored beside the new LED code.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "3";
							// As in every lookup in this handler, the bound is read from address 0
							// and the entries from intAnnAddressNumber. The two tables are the
							// same element only when intAnnAddressNumber is 0.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone40_49.Checked)
						{
							// radZone40_49 stores code "4", the last of the zone-range codes.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "4"; 
							// After "4" the next button jumps to "26", so the LED codes are not
							// contiguous and cannot be computed from a button's position in the
							// chain.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "4";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								// strVal is matched exactly, so one udtDefault entry cannot
								// describe two codes. Each zone code needs its own entry to get a
								// description.
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_10.Checked)
						{
							// radPoint1_10 stores code "26", the first of the point-range codes.
							// Changing a code here also needs the matching udtDefault strVal to
							// change, or the lookup below finds nothing.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "26"; 
							// The status takes the point code as well.
							// annAddressStatus.strFeatureValue can therefore hold any of the zone,
							// point or in-alarm codes written in this handler, depending on which
							// choice was saved last.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "26";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint11_20.Checked)
						{
							// radPoint11_20 stores code "27".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "27"; 
							// Example: radPoint11_20 with intAnnAddressNumber 5 leaves
							// annAddress[5].annLED.strFeatureValue as "27". Any code stored there
							// before, including an in-alarm code such as "131", is replaced.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "27";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint21_30.Checked)
						{
							// radPoint21_30 stores code "28".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "28"; 
							// Example: radPoint21_30 at intAnnAddressNumber 6 sets
							// annAddress[6].annLED and annAddress[6].annAddressStatus to "28".
							// secondaryaAnnAddress[6] is left unchanged because bIsPrimary was
							// true.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "28";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_40.Checked)
						{
							// radPoint31_40 stores code "29".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "29"; 
							// radPoint31_40 and radPoint41_50 differ by one in code, "29" and
							// "30", just as their ranges are consecutive tens.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "29";
							// i indexes only udtDefault, and the address index stays
							// intAnnAddressNumber throughout. A single close therefore changes no
							// more than one address element in this branch.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint41_50.Checked)
						{
							// radPoint41_50 stores code "30", the last of the point-range codes.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "30"; 
							// This is the last point-range block. The remaining four blocks store
							// the in-alarm codes.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "30";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZoneInAlarm.Checked)
						{
							// radZoneInAlarm stores code "131".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "131"; 
							// The in-alarm codes are strings distinct from every range code, so
							// each needs its own udtDefault entry and shares no description with a
							// range button.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "131";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone30inAlarm.Checked)
						{
							// radZone30inAlarm stores code "132".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "132"; 
							// "132" follows "131" by one. The point in-alarm codes that follow
							// jump to "140" and "141".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "132";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_30InAlarm.Checked)
						{
							// radPoint1_30InAlarm stores code "140".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "140"; 
							// Example: radPoint1_30InAlarm with intAnnAddressNumber 1 sets
							// annAddress[1].annLED and annAddress[1].annAddressStatus to "140". It
							// then scans annAddress[1].annLED.udtDefault for strVal "140".
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "140";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_50InAlarm.Checked)
						{
							// radPoint31_50InAlarm stores code "141", the last choice in the
							// chain.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = "141"; 
							// The in-alarm choices are tested last, so any checked zone or point
							// button takes priority over them.
							SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "141";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.annAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
					}
					else if((intFeatureType == (int)FeatureType.AnnIov4) ||(intFeatureType == (int)FeatureType.AnnIoZoomedInCabinet))
					{
						// Types 4 and 40 ignore the radio buttons in this handler and hand the
						// work to fillANNIOVersion4_0. The secondary branch makes the same call.
						fillANNIOVersion4_0();
					}
					else if((intFeatureType == (int)FeatureType.AnnLedV4) || (intFeatureType == (int)FeatureType.AnnLedZoomedInCabinet))
					{
						// Types 5 and 50 likewise hand the work to fillANNLEDVersion4_0 instead of
						// reading the radio buttons.
						fillANNLEDVersion4_0();
					}
					// This flag is set on every saved close of a primary address. That includes
					// grid-only types 1 and 10 and the case where no radio button was checked, so
					// a saved close always marks the configuration as changed even when no value
					// differs.
					SystemInformation.boolDataChange = true;
				}
				else
				{
					// The secondary annunciator uses the same codes and lookup as the primary
					// branch, written into secondaryaAnnAddress instead of annAddress. The two
					// branches must stay in step. A code changed in only one of them would make
					// primary and secondary store different values for the same radio button.
					if(intFeatureType == (int)FeatureType.AnnIo)
					{
						// radZone0_19 is tested on its own here too, outside the else-if chain
						// below. The secondary IO branch thus follows the same order of tests as
						// the primary one.
						if(radZone0_19.Checked)
						{
							// radZone0_19 stores code "0" in the secondary feature and its status.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "0"; 
							// Example: radZone0_19 checked, bIsPrimary false and
							// intAnnAddressNumber 4 set secondaryaAnnAddress[4].annIO.annIO and
							// secondaryaAnnAddress[4].annAddressStatus to "0". annAddress[4] is
							// left as it was.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "0";
							// The first secondary udtDefault entry whose strVal matches supplies
							// both descriptions. If none matches, both descriptions keep their
							// previous text.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// The search uses the udtDefault table reached through
								// secondaryaAnnAddress, not through annAddress, so the secondary
								// description for a code is looked up on the secondary element.
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						// This test again stands alone, as in the primary IO branch, and is still
						// evaluated after the radZone0_19 block.
						if(radZone30_49.Checked)
						{
							// radZone30_49 stores code "1".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "1"; 
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "1";
							// The bound comes from secondaryaAnnAddress[0]. In this branch
							// intAnnAddressNumber must be a valid index into secondaryaAnnAddress,
							// whose own length, not that of annAddress, limits it.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_30.Checked)
						{
							// radPoint1_30 stores code "7", as on the primary side.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "7"; 
							// The secondary IO branch never writes annLED, so an LED code saved
							// earlier for this secondary address stays stored.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "7";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								// Example: if the secondary table's third entry has strVal "7",
								// the loop makes three passes, with i at 0, 1 and 2. It then
								// copies that entry's strDesc and stops.
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_50.Checked)
						{
							// radPoint31_50 stores code "8".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue = "8"; 
							// "8" closes the secondary IO chain. If none of the four IO buttons is
							// checked, the secondary branch writes no IO value, yet boolDataChange
							// is still set.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "8";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annIO.annIO.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annIO.annIO.udtDefault[i].strDesc;
									break;
								}
							}
						}
					}
					else if(intFeatureType == (int)FeatureType.AnnLed)
					{
						// The secondary LED codes match the primary ones: "0" to "4" for zone
						// ranges, "26" to "30" for point ranges, and "131", "132", "140" and "141"
						// for the in-alarm choices. If no button is checked, nothing is written
						// here.
						if(radZone0_10.Checked)
						{
							// radZone0_10 stores code "0".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "0"; 
							// The secondary side writes the same LED literals as the primary side.
							// A saved primary address and a saved secondary address can therefore
							// hold the same code, each with a description from its own element's
							// table.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "0";
							// The same first-match lookup fills both descriptions from the
							// secondary annLED.udtDefault table.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								// Only strVal is compared. An entry's strDesc is read only once
								// that entry matches.
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone11_19.Checked)
						{
							// radZone11_19 stores code "1".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "1"; 
							// Example: if the secondary table's second entry has strVal "1", the
							// loop runs for i 0 and 1. It then copies that entry's strDesc into
							// both secondary descriptions and stops.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "1";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone21_29.Checked)
						{
							// radZone21_29 stores code "2".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "2"; 
							// Example: radZone21_29 with intAnnAddressNumber 3 on the secondary
							// side writes "2" to secondaryaAnnAddress[3].annLED and
							// secondaryaAnnAddress[3].annAddressStatus. annAddress[3] keeps its
							// own code.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "2";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone31_39.Checked)
						{
							// radZone31_39 stores code "3".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "3"; 
							// "3" is written only to annLED and the status. annIO of this
							// secondary element keeps any IO code saved before.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "3";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone40_49.Checked)
						{
							// radZone40_49 stores code "4".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "4"; 
							// After "4" the next block jumps to "26", the same gap as on the
							// primary side.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "4";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_10.Checked)
						{
							// radPoint1_10 stores code "26".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "26"; 
							// Example: radPoint1_10 stores "26". If the secondary table has no
							// strVal "26", the secondary descriptions keep their old text even
							// when the primary table has such an entry, since each array's table
							// is searched separately.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "26";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint11_20.Checked)
						{
							// radPoint11_20 stores code "27".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "27"; 
							// "27" marks points 11 to 20 in both arrays. The checked button, not
							// the address number, decides which code is stored.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "27";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint21_30.Checked)
						{
							// radPoint21_30 stores code "28".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "28"; 
							// Example: radPoint21_30 with intAnnAddressNumber 7 writes "28" to
							// secondaryaAnnAddress[7].annLED and to its status.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "28";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_40.Checked)
						{
							// radPoint31_40 stores code "29".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "29"; 
							// "29" is one below "30". The point codes run in the same order as the
							// buttons in this chain.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "29";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint41_50.Checked)
						{
							// radPoint41_50 stores code "30".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "30"; 
							// This is the last point-range block on the secondary side; the
							// in-alarm blocks follow.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "30";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZoneInAlarm.Checked)
						{
							// radZoneInAlarm stores code "131".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "131"; 
							// On the secondary side too, the in-alarm buttons are tested after
							// every zone and point button, so any checked range button takes
							// priority.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "131";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radZone30inAlarm.Checked)
						{
							// radZone30inAlarm stores code "132".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "132"; 
							// "132" follows "131". The point in-alarm codes that follow jump to
							// "140" and "141".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "132";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint1_30InAlarm.Checked)
						{
							// radPoint1_30InAlarm stores code "140".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "140"; 
							// Example: radPoint1_30InAlarm with intAnnAddressNumber 1 sets
							// secondaryaAnnAddress[1].annLED and its status to "140". It then
							// searches secondaryaAnnAddress[1].annLED.udtDefault for "140".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "140";
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
						else if(radPoint31_50InAlarm.Checked)
						{
							// radPoint31_50InAlarm stores code "141".
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = "141"; 
							// This is the last test in the secondary LED chain. If it fails, the
							// branch ends with no write, and control passes to setting
							// boolDataChange.
							SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValue = "141";
							// If the udtDefault array at secondaryaAnnAddress[0] is null, reading
							// its Length throws NullReferenceException after "141" has already
							// been written to the value and the status.
							for(int i=0;i<SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[0].annLED.udtDefault.Length;i++)
							{
								if(SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue == SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strVal)
								{
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annAddressStatus.strFeatureValueDesc = SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.udtDefault[i].strDesc;
									break;
								}
							}
						}
					}
					else if((intFeatureType == (int)FeatureType.AnnIov4) || (intFeatureType == (int)FeatureType.AnnIoZoomedInCabinet))
					{
						// The same call is used for types 4 and 40 on both annunciators, so this
						// handler holds nothing secondary-specific for them.
						fillANNIOVersion4_0();
					}
					else if((intFeatureType == (int)FeatureType.AnnLedV4) || (intFeatureType == (int)FeatureType.AnnLedZoomedInCabinet))
					{
						// The same call is used for types 5 and 50 on both annunciators.
						fillANNLEDVersion4_0();
					}
					// As on the primary side, any saved close marks the configuration as changed,
					// whatever the feature type and whether or not a value was written.
					SystemInformation.boolDataChange = true;
				}
			}
		}
	}
}
