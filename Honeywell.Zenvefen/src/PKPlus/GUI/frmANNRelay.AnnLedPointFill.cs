/*
 * Turns the checked point-range button and the device and loop flags into one LED number, then
 * writes it as text into the annunciator entry at intAnnAddressNumber, on the primary or secondary
 * list as bIsPrimary says. The range sets a base and a step, and the six device and loop values
 * are the base plus 0 to 5 steps. The panel revision then picks the rule that maps the flags to
 * one of those six values. Both intAnnAddressNumber and bIsPrimary are read from the form, so they
 * must be set before the call.
 */
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
	public partial class frmANNRelay : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picks the LED value for the checked point range, device kind and loop, and stores it for
		/// the primary or secondary annunciator at intAnnAddressNumber.
		/// </summary>
		private void fillPointForANNLED(bool isDetector, bool isLoop1, bool isLoop2, bool isLoop3)
		{
			// The revision is read once here, and it decides whether a loop 3 value can be picked
			// at all.
			bool isRevision7 = (SystemInformation.objFacp.intRevisionID == 7);
			int rangeBase;
			bool isV4Range;
			// This stays false except for five ATS ranges on the primary list. It only matters on
			// revision 7, for a detector with no loop flag set.
			bool skipDetectorOnly = false;

			// The selected point range gives the first LED value of its group.
			if (this.radPoint1_30V4.Checked)
			{
				rangeBase = 140;
				isV4Range = true;
			}
			else if (this.radPoint31_60V4.Checked)
			{
				rangeBase = 141;
				isV4Range = true;
			}
			else if (this.radPoint61_90V4.Checked)
			{
				rangeBase = 142;
				isV4Range = true;
			}
			else if (this.radPoint91_120V4.Checked)
			{
				rangeBase = 143;
				isV4Range = true;
			}
			else if (this.radPoint121_150V4.Checked)
			{
				rangeBase = 144;
				isV4Range = true;
			}
			else if (this.radPoint151_159V4.Checked)
			{
				rangeBase = 145;
				isV4Range = true;
			}
			else if (this.radPoint1_10ATS.Checked)
			{
				rangeBase = 26;
				isV4Range = false;
			}
			else if (this.radPoint11_20ATS.Checked)
			{
				rangeBase = 27;
				isV4Range = false;
			}
			else if (this.radPoint21_30ATS.Checked)
			{
				rangeBase = 28;
				isV4Range = false;
			}
			else if (this.radPoint31_40ATS.Checked)
			{
				rangeBase = 29;
				isV4Range = false;
			}
			else if (this.radPoint41_50ATS.Checked)
			{
				rangeBase = 30;
				isV4Range = false;
			}
			else if (this.radPoint51_59ATS.Checked)
			{
				rangeBase = 31;
				isV4Range = false;
			}
			else if (this.radPoint_61_70_ATS.Checked)
			{
				rangeBase = 32;
				isV4Range = false;
			}
			else if (this.rad_71_80_ATS.Checked)
			{
				rangeBase = 33;
				isV4Range = false;
				// On the primary list, this range and four below it send a detector with no loop
				// flag to loop 2 instead of loop 3.
				skipDetectorOnly = bIsPrimary;
			}
			else if (this.rad_81_90_ATS.Checked)
			{
				rangeBase = 34;
				isV4Range = false;
			}
			else if (this.rad_91_100_ATS.Checked)
			{
				rangeBase = 35;
				isV4Range = false;
			}
			else if (this.rad101_110_ATS.Checked)
			{
				rangeBase = 36;
				isV4Range = false;
			}
			else if (this.rad111_120_ATS.Checked)
			{
				rangeBase = 37;
				isV4Range = false;
				skipDetectorOnly = bIsPrimary;
			}
			else if (this.rad121_130_ATS.Checked)
			{
				rangeBase = 38;
				isV4Range = false;
				skipDetectorOnly = bIsPrimary;
			}
			else if (this.rad131_140_ATS.Checked)
			{
				rangeBase = 39;
				isV4Range = false;
				skipDetectorOnly = bIsPrimary;
			}
			else if (this.rad141_150_ATS.Checked)
			{
				rangeBase = 40;
				isV4Range = false;
				skipDetectorOnly = bIsPrimary;
			}
			else if (this.rad151_159_ATS.Checked)
			{
				rangeBase = 41;
				isV4Range = false;
			}
			else
			{
				// With no range checked nothing is written, so the stored value stays as it was.
				return;
			}

			// Each device kind and loop lies one group further on.
			int groupStep = isV4Range ? 6 : 16;
			// Groups are 6 apart for V4 ranges and 16 for ATS ranges. For example, ATS 71-80 (base
			// 33) gives a loop 2 module 33 + 3 * 16 = 81.
			int detectorLoop1Value = rangeBase;
			int moduleLoop1Value = rangeBase + groupStep;
			int detectorLoop2Value = rangeBase + 2 * groupStep;
			int moduleLoop2Value = rangeBase + 3 * groupStep;
			int detectorLoop3Value = rangeBase + 4 * groupStep;
			int moduleLoop3Value = rangeBase + 5 * groupStep;

			int ledValue;
			// A detector on loop 1 gets the base value on every revision.
			if (isDetector && isLoop1)
			{
				ledValue = detectorLoop1Value;
			}
			else if (!isRevision7)
			{
				// Before revision 7, only loop 1 and loop 2 values are picked: isLoop1 false means
				// loop 2, and isLoop3 is ignored.
				if (!isDetector && !isLoop1)
				{
					ledValue = moduleLoop2Value;
				}
				else if (isDetector)
				{
					ledValue = detectorLoop2Value;
				}
				else
				{
					ledValue = moduleLoop1Value;
				}
			}
			else if (!isDetector && !isLoop1 && !isLoop3)
			{
				// A module with neither loop 1 nor loop 3 set lands on loop 2, even when isLoop2
				// is also false.
				ledValue = moduleLoop2Value;
			}
			else if (!isDetector && !isLoop1 && !isLoop2)
			{
				ledValue = moduleLoop3Value;
			}
			else if (isDetector && isLoop2)
			{
				ledValue = detectorLoop2Value;
			}
			else if (isDetector && (isLoop3 || !skipDetectorOnly))
			{
				// A detector without loop 1 or loop 2 goes to loop 3 unless skipDetectorOnly holds
				// and isLoop3 is false. For example, ATS 121-130 on the primary list then gives 38
				// + 2 * 16 = 70 instead of 38 + 4 * 16 = 102.
				ledValue = detectorLoop3Value;
			}
			else if (isDetector)
			{
				ledValue = detectorLoop2Value;
			}
			else if (isLoop3)
			{
				// A module with isLoop3 set reaches loop 3 here even if isLoop1 is also set. With
				// V4 base 140 that is 140 + 5 * 6 = 170.
				ledValue = moduleLoop3Value;
			}
			else
			{
				ledValue = moduleLoop1Value;
			}

			// The value is stored as decimal text and replaces what the entry held.
			if (bIsPrimary)
			{
				SystemInformation.objFacp.systemConfigData.annBus.annAddress[intAnnAddressNumber].annLED.strFeatureValue = ledValue.ToString();
			}
			else
			{
				SystemInformation.objFacp.systemConfigData.annBus.secondaryaAnnAddress[intAnnAddressNumber].annLED.strFeatureValue = ledValue.ToString();
			}
		}
	}
}
