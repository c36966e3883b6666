/*
 * Fills three grids on the compare-results form with side-by-side rows for two panel
 * configurations: modules, zones and communicator event codes. Every compared item becomes a pair
 * of rows, file 1 above and file 2 below. Each pair's two row indices go into shared similar or
 * differ lists, and each method then tints the rows in its differ list. Modules are shown only
 * where one of the files has a device address, while zones and event codes are shown for every
 * index of file 1's arrays. Each item has its own try block, so an exception in one item does not
 * stop the loop.
 */
using System;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class frmCompareResults : System.Windows.Forms.Form
	{
        /// <summary>
        /// For each module index that is shown, this adds a row pair and writes the loop ID and
        /// address for both files. It then writes each file's detail columns only where that file
        /// has an address, compares the fields, and records the pair in arlModuleSimilarIndex or
        /// arlModuleDifferIndex. It calls moduleColorDifferences at the end, so the differ list has
        /// to be filled before any colour is applied.
        /// </summary>
        private void compareAndDisplayModules(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1, Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2)
		{
            // j is the running column cursor for the detail columns from index 9 onward, and it is
            // set again before each file's row is written.
            int j = 9;
            //Hiding if panel is 4100 or 4100es.
            if (objFacp1 is Facp9050 || objFacp1 is FacpES50)
            {
                // Only the column is hidden here. Later code skips writing index 9 for the same
                // panel types, so the other columns keep the same indices on every panel.
                dataGridModules.Columns["MNSOverride"].Visible = false;
            }
			// i is the grid row of file 1 for the current pair, and file 2 uses i+1. It moves
			// forward by two only when a whole pair has been written.
			int i =0;
			// blnEqual is the result for one module. Any field that differs sets it to false, and
			// it then decides which list gets the pair's indices.
			bool blnEqual = true;
			bool blnAllEqual = true;


			// The outer catch swallows any exception that the inner handler lets through.
			// moduleColorDifferences still runs afterward and colours whatever rows were recorded
			// up to that point.
			try
            {
                for (int k = 0; k < objFacp1.deviceConfigData.module.Length; k++)
				{
					  // This reset stops a difference in the previous module from marking this
					  // module as different.
					  blnEqual = true;
					  // Only NullReferenceException is caught here. A null field ends this
					  // module's writes, and because i is not advanced, the next module shown
					  // writes its values starting at the same row index.
					  try
						  {
							  // A row pair is added when either file has a non-empty device
							  // address for module k. Both files are read at the same index k, and
							  // the loop bound comes only from file 1's module array.
							  if(objFacp1.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!="" && objFacp1.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!=null || objFacp2.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!=null)
							  {
								  // Rows are appended two at a time as modules are shown, so the
								  // grid ends with one pair for each module that has an address in
								  // either file.
								  dataGridModules.Rows.Add(2);
								  blnAllEqual = false;
								  dataGridModules[0,i].Value = "File1";
								  dataGridModules[0,i+1].Value = "File2";
								  // Shading the file 2 row sets each pair apart from its
								  // neighbours. The highlight applied to differing pairs later
								  // replaces this shading.
								  dataGridModules.Rows[i+1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);

								  // A new bold font of size 8 is built for each module from the
								  // font family of gridSystemConfig. It is used only for the loop
								  // ID and address cells.
								  System.Drawing.Font boldFontStyle = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);

								  // The loop ID and address are written for both files even when
								  // only one file has an address, so the file without one shows
								  // its own empty address.
								  dataGridModules[1,i].Value = objFacp1.deviceConfigData.module[k].LoopId.strFeatureValue;
								  dataGridModules[1,i].Style.Font = boldFontStyle;
								  dataGridModules[1,i+1].Value = objFacp2.deviceConfigData.module[k].LoopId.strFeatureValue;
								  dataGridModules[1,i+1].Style.Font = boldFontStyle;
								  dataGridModules[2,i].Value = objFacp1.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc;
								  dataGridModules[2,i].Style.Font = boldFontStyle;
								  dataGridModules[2,i+1].Value  = objFacp2.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc;
								  dataGridModules[2,i+1].Style.Font = boldFontStyle;

                                  int intDeviceCount = 0;
                                  // This count comes from file 1's module array and bounds the
                                  // file 1 type lookup that follows.
                                  intDeviceCount = objFacp1.deviceConfigData.module.Length;

                                  // Row i gets detail columns only when file 1 has an address for
                                  // module k. Otherwise it keeps only the label, loop ID and
                                  // address.
                                  if (objFacp1.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc != "" && objFacp1.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc != null)
								  {

                                      // Each file 1 module's type code is resolved to a display
                                      // description by matching
                                      // DeviceTypeDescription.strFeatureValue with strVal in
                                      // udtModuleTypes and copying strDesc. Every module is
                                      // resolved, not only module k. A code with no match keeps
                                      // its current description, and if several entries match, the
                                      // last one wins.
                                      for (int a = 0; a < intDeviceCount; a++)
                                      {
                                          for (int b = 0; b < objFacp1.deviceConfigData.udtModuleTypes.Length; b++)
                                          {
                                              if (objFacp1.deviceConfigData.udtModuleTypes[b] != null)
                                              {
                                                  if (objFacp1.deviceConfigData.udtModuleTypes[b].strVal == objFacp1.deviceConfigData.module[a].DeviceTypeDescription.strFeatureValue)
                                                  {
                                                      objFacp1.deviceConfigData.module[a].DeviceTypeDescription.strFeatureValueDesc = objFacp1.deviceConfigData.udtModuleTypes[b].strDesc;
                                                  }
                                              }
                                          }

                                      }
                                      // This pass runs inside the file 1 address check, so file
                                      // 2's descriptions are resolved only when module k of file 1
                                      // has an address.
                                      for (int a = 0; a < objFacp2.deviceConfigData.module.Length; a++)
                                      {
                                          // File 2's modules are bounded by file 2's own module count.
                                          for (int b = 0; b < objFacp2.deviceConfigData.udtModuleTypes.Length; b++)
                                          {
                                              if (objFacp2.deviceConfigData.udtModuleTypes[b] != null)
                                              {
                                                  if (objFacp2.deviceConfigData.udtModuleTypes[b].strVal == objFacp2.deviceConfigData.module[a].DeviceTypeDescription.strFeatureValue)
                                                  {
                                                      objFacp2.deviceConfigData.module[a].DeviceTypeDescription.strFeatureValueDesc = objFacp2.deviceConfigData.udtModuleTypes[b].strDesc;
                                                  }
                                              }
                                          }
                                      }                                  
                                  

                                          
              
                                               // Null delay-timer and wireless values are set to
                                               // "0" on the panel objects themselves. After this, a
                                               // null in one file and "0" in the other compare as
                                               // equal.
                                               if (objFacp1.deviceConfigData.module[k].Delay_Timer.strFeatureValue == null)
                                                objFacp1.deviceConfigData.module[k].Delay_Timer.strFeatureValue = "0";

                                            // The file 2 defaults also sit inside the file 1
                                            // address check, so they are applied only when file
                                            // 1's module k has an address.
                                            if (objFacp2.deviceConfigData.module[k].Delay_Timer.strFeatureValue == null)
                                                objFacp2.deviceConfigData.module[k].Delay_Timer.strFeatureValue = "0";
                                            if (objFacp1.deviceConfigData.module[k].Wireless.strFeatureValue == null)
                                                objFacp1.deviceConfigData.module[k].Wireless.strFeatureValue = "0";

                                            if (objFacp2.deviceConfigData.module[k].Wireless.strFeatureValue == null)
                                                objFacp2.deviceConfigData.module[k].Wireless.strFeatureValue = "0";

									  //TD 63562, TD64797
                                      if (objFacp1.deviceConfigData.module[k].Zone1.strFeatureValue == "0" || objFacp1.deviceConfigData.module[k].Zone1.strFeatureValue == null)
                                      {                                          
									      // A null Zone1 becomes "0", so a null and "0" compare as
									      // equal. Zone2 to Zone5 are not changed here, so for
									      // those a null still differs from "0".
									      objFacp1.deviceConfigData.module[k].Zone1.strFeatureValue = "0";
                                      }

                                      if (objFacp2.deviceConfigData.module[k].Zone1.strFeatureValue == "0" || objFacp2.deviceConfigData.module[k].Zone1.strFeatureValue == null)
                                      {
                                          objFacp2.deviceConfigData.module[k].Zone1.strFeatureValue = "0";
                                      }
                                      

									  // Columns 3 to 8 take the description strings for type,
									  // status, silenceable, walk-testable, pre-signal and PAS.
									  dataGridModules[3,i].Value = objFacp1.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc;
									  dataGridModules[4,i].Value = objFacp1.deviceConfigData.module[k].Status.strFeatureValueDesc;
                                      dataGridModules[5, i].Value = objFacp1.deviceConfigData.module[k].DeviceSilenceable.strFeatureValueDesc;
                                      dataGridModules[6, i].Value = objFacp1.deviceConfigData.module[k].DeviceWalktestable.strFeatureValueDesc;
                                      dataGridModules[7, i].Value = objFacp1.deviceConfigData.module[k].PreSignalEnabled.strFeatureValueDesc;
                                      dataGridModules[8, i].Value = objFacp1.deviceConfigData.module[k].PASEnabled.strFeatureValueDesc;
                                      //Hiding if panel is 4100 or 4100es.
                                      if (objFacp1 is Facp9050 || objFacp1 is FacpES50)
                                      {
                                          // For these panel types the cursor jumps over the hidden
                                          // column. CustomLabel therefore lands in column 10,
                                          // Zone1 to Zone5 in 11 to 15, the delay timer in 16,
                                          // installed in 17 and wireless in 18.
                                          j = 10;
                                      }
                                      else
                                      {
                                          // For other panel types MNSOverride takes column 9, and
                                          // the cursor reaches 10 afterward, so the columns that
                                          // follow line up with the hidden-column case.
                                          j = 9;
                                          dataGridModules[j++, i].Value = objFacp1.deviceConfigData.module[k].MNSOverride.strFeatureValueDesc;
                                      }
                                      dataGridModules[j++, i].Value = objFacp1.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Zone1.strFeatureValue;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Zone2.strFeatureValue;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Zone3.strFeatureValue;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Zone4.strFeatureValue;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Zone5.strFeatureValue;
									  // The delay timer and wireless columns show the description
									  // values, while the comparison below uses the raw
									  // strFeatureValue.
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Delay_Timer.strFeatureValueDesc;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].DeviceInstalled.strFeatureValueDesc;
									  dataGridModules[j++,i].Value = objFacp1.deviceConfigData.module[k].Wireless.strFeatureValueDesc;
								  }
								  // Row i+1 gets detail columns only when file 2 has its own
								  // address for module k.
								  if (objFacp2.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!="" && objFacp2.deviceConfigData.module[k].DeviceAddress.strFeatureValueDesc!=null)
								  {
									  dataGridModules[3,i+1].Value = objFacp2.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc;
									  dataGridModules[4,i+1].Value = objFacp2.deviceConfigData.module[k].Status.strFeatureValueDesc;
                                      dataGridModules[5, i + 1].Value = objFacp2.deviceConfigData.module[k].DeviceSilenceable.strFeatureValueDesc;
                                      dataGridModules[6, i + 1].Value = objFacp2.deviceConfigData.module[k].DeviceWalktestable.strFeatureValueDesc;
                                      dataGridModules[7, i + 1].Value = objFacp2.deviceConfigData.module[k].PreSignalEnabled.strFeatureValueDesc;
                                      dataGridModules[8, i + 1].Value = objFacp2.deviceConfigData.module[k].PASEnabled.strFeatureValueDesc;
                                      //Hiding if panel is 4100, 4100es.
                                      if (objFacp1 is Facp9050)
                                      {
                                          j = 10;
                                      }
                                      else
                                      {
                                          // Which column the file 2 row starts at depends on the
                                          // type of file 1's panel, not file 2's.
                                          j = 9;
                                          dataGridModules[j++, i + 1].Value = objFacp2.deviceConfigData.module[k].MNSOverride.strFeatureValueDesc;
                                      }
                                      dataGridModules[j++, i + 1].Value = objFacp2.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Zone1.strFeatureValue;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Zone2.strFeatureValue;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Zone3.strFeatureValue;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Zone4.strFeatureValue;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Zone5.strFeatureValue;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Delay_Timer.strFeatureValueDesc;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].DeviceInstalled.strFeatureValueDesc;
									  dataGridModules[j++,i+1].Value = objFacp2.deviceConfigData.module[k].Wireless.strFeatureValueDesc;
								  }

								  // Type descriptions are trimmed and then compared when both are
								  // non-null. If either is null, they count as equal only when
								  // both are null. For example, "Relay " and "Relay" are equal.
								  if(objFacp1.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc==null || objFacp2.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc==null)
								  {
									  if(objFacp1.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc!=objFacp2.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc)
									  {
										  blnEqual = false;
									  }
								  }
								  else
								  {
									  if(objFacp1.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.module[k].DeviceTypeDescription.strFeatureValueDesc.Trim())
									  {
										  blnEqual = false;
									  }
								  }
								  // Status and the flags after it are compared exactly, without
								  // trimming. The loop ID and address are shown but are not
								  // compared.
								  if(objFacp1.deviceConfigData.module[k].Status.strFeatureValueDesc!=objFacp2.deviceConfigData.module[k].Status.strFeatureValueDesc)
								  {
									  blnEqual = false;
								  }
                                  if (objFacp1.deviceConfigData.module[k].DeviceSilenceable.strFeatureValueDesc != objFacp2.deviceConfigData.module[k].DeviceSilenceable.strFeatureValueDesc)
                                  {
                                      blnEqual = false;
                                  }
                                  if (objFacp1.deviceConfigData.module[k].DeviceWalktestable.strFeatureValueDesc != objFacp2.deviceConfigData.module[k].DeviceWalktestable.strFeatureValueDesc)
                                  {
                                      blnEqual = false;
                                  }
                                  if (objFacp1.deviceConfigData.module[k].PreSignalEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[k].PreSignalEnabled.strFeatureValueDesc)
                                  {
                                      blnEqual = false;
                                  }
                                  if (objFacp1.deviceConfigData.module[k].PASEnabled.strFeatureValueDesc != objFacp2.deviceConfigData.module[k].PASEnabled.strFeatureValueDesc)
                                  {
                                      blnEqual = false;
                                  }
								  //Hiding if panel is 4100,4100es.
								  if(!(objFacp1 is Facp9050) && !(objFacp1 is FacpES50))
								  {
									  // MNSOverride is compared only on panel types where its
									  // column is visible.
									  if(objFacp1.deviceConfigData.module[k].MNSOverride.strFeatureValueDesc!=objFacp2.deviceConfigData.module[k].MNSOverride.strFeatureValueDesc)
									  {
										  blnEqual = false;
									  }
								  }

                                  // Custom labels follow the same rule as type descriptions:
                                  // trimmed when both are present, otherwise equal only when both
                                  // are null.
                                  if (objFacp1.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc == null || objFacp2.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc == null)
								  {
									  if(objFacp1.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc!=objFacp2.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc)
									  {
										  blnEqual = false;
									  }
								  }
								  else
								  {
									  if(objFacp1.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc.Trim()!=objFacp2.deviceConfigData.module[k].CustomLabel.strFeatureValueDesc.Trim())
									  {
										  blnEqual = false;
									  }
								  }
								  
								  // Zones are compared as strings, so "07" and "7" count as
								  // different.
								  if(objFacp1.deviceConfigData.module[k].Zone1.strFeatureValue!=objFacp2.deviceConfigData.module[k].Zone1.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  if(objFacp1.deviceConfigData.module[k].Zone2.strFeatureValue!=objFacp2.deviceConfigData.module[k].Zone2.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  if(objFacp1.deviceConfigData.module[k].Zone3.strFeatureValue!=objFacp2.deviceConfigData.module[k].Zone3.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  if(objFacp1.deviceConfigData.module[k].Zone4.strFeatureValue!=objFacp2.deviceConfigData.module[k].Zone4.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  if(objFacp1.deviceConfigData.module[k].Zone5.strFeatureValue!=objFacp2.deviceConfigData.module[k].Zone5.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  // The raw delay-timer value is compared here, including the "0"
								  // set above in place of a null.
								  if(objFacp1.deviceConfigData.module[k].Delay_Timer.strFeatureValue!=objFacp2.deviceConfigData.module[k].Delay_Timer.strFeatureValue)
								  {
									  blnEqual = false;
								  }
								  
								  if(objFacp1.deviceConfigData.module[k].Wireless.strFeatureValue!=objFacp2.deviceConfigData.module[k].Wireless.strFeatureValue)
								  {
									  blnEqual = false;
								  }

								  // Both rows of the pair go into the same list, so a difference
								  // tints file 1 and file 2 together.
								  if(blnEqual)
								  {
									  arlModuleSimilarIndex.Add(i);
									  arlModuleSimilarIndex.Add(i+1);
								  }
								  else
								  {
									  arlModuleDifferIndex.Add(i);
									  arlModuleDifferIndex.Add(i+1);
								  }

								  // The cursor moves to the next free pair only after every write
								  // and comparison for this module has succeeded.
								  i+=2;
							  }
						  }
						  catch(System.NullReferenceException)
						  {
						  }
					  
				  }
			  }
			  catch(System.Exception)
			  {
			  }
			  // Colouring runs after the loop and after the outer catch, so it also happens when
			  // the loop stopped early.
			  moduleColorDifferences();
		  }


		  /// <summary>
		  /// Each index in arlModuleDifferIndex is a grid row position recorded by
		  /// compareAndDisplayModules. The rows must still be in place and in the same order when
		  /// this runs.
		  /// </summary>
		  private void moduleColorDifferences()
		  {
			  foreach(int i in arlModuleDifferIndex)
			  {
				  // This highlight replaces the shading given to file 2 rows, so both rows of a
				  // differing pair look the same.
				  dataGridModules.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 173, 165);
			  }
		  }
		  /// <summary>
		  /// Compares zones at the same index in both files, using file 1's zone count. If file 2
		  /// has fewer zones, the IndexOutOfRangeException for that zone is caught and the loop
		  /// moves on.
		  /// </summary>
		  private void compareAndDisplayZones(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1,Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2)
		  {
			  // All rows are created up front, two for each file 1 zone. For example, 20 zones
			  // give 40 rows, numbered 0 to 39.
			  dataGridZones.Rows.Add(objFacp1.systemConfigData.inputOutput.zone.Length*2);
			  int i =0;
			  bool blnAllEqual = true;
			  for(int j=0;j<objFacp1.systemConfigData.inputOutput.zone.Length;j++)
			  {
				  // Despite its name, blnAllEqual is the result for one zone and is reset for each
				  // zone.
				  blnAllEqual = true;
				  try
				  {
					  dataGridZones[0,i].Value = "File1";
					  dataGridZones[0,i+1].Value = "File2";
					  
					  dataGridZones.Rows[i+1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
					  // This bold font is applied only to the zone-number cell of the file 1 row.
					  System.Drawing.Font boldFontStyle = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
					  
					  // Zone numbers are shown for both files but are not compared.
					  dataGridZones[1,i].Value = objFacp1.systemConfigData.inputOutput.zone[j].zoneNumber.ToString();
					  dataGridZones[1,i+1].Value  = objFacp2.systemConfigData.inputOutput.zone[j].zoneNumber.ToString();
					  dataGridZones[1,i].Style.Font = boldFontStyle;
				  
					  dataGridZones[2,i].Value = objFacp1.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValueDesc;
					  dataGridZones[2,i+1].Value  = objFacp2.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValueDesc;
					  dataGridZones[3,i].Value = objFacp1.systemConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValueDesc;
					  dataGridZones[3,i+1].Value  = objFacp2.systemConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValueDesc;
					  dataGridZones[4,i].Value = objFacp1.systemConfigData.inputOutput.zone[j].zoneMessage.strFeatureValueDesc;
					  dataGridZones[4,i+1].Value  = objFacp2.systemConfigData.inputOutput.zone[j].zoneMessage.strFeatureValueDesc;

					  // Type, enabled state and message are compared as exact strings with no
					  // trimming.
					  if(objFacp1.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValueDesc!=objFacp2.systemConfigData.inputOutput.zone[j].zoneType.strFeatureValueDesc)
					  {
						  blnAllEqual = false;
					  }
					  if(objFacp1.systemConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValueDesc!=objFacp2.systemConfigData.inputOutput.zone[j].zoneEnabled.strFeatureValueDesc)
					  {
						  blnAllEqual = false;
					  }
					  if(objFacp1.systemConfigData.inputOutput.zone[j].zoneMessage.strFeatureValueDesc!=objFacp2.systemConfigData.inputOutput.zone[j].zoneMessage.strFeatureValueDesc)
					  {
						  blnAllEqual = false;
					  }

					  if(blnAllEqual)
					  {
						  arlZoneSimilarIndex.Add(i);
						  arlZoneSimilarIndex.Add(i+1);
					  }
					  else
					  {
						  arlZoneDifferIndex.Add(i);
						  arlZoneDifferIndex.Add(i+1);
					  }
					  // If a zone throws, i is not advanced. The next zone then writes over that
					  // row pair, and the last pre-created rows stay blank.
					  i+=2;
				  }
				  catch(System.NullReferenceException)
				  {
				  }
				  catch(System.IndexOutOfRangeException)
				  {
				  }
			  }
			  // The differing zone pairs are tinted only after every zone has been written.
			  foreach(int indexVal in arlZoneDifferIndex)
			  {
				  dataGridZones.Rows[indexVal].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 173, 165);
			  }
		  }
		
         // Review of the Event Code list in programmer tool.
         //Returns True if iSelectedFormatType value is 1 or 3 or 5 or 7 or 9 or 10 or 11 or 12 or 13,
         // or is 0 on a Facp9900/FacpES200/FacpES50/FacpES1000 panel, else returns False.
         private bool IsTwoCharFormat(int iSelectedFormatType)
         {
             try
             {
                 // For format 0 the result depends on the panel type of SystemInformation.objFacp,
                 // not on either panel passed to the compare methods. Any value outside the listed
                 // ones, for example 14, returns false.
                 if ((iSelectedFormatType == 0 && (SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50 || SystemInformation.objFacp is FacpES1000)) ||
                     iSelectedFormatType == 1 || iSelectedFormatType == 3 || iSelectedFormatType == 5 || iSelectedFormatType == 7 || iSelectedFormatType == 9 ||
                     iSelectedFormatType == 10 || iSelectedFormatType == 11 || iSelectedFormatType == 12 || iSelectedFormatType == 13)
                 {
                     return true;
                 }
                 return false;
             }
             catch (Exception)
             {
                 // Any exception, including one from reading SystemInformation.objFacp, is treated
                 // as not a two-character format.
                 return false;
             }
         }
         // Review of the Event Code list in programmer tool.
         // Returns True if iSelectedFormatType value is 2 or 4 or 6 or 8, or is 0 on a panel other than
         // Facp9900/FacpES200/FacpES50, else returns False.
         private bool IsOneCharFormat(int iSelectedFormatType)
         {
             // Unlike its sibling, this check has no try block, so an exception from the
             // panel-type test reaches the caller.
             if ((iSelectedFormatType == 0 && !(SystemInformation.objFacp is Facp9900 || SystemInformation.objFacp is FacpES200 || SystemInformation.objFacp is FacpES50)) ||
                 iSelectedFormatType == 2 || iSelectedFormatType == 4 || iSelectedFormatType == 6 || iSelectedFormatType == 8)
             {
                 return true;
             }
             return false;
         }

          /// <summary>
          /// Lays out event codes in one grid as four parts: a Contact ID header at row 0, one pair
          /// per primary code, an SIA header row, then one pair per secondary code. For example, 10
          /// primary and 5 secondary codes give 32 rows: pairs at rows 1 to 20, the SIA header at
          /// 21, and pairs at 22 to 31. A header row is tinted when any code under it differs.
          /// </summary>
          private void compareAndDisplayEventCodes(Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp1,Honeywell.Zenvefen.PKPlus.Panel.FACP objFacp2)
		  {
              // Any exception that escapes the inner handlers ends the method without colouring
              // rows or collapsing the event codes.
              try{
            	    // Review of the Event Code list in programmer tool.
                    bool isFirstFileOneCharFormat = false;
                    bool isFirstFileTwoCharFormat = false;
                    bool isSecondFileOneCharFormat = false;
                    bool isSecondFileTwoCharFormat = false;
                    // blnHeaderEqual records whether every code in the current section matched,
                    // and it decides the colour of that section's header row.
                    bool blnHeaderEqual = true;
                
                // +2 for the 'Contact ID Format' & 'Sia Event Format' string display in grid
				dataGridEventCodes.Rows.Add((objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length +
					objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length)*2+2);
				// Row 0 holds the Contact ID header, so the first code pair starts at row 1.
				int i =1;
				bool blnAllEqual = true;
                System.Drawing.Font boldFontStyle = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
                dataGridEventCodes[0, 0].Value = "- Contact ID Format";
                dataGridEventCodes[0, 0].Style.Font = boldFontStyle;

                // Contact ID communication format
               
                isFirstFileOneCharFormat = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                // Convert.ToInt32 returns 0 for a null string and throws FormatException for text
                // that is not a number. The outer catch handles that exception.
                isFirstFileTwoCharFormat = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                isSecondFileOneCharFormat = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
                isSecondFileTwoCharFormat = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue));
				// File 1's primary code count sets the loop bound. A shorter file 2 array throws
				// IndexOutOfRangeException, which is caught here.
				for(int j=0;j<objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes.Length;j++)
				{
					blnAllEqual = true;
					try
					{
						dataGridEventCodes[0,i].Value = "File1";
						dataGridEventCodes[0,i+1].Value = "File2";
						
						dataGridEventCodes.Rows[i+1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
						System.Drawing.Font boldFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
						
						dataGridEventCodes[1,i].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;
						dataGridEventCodes[1,i+1].Value  = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;

                        //Hiding the first digit for the event code
                        dataGridEventCodes[2, i].Value = objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Length > 0 ? objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Substring(1) : "";
                        // The comparison below uses the full Active value, so two rows that look
                        // the same here can still be marked as different when their first
                        // characters differ.
                        dataGridEventCodes[2, i + 1].Value = objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Length > 0 ? objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue.Substring(1) : "";

					    // Contact ID rows show no restoral value, and only the description and
					    // Active value are compared for them.
					    dataGridEventCodes[3,i].Value = "";
						dataGridEventCodes[3,i+1].Value  = "";
						
						if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc!=objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc)
						{
							blnAllEqual = false;
						}
						if(objFacp1.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue!=objFacp2.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[j].Active.strFeatureValue)
						{
							blnAllEqual = false;
						}


						// Both rows of the pair go to the same list so they are tinted together.
						if(blnAllEqual)
						{
							arlEventCodeSimilarIndex.Add(i);
							arlEventCodeSimilarIndex.Add(i+1);
						}
						else
						{
							// Event code is different, so its header is marked as different too.
							blnHeaderEqual = false;
							arlEventCodeDifferIndex.Add(i);
							arlEventCodeDifferIndex.Add(i+1);
						}
						i+=2;
					}
					catch(System.NullReferenceException)
					{
					}
					catch(System.IndexOutOfRangeException)
					{
					}
				}

                // When every primary code matched, header row 0 goes into both the event-code
                // similar list and the header similar list. Otherwise it goes only into the header
                // differ list.
                if (blnHeaderEqual)
                {
                    arlEventCodeSimilarIndex.Add(0);
                    arlHeaderSimilarIndexForEventCodes.Add(0);
                }
                else
                {
                    arlHeaderDifferIndexForEventCodes.Add(0);
                }
                // This reset makes the SIA header's result depend only on the secondary codes.
                blnHeaderEqual = true;

                dataGridEventCodes[0, i].Value = "- SIA Event Codes";
                // The SIA header row is saved here because i keeps advancing through the secondary
                // codes, and this row is needed when the header is classified later.
                int intHeaderIndex = i;
                dataGridEventCodes[0, i].Style.Font = boldFontStyle;
		        // Sia communication format
                isFirstFileOneCharFormat = IsOneCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isFirstFileTwoCharFormat = IsTwoCharFormat(Convert.ToInt32(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isSecondFileOneCharFormat = IsOneCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
                isSecondFileTwoCharFormat = IsTwoCharFormat(Convert.ToInt32(objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue));
				// Skips past the header row so the first secondary pair starts just below it.
				i++;
                for (int j = 0; j < objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes.Length; j++)
				{
					blnAllEqual = true;
					try
					{
						dataGridEventCodes[0,i].Value = "File1";
						dataGridEventCodes[0,i+1].Value = "File2";
						
						dataGridEventCodes.Rows[i+1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
						System.Drawing.Font boldFont = new System.Drawing.Font(gridSystemConfig.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Bold);
						
						dataGridEventCodes[1,i].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;
						dataGridEventCodes[1,i+1].Value  = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc;
                        // For indices 147 to 151 the display swaps the Active and Restoral
                        // columns. The comparison below reads the fields directly, so the swap
                        // does not change the result.
                        if (j <= 146 || j >= 152)
                        {
                            dataGridEventCodes[2, i].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                            dataGridEventCodes[2, i + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                            dataGridEventCodes[3, i].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                            dataGridEventCodes[3, i + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                        }
                        else
                        {
                            dataGridEventCodes[2, i].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                            dataGridEventCodes[2, i + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue;
                            dataGridEventCodes[3, i].Value = objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                            dataGridEventCodes[3, i + 1].Value = objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue;
                        }

						
						if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc!=objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].EventDescription.strFeatureValueDesc)
						{
							blnAllEqual = false;
						}
						if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue!=objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Active.strFeatureValue)
						{
							blnAllEqual = false;
						}
						// Unlike the Contact ID section, SIA codes also compare the Restoral
						// value.
						if(objFacp1.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue!=objFacp2.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[j].Restoral.strFeatureValue)
						{
							blnAllEqual = false;
						}
						
						if(blnAllEqual)
						{
							arlEventCodeSimilarIndex.Add(i);
							arlEventCodeSimilarIndex.Add(i+1);
						}
						else
						{
							// Event code is different, so its header is marked as different too.
							blnHeaderEqual=false;
							arlEventCodeDifferIndex.Add(i);
							arlEventCodeDifferIndex.Add(i+1);
						}
						i+=2;
					}
					catch(System.NullReferenceException)
					{
					}
					catch(System.IndexOutOfRangeException)
					{
					}
				}

                // The SIA header is classified the same way as the Contact ID header, using the
                // row index saved earlier.
                if (blnHeaderEqual)
                {
                    
                    arlHeaderSimilarIndexForEventCodes.Add(intHeaderIndex);
                    arlEventCodeSimilarIndex.Add(intHeaderIndex);
                }
                else
                {
                    arlHeaderDifferIndexForEventCodes.Add(intHeaderIndex);
                }
				// Differing code pairs are tinted first, then the header rows of sections that
				// contain a difference.
				foreach(int indexVal in arlEventCodeDifferIndex)
				{
					dataGridEventCodes.Rows[indexVal].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 173, 165);
				}
				foreach(int indexVal in arlHeaderDifferIndexForEventCodes)
				{
					dataGridEventCodes.Rows[indexVal].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(231, 173, 165);
				}
                // Collapsing runs last, after every row has been filled and coloured.
                collapseAllEventCodes();
              }catch(Exception){

              }
		  }

	}
}
