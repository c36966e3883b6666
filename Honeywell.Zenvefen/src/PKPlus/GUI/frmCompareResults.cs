/*
 * Compares the detector settings of two panel objects, objFacp1 and objFacp2, index by index, and
 * shows them side by side in dataGridDetectors, colouring the blocks that differ. For each index
 * it first rewrites parts of both panels' data in place, so that type descriptions, zones and
 * volume texts share one form. It then uses the two numeric type codes to choose a block of ten,
 * seven or four rows, fills the cells of each file that has an address, and runs field checks that
 * can each clear one flag. The block's absolute row numbers go to arlDetectorSimilarIndex or
 * arlDetectorDifferIndex. iCountDetectorRow, the running start row shared by the layout code,
 * those lists and both exception handlers, is then advanced by the block size, and the differ list
 * is read at the end to recolour rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for frmCompareResults.
	/// </summary>
	public partial class frmCompareResults : System.Windows.Forms.Form
	{
		#region UtilityMethods
		/// <summary>
		/// Method to compare and display detector Grid
		/// </summary>
		private void compareAndDisplaydetectors(PKPlus.Panel.FACP objFacp1,PKPlus.Panel.FACP objFacp2)
		{
			// Lays out each detector position from both panels as a block of rows in
			// dataGridDetectors and records which blocks differ. The row counter starts at 0, but
			// Rows.Add appends, so the row indexes used here are correct only when the grid is
			// empty on entry. Besides filling the grid, this method rewrites values on both
			// panels' detectors: null zones, the volume and type descriptions, and the upper-cased
			// coding and volume descriptions.
			int iCountDetectorRow=0;
			// Holds the result for the block being built. It is read once, after the last check of
			// the chosen layout: true sends the block's row numbers to arlDetectorSimilarIndex and
			// false sends them to arlDetectorDifferIndex. The starting value given here is
			// overwritten at the top of every loop pass before any check reads it.
			bool blnDetectorSimiliarFlag=true;
			// LabelCount is the single index into both panels' detector arrays for a whole pass,
			// so every read in a block uses the same number for File1 and File2. It is declared at
			// method level rather than in the for statement, so it stays in scope after the loop
			// and inside both catch handlers, though neither handler reads it.
			int LabelCount = 0;
			// str1 and str2 are scratch values for the three event comparisons (Photo, Heat and
			// CO). Each pair is assigned just before its own != test, so a value left over from
			// one event, or from an earlier block, never takes part in a later test.
			string str1=string.Empty;
			string str2=string.Empty;
			bool flag=true;
		
			// Any exception other than NullReferenceException ends the loop here. The remaining
			// detectors are skipped, rows already added stay in the grid and are still
			// highlighted, and the error message is shown.
			try
			{
				// Detectors are paired by array position, not by loop or address, and the count
				// comes from File1's array only.
				for(LabelCount=0;LabelCount<objFacp1.deviceConfigData.detector.Length;LabelCount++)
				{
					// The flag is reset for each detector position, so one block's result never
					// carries into the next.
					blnDetectorSimiliarFlag=true;

					// Row count taken before any work on this index, so the NullReferenceException
					// handler at the bottom of the loop can move iCountDetectorRow past whatever
					// rows this index had already appended. A null detector entry in either array
					// throws at the address test that follows, before any row is added, so the
					// handler then moves the counter by 0 and the index leaves nothing in the grid
					// or in either list.
					int iRowsBefore=dataGridDetectors.Rows.Count;
					// A NullReferenceException from any missing nested part ends work on this
					// detector only, and the loop moves on to the next index.
					try
					{
						// && binds tighter than ||, so a detector is listed when either file has a
						// non-empty address description. A position with no address in both files
						// adds no rows and leaves iCountDetectorRow unchanged.
						if((objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)|| 
							objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)				
						{
							// Fills the type description of every detector in both files, not only
							// the current one, from each file's own udtDetectorTypes table. The
							// type text shown and compared below depends on this. Each later pass
							// of the outer loop writes the same results again.
							int UDTCount= objFacp1.deviceConfigData.detector.Length;
							// The bound is File1's detector count, and File2's array is read at
							// the same indexes.
							for (int temparry = 0; temparry < UDTCount;temparry ++)
							{
								// There is no break after a match, so the whole table is walked
								// for every detector index. The cost for one listed index is
								// File1's detector count times the sum of both tables' lengths,
								// and that cost is paid again for each listed index. An empty or
								// all-null File1 table leaves every File1 description as it was
								// loaded.
								for (int i = 0; i < objFacp1.deviceConfigData.udtDetectorTypes.Length; i++)
								{
									// Null entries in the type table are skipped.
									if(objFacp1.deviceConfigData.udtDetectorTypes[i] != null)
									{
										// This is an exact, case-sensitive string match on strVal.
										// If several entries match, the last one wins. If none
										// matches, the loaded description stays.
										if(objFacp1.deviceConfigData.udtDetectorTypes[i].strVal == objFacp1.deviceConfigData.detector[temparry].DeviceTypeDescription.strFeatureValue)
										{
											// Only the description text is replaced.
											// DeviceTypeDescription.strFeatureValue, the code that
											// the match used, is left as loaded, and
											// Convert.ToInt32 reads that same code further down to
											// pick the block layout. So the layout comes from the
											// raw code, while column 3 and the type comparison use
											// the text chosen here.
											objFacp1.deviceConfigData.detector[temparry].DeviceTypeDescription.strFeatureValueDesc = objFacp1.deviceConfigData.udtDetectorTypes[i].strDesc;
										}
									}
								}
								// File2's descriptions come from File2's own table, so the same
								// code can show different text when the two tables differ.
								for (int i = 0; i < objFacp2.deviceConfigData.udtDetectorTypes.Length; i++)
								{
									// Same null guard as for File1's table. A null slot is passed
									// over instead of being dereferenced, so gaps in File2's table
									// cannot raise the NullReferenceException that would drop the
									// current index from the grid.
									if(objFacp2.deviceConfigData.udtDetectorTypes[i] != null)
									{
										// Example: a File2 code "27" with table entries "26" and
										// "27" takes the "27" entry's text. A code " 27" with a
										// leading space matches neither entry and keeps its loaded
										// description, although Convert.ToInt32 later reads it as
										// 27 and places it in the 26 to 29 layouts.
										if(objFacp2.deviceConfigData.udtDetectorTypes[i].strVal == objFacp2.deviceConfigData.detector[temparry].DeviceTypeDescription.strFeatureValue)
										{
											// Written into File2's own detector object. After this
											// pass both panels carry descriptions taken from their
											// own tables, and these rewritten texts, not the
											// loaded ones, fill column 3 and go into the type
											// comparison of every layout.
											objFacp2.deviceConfigData.detector[temparry].DeviceTypeDescription.strFeatureValueDesc = objFacp2.deviceConfigData.udtDetectorTypes[i].strDesc;
										}
									}
								}
							}
							flag=false;

							// Convert.ToInt32 returns 0 for a null string, so a detector with no
							// type value goes to the four-row layout. A non-numeric value throws
							// FormatException, which the per-detector catch does not handle. It
							// reaches the outer catch, which ends the loop for all later detectors.
							int int1=Convert.ToInt32(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValue);
							// Parsing follows Int32 rules, so leading and trailing spaces and
							// leading zeros are accepted: " 027 " gives 27 and selects the same
							// layout as "27". An empty string throws FormatException, and a number
							// beyond the int range throws OverflowException. Neither is a
							// NullReferenceException, so both stop the loop through the outer
							// catch.
							int int2=Convert.ToInt32(objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValue);

							// A null volume description is given a value before the LOW rule and
							// the upper-casing steps below read it.
							if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc==null)
								objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc="";

							// After these two assignments neither panel's volume description is
							// null for the rest of this index. The ToUpper calls in the address
							// branches therefore cannot throw on it, and every volume comparison
							// compares two strings. Only the description is defaulted; the Volume
							// value itself may still be null.
							if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc==null)
								objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc="";

							// A volume value of "0" or null, together with a sounder base
							// installed value other than "0" or null, sets the volume description
							// to "LOW" and overrides whatever was loaded. Example: volume null and
							// installed "1" gives "LOW". Installed "0" leaves the loaded
							// description. The description, not the value, is what the grid shows
							// and what is compared.
							if((objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValue=="0" || objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValue==null) && (objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValue != "0" && objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValue != null))
							{
								// "LOW" is already upper case, so the later ToUpper step leaves it
								// unchanged. The stored text is "LOW" whether or not this side has
								// an address, so the LOW rule alone can never create a case-only
								// difference against the other file.
								objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc ="LOW";
							} 

							// The raw value "1" is replaced on the panel with the text "HIGH". The
							// grid cells and the volume checks read only
							// Volume.strFeatureValueDesc, so this change appears in no cell and no
							// check of this method. It only affects later readers of
							// Volume.strFeatureValue on this panel object.
							if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValue=="1")
							{
								// The LOW test above reads the value before this line can change
								// it, so their order matters. With the value "1" the LOW test has
								// already failed. Once "HIGH" is stored, a later call with the
								// same panel objects matches neither test for that detector, and
								// its loaded description is used as it stands.
								objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValue ="HIGH";
							}

							// File2's LOW rule reads File2's own sounder base installed value, so
							// the same stored volume value can produce different descriptions in
							// the two files. When File2's volume value is "0" or null and its
							// sounderBase is null, the installed read throws
							// NullReferenceException, and the index adds no rows.
							if((objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValue=="0" || objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValue==null) && (objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValue != "0" && objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValue != null))
							{
								objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc ="LOW";
							} 

							if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValue=="1")
							{
								objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValue ="HIGH";
							}

							// Null zone values are replaced before any comparison. Zone1 becomes
							// "0" and Zones 2 to 5 become "". A missing value in one file
							// therefore matches an explicit "0" or "" in the other, and the string
							// comparisons below never see null.
							if(objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue=="0" || objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue="0";

							// Zones 2 to 5 default to "" while Zone1 defaults to "0". After this
							// step a missing Zone2 matches "" in the other file but not "0": Zone2
							// null against "0" still clears the flag in the three layouts that
							// compare detector zones, the two seven-row layouts and the four-row
							// one.
							if(objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue="";

							// File2's Zone1 gets the same "0" default as File1's. Example: File1
							// Zone1 "0" and File2 Zone1 null compare equal after this line. File1
							// "" and File2 null do not, because null becomes "0" rather than "".
							if(objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue="0";

							if(objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue="";

							// These detector-zone defaults run for every listed index, even when
							// the ten-row layout is chosen later and neither shows nor compares
							// the detector zones. The panel objects are changed in either case.
							if(objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue="";

							// Sounder base zones follow the same rule as the detector zones: a
							// null Zone1 becomes "0" and null Zones 2 to 5 become "".
							if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue="0";

							// Sounder base zones are shown on a SounderBase row and compared in
							// all four layouts. Unlike the detector-zone defaults, these defaults
							// therefore affect the result of every block.
							if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue="";

							// File2's test also matches "0" and stores "0" again, so it has the
							// same effect as File1's null-only test: only a null Zone1 is changed.
							if(objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue=="0" || objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue="0";

							if(objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue="";

							// The fire/CO and sounder base parts of both files are normalised for
							// every listed detector, whatever its type code. A null fireCO or
							// sounderBase therefore throws here, before any row is added, even for
							// layouts that never show those values.
							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue=="0" || objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue="0";

							// Each of the CO, Photo and Heat parts has its own Zone1 to Zone5, and
							// all are defaulted the same way in both files. The fifteen fire/CO
							// zone comparisons later therefore compare strings only. These
							// defaults are written to the panel data even when the four-row layout
							// is chosen, and that layout never reads them.
							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue=="0" || objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue="0";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue="";

							// A null fireCO.Photo throws here, just as a null fireCO.CO does
							// above. The per-detector catch then drops the index before Rows.Add
							// runs, so it leaves no trace in the grid or in either index list.
							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue=="0" || objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue="0";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue=="0" || objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue="0";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue="";

							// Heat zones come last. Once this group has run without throwing,
							// every fire/CO zone value read by the fill and compare code below is
							// a non-null string for this index. The event objects such as
							// PhotoEvent are not checked here and are first read later.
							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue=="0" || objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue="0";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue="";

							if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue==null) 
								objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue=="0" || objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue="0";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue="";

							if(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue==null) 
								objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue="";

							// && binds tighter than ||, so this is true only when both files hold
							// the same code from 26 to 29. Example: 27 and 27 gives the ten-row
							// layout. With 27 and 26 this test fails and the next one is tried,
							// because File1's code does not equal File2's.
							if(int1.Equals(26) && int2.Equals(26) || 
								int1.Equals(27) && int2.Equals(27) || 
								int1.Equals(28) && int2.Equals(28) || 
								int1.Equals(29) && int2.Equals(29))
							{	
								// Ten rows. Offsets 0 to 4 hold File1's main, SounderBase, Photo,
								// Heat and CO rows, and offsets 5 to 9 hold the same for File2.
								// The labels written here must stay in step with the offsets used
								// by the fill code below.
								dataGridDetectors.Rows.Add(10);
								// Column 0 holds a label on every row of the block. The labels are
								// written before any further detector value is read, so if a later
								// read in this block throws NullReferenceException, these labelled
								// rows stay in the grid and the catch moves the counter past all
								// ten of them.
								dataGridDetectors[0,iCountDetectorRow].Value="File1";
								dataGridDetectors[0,iCountDetectorRow+1].Value="File1 SounderBase";
								dataGridDetectors[0,iCountDetectorRow+2].Value="File1 Photo";
								dataGridDetectors[0,iCountDetectorRow+3].Value="File1 Heat";
								dataGridDetectors[0,iCountDetectorRow+4].Value="File1 CO";

								dataGridDetectors[0,iCountDetectorRow+5].Value="File2";
								dataGridDetectors[0,iCountDetectorRow+6].Value="File2 SounderBase";
								dataGridDetectors[0,iCountDetectorRow+7].Value="File2 Photo";
								dataGridDetectors[0,iCountDetectorRow+8].Value="File2 Heat";
								dataGridDetectors[0,iCountDetectorRow+9].Value="File2 CO";

								// Offsets 5 to 9 are File2's rows. They are shaded gray to
								// separate them from File1's rows. For differing blocks, the
								// highlight pass after the loop sets BackColor again and replaces
								// this gray.
								for (int i=5;i<10;i++)
									dataGridDetectors.Rows[iCountDetectorRow+i].DefaultCellStyle.BackColor=Color.FromArgb(236,236,236);

								// The font family comes from gridSystemConfig's default style, not
								// from this grid. Size 8 bold marks the loop and address cells of
								// each file's main row.
								Font grayBold=new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily,8,FontStyle.Bold);
								// Column 1 shows the loop from its raw strFeatureValue, and column
								// 2 shows the address from its description. Neither loop nor
								// address is compared in any layout, so two files that hold the
								// same settings under different loops at the same index show as
								// similar. The address only decides whether an index is listed and
								// which side's details are filled.
								dataGridDetectors[1,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
								// One Font object is created for each block and assigned to the
								// four loop and address cells of both main rows. Only the family
								// is taken from gridSystemConfig, so these cells are 8-point bold
								// whatever size and style that grid uses.
								dataGridDetectors[1,iCountDetectorRow].Style.Font=grayBold;

								dataGridDetectors[1,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
								dataGridDetectors[1,iCountDetectorRow+5].Style.Font=grayBold;

								dataGridDetectors[2,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
								dataGridDetectors[2,iCountDetectorRow].Style.Font=grayBold;

								dataGridDetectors[2,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
								dataGridDetectors[2,iCountDetectorRow+5].Style.Font=grayBold;

								// Detail cells are written only when this file has an address. If
								// one side is empty, that side shows only its label, loop and
								// address cells, while the comparison below still runs on both
								// sides.
								if(objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null && objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="")
								{	
									// Main-row columns are: 3 type, 4 status, 5 alarm
									// verification, 6 walk test, 7 pre-signal, 8 PAS, 9 custom
									// label, 10 to 14 zones, 15 installed, 16 coding, 17 volume,
									// 18 sounder base enable, 19 sounder base installed, 20
									// wireless. The grid needs at least 21 columns in this order.
									// In this layout columns 10 to 14 of the main row stay empty,
									// and the detector's own zones are neither shown nor compared.
									dataGridDetectors[3,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
									// Columns 4 to 8 show description texts. The checks below
									// compare these same descriptions with exact, case-sensitive
									// equality, so two raw values that map to the same description
									// count as equal, while "Yes" against "yes" counts as a
									// difference.
									dataGridDetectors[4,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
									dataGridDetectors[5,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
									dataGridDetectors[6,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
									dataGridDetectors[7,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
									dataGridDetectors[8,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
									// The custom label is shown exactly as loaded, spaces
									// included, while the comparison trims it. "Lobby " and
									// "Lobby" therefore look different in the grid but do not mark
									// the block.
									dataGridDetectors[9,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;

									// The installed state here, coding in column 16 and sounder
									// base enable in column 18 are shown but never compared in any
									// layout. A block whose only differences are in these three
									// columns still goes to the similar list.
									dataGridDetectors[15,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
									// The null check keeps ToUpper from running on a null coding
									// description. That call would raise the
									// NullReferenceException that drops the whole index from the
									// grid. A null coding is passed to the cell unchanged instead.
									if(objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
									{
										// Coding is upper-cased in the panel data itself, not only
										// in the cell, so later reads of this detector see the
										// upper-case text.
										objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
										dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
									}
									else
										dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
		
									if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
									{
										// The volume description is upper-cased before the volume
										// comparison below, so "Low" and "LOW" compare equal when
										// both sides' address blocks have run.
										objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
										// Example: a loaded "Low" is stored back on the panel as
										// "LOW" and shown as "LOW". An empty description from the
										// null default stays "" and shows as a blank cell.
										dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
									}
									else
										dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;

									// Of columns 18 to 20, the sounder base installed and wireless
									// descriptions take part in the checks below. Both are
									// compared as exact strings, with no trimming and no case
									// folding.
									dataGridDetectors[18,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
									dataGridDetectors[19,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
									dataGridDetectors[20,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;


									// The SounderBase row carries only the five sounder base
									// zones. They use columns 10 to 14, the same columns that hold
									// zones on main rows.
									dataGridDetectors[10,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;

									// An empty event description is shown as "No Response", and
									// its enable column is then shown as "True" whatever the
									// enable value holds. Enable values are only shown; they are
									// not part of the comparison.
									dataGridDetectors[3,iCountDetectorRow+2].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+2].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
									// These rows show the zone values after the null defaults. A
									// zone that was null in the file shows "0" in column 10 for
									// Zone1, or a blank in columns 11 to 14 for the others.
									dataGridDetectors[10,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue;

									// The Heat row at offset 3 repeats the Photo pattern with
									// HeatEvent and HeatEnable. If HeatEvent itself is null,
									// reading its description throws here, after File1's earlier
									// rows are filled. The catch keeps the partly filled block in
									// the grid without adding it to either list.
									dataGridDetectors[3,iCountDetectorRow+3].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+3].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEnable.strFeatureValueDesc;
									dataGridDetectors[10,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue;

									// The CO row at offset 4 ends File1's part of the block.
									// File2's rows begin at offset 5, which is why the gray
									// shading above starts at 5.
									dataGridDetectors[3,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEnable.strFeatureValueDesc;
									dataGridDetectors[10,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue;
								}   
								// File2's cells start at offset 5 in this layout, matching the
								// "File2" labels written above.
								if(objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)
								{	
									// File2's main row is filled column for column like File1's,
									// with every File1 offset moved by 5: main at +5, SounderBase
									// at +6, Photo at +7, Heat at +8 and CO at +9. Matching
									// columns between the two halves is what makes the
									// side-by-side reading work.
									dataGridDetectors[3,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
									dataGridDetectors[5,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
									dataGridDetectors[6,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
									dataGridDetectors[7,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
									dataGridDetectors[8,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
									dataGridDetectors[9,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
									dataGridDetectors[15,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
								
									if(objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
									{
										// File2's coding is upper-cased in File2's own panel
										// object, separately from File1's. Coding is not compared,
										// so the case change only affects the display and later
										// readers of the panel.
										objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
										dataGridDetectors[16,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;	
									}
									else
										dataGridDetectors[16,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;

									if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
									{
										objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
										dataGridDetectors[17,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
									}
									else
										dataGridDetectors[17,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
								
									dataGridDetectors[18,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
									dataGridDetectors[19,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
									dataGridDetectors[20,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;


									// File2's sounder base zones go to the row at offset 6, in
									// columns 10 to 14, the same columns File1 uses on its row at
									// offset 1.
									dataGridDetectors[10,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;


									// File2's Photo, Heat and CO rows at offsets 7, 8 and 9 use
									// the same "No Response" and "True" substitution as File1's,
									// so an empty event description looks the same for both files.
									dataGridDetectors[3,iCountDetectorRow+7].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+7].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
									dataGridDetectors[10,iCountDetectorRow+7].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+7].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+7].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+7].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+7].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue;

									dataGridDetectors[3,iCountDetectorRow+8].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+8].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEnable.strFeatureValueDesc;
									dataGridDetectors[10,iCountDetectorRow+8].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+8].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+8].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+8].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+8].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue;

									dataGridDetectors[3,iCountDetectorRow+9].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
									dataGridDetectors[4,iCountDetectorRow+9].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEnable.strFeatureValueDesc;
									dataGridDetectors[10,iCountDetectorRow+9].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue;
									dataGridDetectors[11,iCountDetectorRow+9].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue;
									dataGridDetectors[12,iCountDetectorRow+9].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue;
									dataGridDetectors[13,iCountDetectorRow+9].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue;
									dataGridDetectors[14,iCountDetectorRow+9].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue;
								} 

								// If either type description is null, plain inequality is used, so
								// null and "" count as different. Otherwise surrounding whitespace
								// is ignored: "Smoke " matches "Smoke", but "smoke" does not match
								// "Smoke".
								if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null ||
									objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null)
					
								{ 
									// Only the case where both descriptions are null keeps the
									// flag here. Null against any string, even "", clears it.
									if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
								}
								else
								{ 
									if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
									{ 						
										blnDetectorSimiliarFlag=false;
									}
								}

								// Every check only ever clears the flag, so the order of the
								// checks does not change the result. One difference anywhere is
								// enough to mark the block.
								if(objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc)
								{ 						
									// Status, alarm verification, walk test, pre-signal and PAS
									// descriptions are compared exactly: with no Trim and with
									// case counted, unlike the type description and the custom
									// label. A trailing space in one file's Status text is enough
									// to mark the block.
									blnDetectorSimiliarFlag=false;
								}
								if(objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								if(objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								if(objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								if(objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}

								// Same rule as the type description: null against any string
								// differs, and non-null labels are compared after Trim. "Hall 1 "
								// matches "Hall 1".
								if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null ||
									objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null)
								{ 
									if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc!=
										objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
								}
								else
								{ 
									if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim()!=
										objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim())
									{ 						
										blnDetectorSimiliarFlag=false;
									}
								}

								// Delay_Timer takes part in the comparison only in this layout.
								if(objFacp1.deviceConfigData.detector[LabelCount].Delay_Timer.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Delay_Timer.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								// Wireless is compared in all four layouts. Its description must
								// match exactly, including case and spaces.
								if(objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								// The sounder base installed state is compared through its
								// description, so two raw values with the same description do not
								// mark the block.
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}
								// A side whose address was empty skipped the upper-casing, so its
								// volume description is compared in its loaded case.
								if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc)
								{ 						
									blnDetectorSimiliarFlag=false;
								}

								if(objFacp1.deviceConfigData.detector[LabelCount].fireCO!=null && objFacp2.deviceConfigData.detector[LabelCount].fireCO!=null)
								{
									// With the zone defaults applied above, each of these fifteen
									// zone tests is an ordinal string comparison. "1" and "01"
									// therefore differ here, because no numeric parsing is done.
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue)
										blnDetectorSimiliarFlag=false;

									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue)
										blnDetectorSimiliarFlag=false;

									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue)
										blnDetectorSimiliarFlag=false;
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue)
										blnDetectorSimiliarFlag=false;

									// The same "No Response" substitution is applied before
									// comparing, so an empty event description in one file matches
									// an explicit "No Response" in the other.
									str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
									str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;

									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue)
										blnDetectorSimiliarFlag=false;

									// The comparison is exact and case-sensitive. "No response" in
									// one file against an empty event in the other, which becomes
									// "No Response", still marks the block.
									if(str1 != str2)
										blnDetectorSimiliarFlag=false;
									
									// str1 and str2 are overwritten with the Heat event texts. The
									// Photo result has already been applied to the flag, so
									// reusing the variables loses nothing.
									str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
									str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;

									if(str1 != str2)
										blnDetectorSimiliarFlag=false;
									
									// The same substitution and exact test apply to the CO event
									// text, the last of the three event checks.
									str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
									str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
										objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;

									if(str1 != str2)
										blnDetectorSimiliarFlag=false;
								}

								// The sounder base zones are compared outside the fire/CO check,
								// so they count even when fireCO is missing on one side.
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue)
									blnDetectorSimiliarFlag=false;
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue)
									blnDetectorSimiliarFlag=false;
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue)
									blnDetectorSimiliarFlag=false;
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue)
									blnDetectorSimiliarFlag=false;
								if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue)
									blnDetectorSimiliarFlag=false;

								// One flag covers the whole block, so a single differing setting
								// puts all ten rows in the differ list. The stored indexes are
								// absolute grid rows. Both lists are fields and are not cleared
								// here, so entries from earlier calls remain.
								if(blnDetectorSimiliarFlag)
								{
									// Example: a similar ten-row block that starts at row 20 adds
									// rows 20 to 29 to the similar list.
									for (int i=0;i<10;i++)
										arlDetectorSimilarIndex.Add(iCountDetectorRow+i );
								}
								if(!blnDetectorSimiliarFlag)
								{ 						
									// Example: a differing block that starts at row 20 adds rows
									// 20 to 29 to the differ list. The whole block, File1 and
									// File2 rows alike, is later painted, even if only one value
									// differs.
									for (int i=0;i<10;i++)
										arlDetectorDifferIndex.Add(iCountDetectorRow+i );
								}
								
								// The counter moves by the block size only after the similar and
								// differ lists are filled, because those loops add offsets to the
								// block's starting row. Example: blocks of 10, 4 and 7 rows start
								// at rows 0, 10 and 14, and the next block starts at 21.
								iCountDetectorRow+=10;
							}
							else

								if(int1.Equals(26) && !int2.Equals(26) || 
									int1.Equals(27) && !int2.Equals(27) || 
									int1.Equals(28) && !int2.Equals(28) || 
									int1.Equals(29) && !int2.Equals(29)) 
								{	
									// Reached when File1's code is 26 to 29 and File2's code is
									// different, including another code from that range (File1 27,
									// File2 26). The block has seven rows: File1's main,
									// SounderBase, Photo, Heat and CO rows at offsets 0 to 4, then
									// File2's main and SounderBase rows at offsets 5 and 6.
									// File2's Photo, Heat and CO values get no rows here.
									dataGridDetectors.Rows.Add(7);
									// File1 keeps the five-row order of the ten-row layout, with
									// main, SounderBase, Photo, Heat and CO at offsets 0 to 4.
									// File2 is reduced to its main and SounderBase rows at offsets
									// 5 and 6.
									dataGridDetectors[0,iCountDetectorRow].Value="File1";
									dataGridDetectors[0,iCountDetectorRow+1].Value="File1 SounderBase";
									dataGridDetectors[0,iCountDetectorRow+2].Value="File1 Photo";
									dataGridDetectors[0,iCountDetectorRow+3].Value="File1 Heat";
									dataGridDetectors[0,iCountDetectorRow+4].Value="File1 CO";
									dataGridDetectors[0,iCountDetectorRow+5].Value="File2";
									dataGridDetectors[0,iCountDetectorRow+6].Value="File2 SounderBase";

									// Only offsets 5 and 6, File2's two rows, are shaded in this
									// layout.
									for (int i=5;i<7;i++)
										dataGridDetectors.Rows[iCountDetectorRow+i].DefaultCellStyle.BackColor=Color.FromArgb(236,236,236);

									// A new bold Font is created for this block, as in the other
									// layouts, and shared by its four loop and address cells. Only
									// its family comes from gridSystemConfig.
									Font grayBold=new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily,8,FontStyle.Bold);
									dataGridDetectors[1,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
									dataGridDetectors[1,iCountDetectorRow].Style.Font=grayBold;

									// File2's main row is at offset 5 here, after File1's five
									// rows.
									dataGridDetectors[1,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
									dataGridDetectors[1,iCountDetectorRow+5].Style.Font=grayBold;

									// File1's address goes to column 2 of the block's first row,
									// and File2's to column 2 of the row at offset 5. These two
									// cells are the only place where the addresses appear, and
									// they are not compared.
									dataGridDetectors[2,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
									dataGridDetectors[2,iCountDetectorRow].Style.Font=grayBold;

									dataGridDetectors[2,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
									dataGridDetectors[2,iCountDetectorRow+5].Style.Font=grayBold;

									// File1's fill is the same as in the ten-row layout: main row
									// at offset 0, SounderBase at 1, and Photo, Heat and CO at 2
									// to 4. These rows read File1's event objects, so a null
									// PhotoEvent, HeatEvent or COEvent throws inside this branch.
									if(objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null && objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="")
									{	
										// File1's main row leaves columns 10 to 14 empty in this
										// layout, just as in the ten-row layout.
										dataGridDetectors[3,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
										dataGridDetectors[4,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
										dataGridDetectors[5,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
										dataGridDetectors[6,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
										dataGridDetectors[7,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
										dataGridDetectors[8,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
										dataGridDetectors[9,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;

										dataGridDetectors[15,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
										// As in the ten-row layout, the File1 coding text is
										// upper-cased in the panel data before it is shown. A null
										// coding reaches the cell unchanged, and no ToUpper runs
										// on it.
										if(objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
										{
											objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
											dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
										}
										else
											dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
										
										if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
										{
											objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
											dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
										}
										else
											dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;

										dataGridDetectors[18,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
										dataGridDetectors[19,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
										dataGridDetectors[20,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;

										// File1's sounder base zones go on the row at offset 1,
										// the same place the ten-row layout uses.
										dataGridDetectors[10,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;

										dataGridDetectors[3,iCountDetectorRow+2].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
										dataGridDetectors[4,iCountDetectorRow+2].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
										dataGridDetectors[10,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+2].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue;

										dataGridDetectors[3,iCountDetectorRow+3].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
										dataGridDetectors[4,iCountDetectorRow+3].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEnable.strFeatureValueDesc;
										dataGridDetectors[10,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+3].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue;

										dataGridDetectors[3,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
										dataGridDetectors[4,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "True" : objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEnable.strFeatureValueDesc;
										dataGridDetectors[10,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+4].Value=objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue;
									}   
									// File2's branch fills only rows 5 and 6 and reads nothing
									// from File2's fireCO part. File2's event objects are first
									// read by the comparison further down.
									if(objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)
									{	
										dataGridDetectors[3,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
										dataGridDetectors[4,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
										dataGridDetectors[5,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
										dataGridDetectors[6,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
										dataGridDetectors[7,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
										dataGridDetectors[8,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
										dataGridDetectors[9,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
										// File2's own zones go in columns 10 to 14 of its main row
										// here, because File2 has no fire/CO rows in this layout.
										dataGridDetectors[10,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue;
										// Column 15 on File2's main row holds the installed
										// description, directly after the five zone columns 10 to
										// 14.
										dataGridDetectors[15,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
									
										if(objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
										{
											objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
											dataGridDetectors[16,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;	
										}
										else
											dataGridDetectors[16,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
	
										if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
										{
											objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
											dataGridDetectors[17,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
										}
										else
											dataGridDetectors[17,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
	
										dataGridDetectors[18,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
										dataGridDetectors[19,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
										dataGridDetectors[20,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;
										// File2's SounderBase row, at offset 6, is the last row of
										// this seven-row block.
										dataGridDetectors[10,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
										dataGridDetectors[11,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
										dataGridDetectors[12,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
										dataGridDetectors[13,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
										dataGridDetectors[14,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;
									} 

									// From here the checks match the ten-row layout, with two
									// exceptions: the detectors' own zones are compared, and
									// Delay_Timer is not.
									if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null ||
										objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null)
					
									{ 
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
									}
									else
									{ 
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
										{ 						
											blnDetectorSimiliarFlag=false;
										}
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}

									if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null ||
										objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null)
									{ 
										if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc!=
											objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
									}
									else
									{ 
										if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim()!=
											objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim())
										{ 						
											blnDetectorSimiliarFlag=false;
										}
									}
									// The detectors' own zones are compared in this layout, after
									// the null normalisation above.
									if(objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									// Example: File1 Zone2 null, now "", against File2 Zone2 "3"
									// clears the flag here. In this layout File1's main row shows
									// no zone cells, so the difference can be seen only on File2's
									// row.
									if(objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}

									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									// Delay_Timer is not among this layout's checks. A block that
									// differs only in Delay_Timer therefore stays in the similar
									// list here, unlike in the ten-row layout.
									if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}
									if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc)
									{ 						
										blnDetectorSimiliarFlag=false;
									}

									// File2's fire/CO values are compared here even though this
									// layout gives them no rows. A difference there marks the
									// block with nothing visible in File2's cells to explain it.
									if(objFacp1.deviceConfigData.detector[LabelCount].fireCO!=null && objFacp2.deviceConfigData.detector[LabelCount].fireCO!=null)
									{
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue)
											blnDetectorSimiliarFlag=false;

										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue)
											blnDetectorSimiliarFlag=false;

										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue)
											blnDetectorSimiliarFlag=false;
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue)
											blnDetectorSimiliarFlag=false;

										str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
										str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;

										if(str1 != str2)
											blnDetectorSimiliarFlag=false;
									
										str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
										str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;

										if(str1 != str2)
											blnDetectorSimiliarFlag=false;
									
										str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
										str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
											objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;

										if(str1 != str2)
											blnDetectorSimiliarFlag=false;
									} 

									// Seven rows, matching the block size used for the counter
									// below.
									if(blnDetectorSimiliarFlag)
									{
										// Example: a seven-row block that starts at row 10 adds
										// rows 10 to 16 to one of the two lists, and the next
										// block starts at row 17.
										for (int i=0;i<7;i++)
											arlDetectorSimilarIndex.Add(iCountDetectorRow+i );
									}
									if(!blnDetectorSimiliarFlag)
									{ 						
										for (int i=0;i<7;i++)
											arlDetectorDifferIndex.Add(iCountDetectorRow+i );
									}
									
									iCountDetectorRow+=7;
								}
								else

									if(!int1.Equals(26) && int2.Equals(26) || 
										!int1.Equals(27) && int2.Equals(27) || 
										!int1.Equals(28) && int2.Equals(28) || 
										!int1.Equals(29) && int2.Equals(29)) 
									{
										// Reached only when File1's code is outside 26 to 29 and
										// File2's is inside, because the two tests above already
										// took every File1 code in that range. The block has seven
										// rows: File1's main and SounderBase rows at offsets 0 and
										// 1, then File2's five rows at offsets 2 to 6.
										dataGridDetectors.Rows.Add(7);
										// The order is the reverse of the layout above. File1 has
										// two rows at offsets 0 and 1, and File2 has five rows at
										// offsets 2 to 6, so File2's main row moves up to offset
										// 2.
										dataGridDetectors[0,iCountDetectorRow].Value="File1";
										dataGridDetectors[0,iCountDetectorRow+1].Value="File1 SounderBase";
										dataGridDetectors[0,iCountDetectorRow+2].Value="File2";
										dataGridDetectors[0,iCountDetectorRow+3].Value="File2 SounderBase";
										dataGridDetectors[0,iCountDetectorRow+4].Value="File2 Photo";
										dataGridDetectors[0,iCountDetectorRow+5].Value="File2 Heat";
										dataGridDetectors[0,iCountDetectorRow+6].Value="File2 CO";

										// Offsets 2 to 6 are File2's rows in this layout and are
										// shaded gray.
										for (int i=2;i<7;i++)
											dataGridDetectors.Rows[iCountDetectorRow+i].DefaultCellStyle.BackColor=Color.FromArgb(236,236,236);

										Font grayBold=new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily,8,FontStyle.Bold);
										dataGridDetectors[1,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
										dataGridDetectors[1,iCountDetectorRow].Style.Font=grayBold;

										// File2's main row is at offset 2 here, right after
										// File1's main and SounderBase rows.
										dataGridDetectors[1,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
										dataGridDetectors[1,iCountDetectorRow+2].Style.Font=grayBold;

										dataGridDetectors[2,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
										dataGridDetectors[2,iCountDetectorRow].Style.Font=grayBold;

										dataGridDetectors[2,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
										dataGridDetectors[2,iCountDetectorRow+2].Style.Font=grayBold;

										// File1 has no fire/CO rows in this layout, so this branch
										// reads only the detector and its sounderBase. File1's
										// event objects are first read by the comparison below.
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null && objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="")
										{	
											dataGridDetectors[3,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
											dataGridDetectors[5,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
											dataGridDetectors[6,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
											dataGridDetectors[7,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
											dataGridDetectors[8,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
											dataGridDetectors[9,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
											// File1's main row shows its own zones in columns 10
											// to 14, because File1 has no fire/CO rows in this
											// layout.
											dataGridDetectors[10,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue;
											dataGridDetectors[15,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
											
											if(objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
											{
												objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
												dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
											}
											else
												dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
										
											if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
											{
												objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
												dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
											}
											else
												dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;

											dataGridDetectors[18,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
											dataGridDetectors[19,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
											dataGridDetectors[20,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;
											// File1's sounder base zones go on offset 1, directly
											// under its main row, as in the four-row layout.
											dataGridDetectors[10,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;
										}
										if(objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)
										{	
											// File2's main row at offset 2 shows its detector
											// zones in columns 10 to 14, and rows 4 to 6 show its
											// fire/CO values. This is the only layout in which one
											// file shows both its detector zones and its fire/CO
											// rows.
											dataGridDetectors[3,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
											dataGridDetectors[5,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
											dataGridDetectors[6,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
											dataGridDetectors[7,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
											dataGridDetectors[8,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
											dataGridDetectors[9,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue;
											dataGridDetectors[15,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
									
											if(objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
											{
												objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
												dataGridDetectors[16,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;	
											}
											else
												dataGridDetectors[16,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
	
											if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
											{
												objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
												dataGridDetectors[17,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
											}
											else
												dataGridDetectors[17,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
	
											dataGridDetectors[18,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
											dataGridDetectors[19,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
											dataGridDetectors[20,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;
											// File2's sounder base zones sit on offset 3, between
											// its main row at 2 and its Photo row at 4.
											dataGridDetectors[10,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;

											// File2's Photo, Heat and CO rows are at offsets 4, 5
											// and 6.
											dataGridDetectors[3,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow+4].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEnable.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow+4].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+4].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+4].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+4].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+4].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue;

											dataGridDetectors[3,iCountDetectorRow+5].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow+5].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEnable.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+5].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue;

											dataGridDetectors[3,iCountDetectorRow+6].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow+6].Value=string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "True" : objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEnable.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+6].Value=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue;
										} 

										// The checks below match the layout above: detector zones
										// are compared, Delay_Timer is not, and the fire/CO zones
										// and events of both files are compared.
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null ||
											objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null)
					
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc)
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										else
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}

										if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null ||
											objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null)
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc!=
												objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc)
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										else
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim()!=
												objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim())
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										// Here both files' detector zones are visible, File1's on
										// the block's first row and File2's on the row at offset
										// 2, so a zone difference can be read directly from the
										// two main rows.
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}

										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										// The sounder base installed state is compared by
										// description, as in the other layouts. Delay_Timer again
										// takes no part.
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}

										// File1's fire/CO values are compared here even though
										// this layout gives them no rows.
										if(objFacp1.deviceConfigData.detector[LabelCount].fireCO!=null && objFacp2.deviceConfigData.detector[LabelCount].fireCO!=null)
										{
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone1.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone2.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone3.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone4.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.Zone5.strFeatureValue)
												blnDetectorSimiliarFlag=false;

											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone1.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone2.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone3.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone4.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.Zone5.strFeatureValue)
												blnDetectorSimiliarFlag=false;

											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone1.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone2.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone3.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone4.strFeatureValue)
												blnDetectorSimiliarFlag=false;
											if(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.Zone5.strFeatureValue)
												blnDetectorSimiliarFlag=false;

											str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp1.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;
											str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp2.deviceConfigData.detector[LabelCount].fireCO.Photo.PhotoEvent.strFeatureValueDesc;

											if(str1 != str2)
												blnDetectorSimiliarFlag=false;
									
											str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp1.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;
											str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp2.deviceConfigData.detector[LabelCount].fireCO.Heat.HeatEvent.strFeatureValueDesc;

											if(str1 != str2)
												blnDetectorSimiliarFlag=false;
									
											str1= string.IsNullOrEmpty(objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp1.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;
											str2= string.IsNullOrEmpty(objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc) ? "No Response" : 
												objFacp2.deviceConfigData.detector[LabelCount].fireCO.CO.COEvent.strFeatureValueDesc;

											if(str1 != str2)
												blnDetectorSimiliarFlag=false;
										} 

										// Seven rows, matching the block size used for the counter
										// below.
										if(blnDetectorSimiliarFlag)
										{
											// Example: a seven-row block that starts at row 30
											// adds rows 30 to 36 to one of the two lists.
											for (int i=0;i<7;i++)
												arlDetectorSimilarIndex.Add(iCountDetectorRow+i );
										}
										if(!blnDetectorSimiliarFlag)
										{ 						
											for (int i=0;i<7;i++)
												arlDetectorDifferIndex.Add(iCountDetectorRow+i );
										}
										
										iCountDetectorRow+=7;
									}
									else
									{
										// Both codes are outside 26 to 29, including 0 from a
										// missing type value. The block has four rows: main and
										// SounderBase for each file, with File2 starting at offset
										// 2. Fire/CO values are neither shown nor compared in this
										// layout.
										dataGridDetectors.Rows.Add(4);
										// Four labels, two per file: File1's main and SounderBase
										// rows at offsets 0 and 1, and File2's at 2 and 3. This
										// layout is chosen when both type codes are outside 26 to
										// 29, and that includes two equal codes such as 5 and 5.
										dataGridDetectors[0,iCountDetectorRow].Value="File1";
										dataGridDetectors[0,iCountDetectorRow+1].Value="File1 SounderBase";
										dataGridDetectors[0,iCountDetectorRow+2].Value="File2";
										dataGridDetectors[0,iCountDetectorRow+3].Value="File2 SounderBase";

										// Only offsets 2 and 3, File2's two rows, are shaded in
										// this layout.
										for (int i=2;i<4;i++)
											dataGridDetectors.Rows[iCountDetectorRow+i].DefaultCellStyle.BackColor=Color.FromArgb(236,236,236);

										// A bold Font for the loop and address cells of the rows
										// at offsets 0 and 2, created afresh for this block.
										Font grayBold=new Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily,8,FontStyle.Bold);
										dataGridDetectors[1,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
										dataGridDetectors[1,iCountDetectorRow].Style.Font=grayBold;

										// File2's loop and address go on offset 2, the first of
										// File2's two gray rows.
										dataGridDetectors[1,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].LoopId.strFeatureValue;
										dataGridDetectors[1,iCountDetectorRow+2].Style.Font=grayBold;

										dataGridDetectors[2,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
										dataGridDetectors[2,iCountDetectorRow].Style.Font=grayBold;

										dataGridDetectors[2,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc;
										dataGridDetectors[2,iCountDetectorRow+2].Style.Font=grayBold;

										// File1's detail cells, including its own zones in columns
										// 10 to 14, are filled only when File1 has an address.
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null && objFacp1.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="")
										{	
											// The four-row fill for File1 matches layout B's File1
											// branch, with the detector zones in columns 10 to 14
											// of the main row and the sounder base zones on the
											// row below.
											dataGridDetectors[3,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
											dataGridDetectors[5,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
											dataGridDetectors[6,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
											dataGridDetectors[7,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
											dataGridDetectors[8,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
											dataGridDetectors[9,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue;
											dataGridDetectors[15,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
											
											// The File1 coding text is upper-cased in the panel
											// data, as in the other layouts. It is shown but not
											// compared.
											if(objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
											{
												objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
												dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
											}
											else
												dataGridDetectors[16,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
										
											if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
											{
												objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
												dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
											}
											else
												dataGridDetectors[17,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;

											dataGridDetectors[18,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
											dataGridDetectors[19,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
											dataGridDetectors[20,iCountDetectorRow].Value=objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;
											// File1's sounder base zones go on offset 1, just
											// above File2's main row.
											dataGridDetectors[10,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+1].Value=objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;
										}
										// File2's main row is at offset 2 and its SounderBase row
										// at offset 3.
										if(objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.detector[LabelCount].DeviceAddress.strFeatureValueDesc!=null)
										{	
											// File2's main row at offset 2 carries the same
											// columns as File1's first row, detector zones
											// included, so the two main rows line up column for
											// column.
											dataGridDetectors[3,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc;
											dataGridDetectors[4,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc;
											dataGridDetectors[5,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc;
											dataGridDetectors[6,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc;
											dataGridDetectors[7,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc;
											dataGridDetectors[8,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc;
											dataGridDetectors[9,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc;
											dataGridDetectors[10,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue;
											dataGridDetectors[15,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].DeviceInstalled.strFeatureValueDesc;
											
											if(objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc!=null)
											{
												objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc.ToUpper();
												dataGridDetectors[16,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;	
											}
											else
												dataGridDetectors[16,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Coding.strFeatureValueDesc;
	
											if(objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc != null)
											{
												objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc =objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc.ToUpper();
												dataGridDetectors[17,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
											}
											else
												dataGridDetectors[17,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc;
	
											dataGridDetectors[18,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseEnable.strFeatureValueDesc;
											dataGridDetectors[19,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc;
											dataGridDetectors[20,iCountDetectorRow+2].Value=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc;
											// File2's sounder base zones go on offset 3, the last
											// row of the block.
											dataGridDetectors[10,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue;
											dataGridDetectors[11,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue;
											dataGridDetectors[12,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue;
											dataGridDetectors[13,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue;
											dataGridDetectors[14,iCountDetectorRow+3].Value=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue;
										} 

										// The checks in this layout are type, status, alarm
										// verification, walk test, pre-signal, PAS, custom label,
										// detector zones, volume, wireless, sounder base zones and
										// sounder base installed. Fire/CO values and Delay_Timer
										// are left out, so a difference only in those fields keeps
										// the block similar.
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null ||
											objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc==null)
					
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc)
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										else
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.detector[LabelCount].DeviceTypeDescription.strFeatureValueDesc.Trim())
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Status.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].AlarmVerificationEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].DeviceWalktestable.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PreSignalEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].PASEnabled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}

										if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null ||
											objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc==null)
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc!=
												objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc)
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										else
										{ 
											if(objFacp1.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim()!=
												objFacp2.deviceConfigData.detector[LabelCount].CustomLabel.strFeatureValueDesc.Trim())
											{ 						
												blnDetectorSimiliarFlag=false;
											}
										}
										// Example: File1 Zone1 "0" from a null and File2 Zone1 "0"
										// match. File1 Zone3 "2" and File2 Zone3 "" do not, and
										// the flag is cleared.
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone1.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone2.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone3.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone4.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].Zone5.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										// Volume is compared here after any upper-casing done
										// above. Fire/CO values are not compared in this layout.
										if(objFacp1.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Volume.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].Wireless.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone1.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone2.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone3.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone4.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}

										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.Zone5.strFeatureValue)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										if(objFacp1.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc!=objFacp2.deviceConfigData.detector[LabelCount].sounderBase.sounderBaseInstalled.strFeatureValueDesc)
										{ 						
											blnDetectorSimiliarFlag=false;
										}
										// Four rows, matching the block size used for the counter
										// below.
										if(blnDetectorSimiliarFlag)
										{
											// Example: after a ten-row block at row 0 and a
											// seven-row block at row 10, this block starts at row
											// 17 and lists rows 17 to 20. The next block starts at
											// row 21.
											for (int i=0;i<4;i++)
												arlDetectorSimilarIndex.Add(iCountDetectorRow+i );
										}
										if(!blnDetectorSimiliarFlag)
										{ 						
											for (int i=0;i<4;i++)
												arlDetectorDifferIndex.Add(iCountDetectorRow+i );
										}
										
										iCountDetectorRow+=4;
									}
						}
					}
					catch(NullReferenceException )
					{
						// Moves the counter by the number of rows this index had added before the
						// null was hit. That is 0 if the null came before Rows.Add, or the full
						// block size if it came during the fill or the checks. Those rows stay in
						// the grid but were never added to either list, so the final pass does not
						// repaint them.
						iCountDetectorRow+=dataGridDetectors.Rows.Count-iRowsBefore;
					}

				}

				// Runs only after every block is placed, because the row indexes are collected
				// during the loop. Every row of a differing block gets the highlight colour,
				// replacing the File2 gray. Similar blocks keep their earlier colours. The similar
				// list is not read here. If the outer catch is hit, it runs this step instead.
				foreach(int index in arlDetectorDifferIndex)
				{
					// The colour is set on the row's DefaultCellStyle, so it covers every cell of
					// the row, label column included, and replaces the gray on File2's rows. An
					// index listed more than once just gets the same colour again.
					dataGridDetectors.Rows[index].DefaultCellStyle.BackColor=Color.FromArgb(231,173,165);
				}
			}
			catch(Exception ex)
			{
				// Runs in place of the highlight pass when an exception ends the loop, so blocks
				// finished before the failure are still marked. A block being filled at that
				// moment was not yet listed and keeps its gray and default colours.
				foreach(int index in arlDetectorDifferIndex)
				{
					dataGridDetectors.Rows[index].DefaultCellStyle.BackColor=Color.FromArgb(231,173,165);
				}
				// Only ex.Message is shown. The method then returns normally, leaving the rows
				// added so far in the grid and the panel objects with the rewrites already made.
				MessageBox.Show(ex.Message);
			}
		}
		#endregion UtilityMethods
	}
}
