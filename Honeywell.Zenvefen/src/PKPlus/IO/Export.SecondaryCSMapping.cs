/*
 * Builds the "Secondary Central Station" sheet of an Excel export from one panel object. The sheet
 * has a title in row 1, the communication format in row 2 and column headers in row 4. From row 5
 * down it has one row per reportable detector or input module, or per enabled sensor of a
 * multi-sensor detector. Each row holds the device's loop, address and computed central station
 * address, plus the Active and Restoral codes from the secondary central station event code table.
 * ExportSecondaryCSMapping walks the detector array and then the module array, advancing a shared
 * row counter. It calls UpdateCentralStationAddressToReport to turn each loop and address into a
 * central station address for the panel model.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.IO
{
	/// <summary>
	/// This is a user defined class definition for Import and Export Project Descriptions.
	/// </summary>
	public partial class Export
	{
		#region Private Member Function
		/************************************************************************************
		*  Function Name  : ExportSecondaryCSMapping
		*  Description    : This Function is to write worksheets to Excel.
		*  Member of      : Export.cs
		*  Parameters     : objFacp -> FACP
		*  Return value   : int   return code of the worksheet creation, -1 on failure
		************************************************************************************/
		private int ExportSecondaryCSMapping(FACP objFacp)
		{
			// Any exception in the body, including a FormatException from Convert.ToInt32 on a
			// non-numeric type, loop or address string, or an out-of-range eventCodes index, ends
			// up in the catch. The method then returns -1, and cells already written stay on the
			// sheet.
			try
			{
				bool isDevice = false;
				int retcode = 0;

				Excel.Worksheet worksheet = null;
				// Calling Getworksheet Function to get the worksheets
				retcode = getWorkSheet(ref worksheet);
				// Checking for the return code
				if (retcode < 0)
				{
					// A negative code from getWorkSheet stops the export before anything is
					// written. Callers only see -1, not the original code.
					return -1;
				}


				// If Worksheet is not Null, Set all the values to write to excel
				if (worksheet != null)
				{
					// Everything below runs only with a worksheet in hand. If getWorkSheet
					// succeeds but leaves the reference null, the method returns its non-negative
					// code with nothing written.
					worksheet.Name = "Secondary Central Station";

					////Header : Central Station Secondary Mapping
					worksheet.get_Range("A1", "A1").Interior.ColorIndex = 33;
					worksheet.get_Range("A1", "A1").Font.Size = 13;
					// Row 1 holds the sheet title, and row 2 holds the "Communication Format"
					// label in A2 with its value in B2.
					worksheet.Cells[1, 1] = "Secondary Central Station";

					////Sub Header : Central Station Secondary Communication Format 
					worksheet.get_Range("A1", "A2").Font.Bold = true;
					worksheet.get_Range("A2", "A2").Font.Color = 100;
					worksheet.get_Range("A2", "A2").Interior.ColorIndex = 40;
					worksheet.Cells[2, 1] = "Communication Format";

					// Index is the column cursor and is post-incremented on each write. Index2 is
					// the row cursor, starting at the header row 4. Each data row increments
					// Index2 before writing, so the first data row lands on row 5 and Index2
					// always ends on the last written row.
					int Index = 1;

					int Index2 = 4;
					//// Generation Report Columns
					worksheet.Cells[Index2, Index++] = "Loop";
					worksheet.Cells[Index2, Index++] = "Address";
					worksheet.Cells[Index2, Index++] = "CS Address";
					worksheet.Cells[Index2, Index++] = "Detector/Module";
					worksheet.Cells[Index2, Index++] = "Type";
					worksheet.Cells[Index2, Index++] = "CustomLabel";
					worksheet.Cells[Index2, Index++] = "Active/Value";
					worksheet.Cells[Index2, Index++] = "Restoral";

					// The header styling covers A4 to H4, matching the eight header cells written
					// above.
					worksheet.get_Range("A4", "H4").Font.Bold = true;
					worksheet.get_Range("A4", "H4").Font.Color = 100;
					worksheet.get_Range("A4", "H4").Interior.ColorIndex = 40;

					//// Writing Values to Spread Sheet.
					int eventCodesIndex = -1;

					//Communication Format
					worksheet.Cells[2, 2] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValueDesc;

					//// for detector
					for (int i = 0; i < objFacp.deviceConfigData.detector.Length; i++)
					{
						// The column cursor goes back to column A for each device. Rows written
						// later for the same detector reset it again themselves.
						Index = 1;
						// Detectors with a null or empty type value are skipped and get no row.
						if (objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue != "")
						{
							iStartRange = Index2;
							isDevice = true;
							// The numeric type doubles as the row index into the eventCodes table
							// for ordinary detectors. A type of 12, for example, reads
							// eventCodes[12].
							eventCodesIndex = Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue);
							// Types 26 through 29 can produce up to three rows, one each for an
							// enabled CO, Heat or Photo part ("1" means enabled). If none is
							// enabled, the detector gets no row.
							if (Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 26 ||
									Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 27 ||
									Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 28 ||
									Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue) == 29)
							{
								// Get the CO Details
								if (objFacp.deviceConfigData.detector[i].fireCO.CO.COEnable.strFeatureValue == "1")
								{
									// The CO row writes from column A because Index was reset at
									// the top of the loop iteration.
									Index2++;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
									worksheet.Cells[Index2, Index++] =
										UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
									worksheet.Cells[Index2, Index++] = "Detector";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--CO";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
									// CO rows choose their event code by the CO event description:
									// "Alarm" uses eventCodes[14], and any other value uses
									// eventCodes[20].
									if (objFacp.deviceConfigData.detector[i].fireCO.CO.COEvent.strFeatureValueDesc == "Alarm")
									{
										worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[14].Active.strFeatureValue;
										worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[14].Restoral.strFeatureValue;
									}
									else
									{
										worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[20].Active.strFeatureValue;
										worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[20].Restoral.strFeatureValue;
									}
								}
								// The Heat row always uses eventCodes[8], and its type cell gets
								// the "--Heat" suffix.
								if (objFacp.deviceConfigData.detector[i].fireCO.Heat.HeatEnable.strFeatureValue == "1")
								{
									// Index must go back to 1 here, because a CO row written just
									// before has already moved it to column 9.
									Index = 1;
									Index2++;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
									worksheet.Cells[Index2, Index++] =
										UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
									worksheet.Cells[Index2, Index++] = "Detector";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--Heat";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[8].Active.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[8].Restoral.strFeatureValue;
								}
								// The Photo row always uses eventCodes[22]. It resets both cursors
								// in the same way as the Heat row.
								if (objFacp.deviceConfigData.detector[i].fireCO.Photo.PhotoEnable.strFeatureValue == "1")
								{
									Index = 1;
									Index2++;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
									worksheet.Cells[Index2, Index++] =
										UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
									worksheet.Cells[Index2, Index++] = "Detector";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc + "--Photo";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[22].Active.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[22].Restoral.strFeatureValue;
								}
							}
							else
							{
								// Any other detector type writes exactly one row, with no suffix
								// on the type description.
								Index2++;
								worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue;
								worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc;
								worksheet.Cells[Index2, Index++] =
									UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue), "Detector");
								worksheet.Cells[Index2, Index++] = "Detector";
								worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc;
								worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.detector[i].CustomLabel.strFeatureValue;
								// eventCodesIndex is the type number set above, so a type outside
								// the table's bounds throws and ends the export with -1.
								worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Active.strFeatureValue;
								worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Restoral.strFeatureValue;
							}

						}
					}

					// for module ............
					for (int i = 0; i < objFacp.deviceConfigData.module.Length; i++)
					{
						// The module loop continues from the row where the detectors stopped, so
						// module rows come after all detector rows.
						Index = 1;
						// Modules with a null or empty type value are skipped, just as detectors
						// are.
						if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != null && objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "")
						{
							isDevice = true;
							// Panels whose intRevisionID is not 4 use integer type numbers and one
							// exclusion list. Revision 4 compares type strings against a different
							// exclusion list and a different remapping.
							if (objFacp.intRevisionID != 4)
							{
								// Modules whose type is in this list get no row at all. Types that
								// pass either keep their own number as the event code index or are
								// remapped below.
								if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 69 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 70 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 71 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 73 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 74 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 79 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 80 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 81 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 82 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 83 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 84 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 85 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 87 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 86 &&
									Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) != 76)
								{

									// Types 75 and 72 both map to eventCodes[76]. Type 72 is
									// listed here but not in the exclusion list, so it reaches
									// this branch.
									if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 75 || Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 72)
									{
										Index2++;
										eventCodesIndex = 76;
									}
									else if (Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue) == 67)
									{
										// Type 67 reads eventCodes[71] instead of its own slot.
										Index2++;
										eventCodesIndex = 71;
									}
									else if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "63" && objFacp is Facp9200)
									{
										// Type "63" is matched as a string, so only the exact text
										// "63" reaches the model-specific slots: 108 on Facp9200
										// and 111 on Facp9600. On other models it falls to the
										// default and uses slot 63.
										Index2++;
										eventCodesIndex = 108;
									}
									else if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "63" && objFacp is Facp9600)
									{
										Index2++;
										eventCodesIndex = 111;
									}
									else
									{
										Index2++;
										// Every module type not remapped above uses its own number
										// as the event code index.
										eventCodesIndex = Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
									}
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].LoopId.strFeatureValue;
									// The module Address column writes
									// DeviceAddress.strFeatureValue, while the central station
									// address beside it is computed from strFeatureValueDesc.
									// Detector rows write strFeatureValueDesc in both places.
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
									worksheet.Cells[Index2, Index++] =
										UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[i].LoopId.strFeatureValue), "Module");
									worksheet.Cells[Index2, Index++] = "Module(Input)";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Active.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Restoral.strFeatureValue;
								}
							}
							else
							{
								// Revision 4 excludes types 55, 56, 57, 59, 60 and 66 through 73
								// by exact string match. Text such as "067" would not match and
								// would pass through.
								if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "55" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "56" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "57" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "59" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "60" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "66" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "67" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "68" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "69" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "70" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "71" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "72" &&
									objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue != "73")
								{
									// On revision 4, type "61" reads eventCodes[58]. Every other
									// type that passes the list uses its own number.
									if (objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue == "61")
									{
										Index2++;
										eventCodesIndex = 58;
									}
									else
									{
										Index2++;
										eventCodesIndex = Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue);
									}
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].LoopId.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue;
									worksheet.Cells[Index2, Index++] =
										UpdateCentralStationAddressToReport(objFacp, Convert.ToInt32(objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValueDesc), Convert.ToInt32(objFacp.deviceConfigData.module[i].LoopId.strFeatureValue), "Module");
									worksheet.Cells[Index2, Index++] = "Module(Input)";
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc;
									worksheet.Cells[Index2, Index++] = objFacp.deviceConfigData.module[i].CustomLabel.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Active.strFeatureValue;
									worksheet.Cells[Index2, Index++] = objFacp.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[eventCodesIndex].Restoral.strFeatureValue;
								}
							}
						}
					}

					// Left alignment covers columns A to G from row 5 to the last written row,
					// Index2. When no device rows were written, Index2 is still 4.
					worksheet.get_Range(("A" + 5), ("G" + Index2)).HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;

					// AutoFit runs after all cells are filled, so the column widths reflect the
					// longest value written.
					worksheet.Columns.AutoFit();
				}
				// On success the code from getWorkSheet is passed through unchanged.
				return retcode;
			}
			catch (Exception)
			{

				return -1;
			}
		}

		/************************************************************************************
		*  Function Name  : UpdateCentralStationAddressToReport
		*  Description    : This Function is to update Central Station Address to report
		*  Member of      : Export.cs
		*  Parameters     : 1) objFacpForEventCodeDevMap -> FACP
		*                    2) deviceaddress-> Int32 Type -> Device Address
		*                    3) loop-> Int32 Type -> Loop
		*                    4) device -> string type -> device type
		*  Return value   : string   
		************************************************************************************/
		private static string UpdateCentralStationAddressToReport(FACP objFacpForEventCodeDevMap, int deviceaddress, int loop, string device)
		{
			// The central station address depends on the panel model. Facp9900 splits its numbers
			// by loop, ES200 uses one block of numbers, and ES50 passes the address through
			// unchanged. Any case not covered returns an empty string, which ends up as an empty
			// cell.
			if (objFacpForEventCodeDevMap is Facp9900)
			{
				// On Facp9900 each of loops 1 to 3 takes 318 numbers: 159 for detectors, then 159
				// for modules. Loop 0, loops above 3 and addresses above 159 fall through to the
				// empty result.
				if (loop == 1 && deviceaddress <= 159)
				{
					if (device == "Detector")
					{
						return deviceaddress.ToString();
					}
					else
					{
						// Any device string other than exactly "Detector" is treated as a module.
						// Module address 1 on loop 1 gives "160", right after the loop's detector
						// block.
						return (deviceaddress + 159).ToString();
					}
				}
				else if (loop == 2 && deviceaddress <= 159)
				{
					if (device == "Detector")
					{
						// Loop 2 detectors start after loop 1's 318 numbers. Address 5 gives
						// "323", and module address 5 on the same loop gives "482".
						return (318 + deviceaddress).ToString();
					}
					else
					{
						return (477 + deviceaddress).ToString();
					}
				}
				else if (loop == 3 && deviceaddress <= 159)
				{
					if (device == "Detector")
					{
						// Loop 3 detectors start after the four blocks of loops 1 and 2, so
						// address 10 gives "646"; loop 3 modules follow at 795.
						return (636 + deviceaddress).ToString();
					}
					else
					{
						// The largest value this branch returns is 795 + 159 = 954, for module
						// address 159 on loop 3.
						return (795 + deviceaddress).ToString();
					}
				}
			}
			else if (objFacpForEventCodeDevMap is FacpES200)
			{
				// ES200 ignores the loop number entirely, and only addresses up to 99 produce a
				// result.
				if (deviceaddress <= 99)
				{
					if (device == "Detector")
					{
						return deviceaddress.ToString();
					}
					else
					{
						// ES200 modules use the same 159 offset as Facp9900 loop 1, so module
						// address 20 gives "179".
						return (deviceaddress + 159).ToString();
					}
				}
			}
			else if (objFacpForEventCodeDevMap is FacpES50)
			{
				// On ES50 both the loop and the device kind are ignored.
				return deviceaddress.ToString();
			}
			// Panel models other than the three above, and addresses outside the checked ranges,
			// get an empty string rather than an exception.
			return "";
		}
		#endregion


	}
}
