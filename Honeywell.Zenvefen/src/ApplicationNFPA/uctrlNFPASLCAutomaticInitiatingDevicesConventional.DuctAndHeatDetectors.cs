/*
 * Event handlers of a partial WinForms user control that copy the duct smoke detector and heat
 * detector entries of a record-of-completion form into one of two shared data models. Every
 * handler first branches on bIsAddressable: when true it writes to SystemInformation.objFacp and
 * sets SystemInformation.boolDataChange unless SystemInformation.bFirstTimeLoading is set;
 * otherwise it writes to PanelConfigutaion.udtFACPForDataPopulation and sets
 * PanelConfigutaion.boolValueUpdated unless PanelConfigutaion.bIsPanelLoading is set. Checkbox
 * handlers store strTrue or strFalse in a strFeatureValue field, and text boxes are checked on
 * Leave before their text is stored. The two "not applicable" checkboxes clear and disable their
 * sibling options, and those siblings' own handlers then write the cleared values back to the
 * model.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;                   //For Regular expressions.
using Honeywell.Zenvefen.PKPlus.GUI;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.NFPA;
using SystemInformation = Honeywell.Zenvefen.PKPlus.GUI.SystemInformation;


namespace ApplicationNFPA
{
	public partial class uctrlNFPASLCAutomaticInitiatingDevicesConventional : UserControl
	{   
		/// <summary>
		/// Validates the duct smoke detector coverage type when focus leaves the box and stores it
		/// trimmed. The change flag is raised before validation, so leaving the box with rejected
		/// or unchanged text still marks the data as changed.
		/// </summary>
		private void txtCoverageType_Leave(object sender, System.EventArgs e)
		{
            // The load flags keep programmatic filling of the controls during loading from
            // counting as a user edit; every handler below repeats this same check for its own
            // target model.
            if (bIsAddressable)
            {
			  if (!SystemInformation.bFirstTimeLoading)
			  {
				  SystemInformation.boolDataChange = true;
			  }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			// Blank or whitespace-only text skips inputChecker entirely and falls through to store
			// an empty string.
			if(txtCoverageType.Text != null) 
			{
				if(txtCoverageType.Text.Trim().Length>0)
				{
					// Only a result of -1 from inputChecker is treated as rejection here; any
					// other return value lets the text be stored.
					int iRet = inputChecker(txtCoverageType.Text.Trim());		
					if(iRet == -1)
					{
						// Focus is put back in the box and the method returns before the store, so
						// the model keeps its previous coverage type until valid text is entered.
						txtCoverageType.Select();				
						return;
					}			 							
				}
			}
            // The same trimmed text that was checked is stored, so "  Full  " ends up as "Full" in
            // coverageType.strFeatureValue.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue = txtCoverageType.Text.Trim();
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.coverageType.strFeatureValue = txtCoverageType.Text.Trim();
            }
		}

        /// <summary>
        /// Mirrors the addressable duct smoke detector checkbox into deviceType.addressable.
        /// WinForms raises CheckedChanged for changes made in code as well, so this also runs when
        /// the not-applicable handler unchecks the box, writing strFalse and setting the change
        /// flag.
        /// </summary>
        private void chkAddrDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
              if(!SystemInformation.bFirstTimeLoading)
              {
                 SystemInformation.boolDataChange = true;
              }				
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			// The feature value is stored as the strTrue or strFalse string rather than as a bool,
			// matching every other checkbox on this control.
			if(chkAddrDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
        }

        /// <summary>
        /// Mirrors the conventional duct smoke detector checkbox into deviceType.conventional; the
        /// device type boxes are independent, so several can be true at once.
        /// </summary>
        private void chkConvDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			if(chkConvDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
		}

        /// <summary>
        /// Mirrors the coded duct smoke detector checkbox into deviceType.coded, with the same
        /// loading check and true/false string mapping as the other device type boxes.
        /// </summary>
        private void chkCodedDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			if(chkCodedDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.coded.strFeatureValue = strFalse;
                }
            }
		}

        /// <summary>
        /// Mirrors the transmitter duct smoke detector checkbox into deviceType.transmitter; it is
        /// also one of the four boxes the not-applicable handler clears and disables.
        /// </summary>
        private void chkTransmitterDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			if(chkTransmitterDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.transmitter.strFeatureValue = strFalse;
                }
            }
		}

        /// <summary>
        /// Records whether duct smoke detector device types are not applicable and keeps the four
        /// device type checkboxes consistent with that choice.
        /// </summary>
        private void chkNotApplbleDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
            
			if(chkNotApplbleDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    // not_Applicable is written first, so by the time the sibling handlers run
                    // below the model already says not applicable.
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strTrue;
                }
				// Unchecking the four device types raises each one's CheckedChanged only if it was
				// checked, and each of those handlers writes strFalse to its own model field;
				// boxes already unchecked raise nothing and their fields stay as they were.
				chkAddrDuctSmokeDet.Checked = false;
				chkConvDuctSmokeDet.Checked = false;
                chkCodedDuctSmokeDet.Checked = false;
                chkTransmitterDuctSmokeDet.Checked = false;

                // Disabling after clearing stops the user from selecting a device type while the
                // category is marked not applicable.
                chkAddrDuctSmokeDet.Enabled = false;
				chkConvDuctSmokeDet.Enabled = false;
                chkCodedDuctSmokeDet.Enabled = false;
                chkTransmitterDuctSmokeDet.Enabled = false;
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.deviceType.not_Applicable.strFeatureValue = strFalse;
                }
                // Unchecking only re-enables the device type boxes; it does not restore the
                // choices that were cleared, so they stay unchecked until picked again.
                chkAddrDuctSmokeDet.Enabled = true;
				chkConvDuctSmokeDet.Enabled = true;
                chkCodedDuctSmokeDet.Enabled = true;
                chkTransmitterDuctSmokeDet.Enabled = true;
            }
		}

        /// <summary>
        /// Mirrors the ionization sensing technology checkbox into detSensingTech.ionization; it
        /// does not touch the photoelectric box, so both technologies can be recorded together.
        /// </summary>
        private void chkIonizationDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			if(chkIonizationDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strTrue;
                }
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.ionization.strFeatureValue = strFalse;
                }
			}
		}

        /// <summary>
        /// Mirrors the photoelectric sensing technology checkbox into detSensingTech.photoelectric,
        /// independent of the ionization box.
        /// </summary>
        private void chkPhotoelectricDuctSmokeDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			if(chkPhotoelectricDuctSmokeDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strTrue;
                }
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.ductSmokeDetectors.detSensingTech.photoelectric.strFeatureValue = strFalse;
                }
			}
		}

        /// <summary>
        /// Filters keystrokes in the heat detector count box. The change flag is raised on every
        /// key press, including keys that are then rejected, so typing a letter still marks the
        /// data as changed.
        /// </summary>
        private void txtlNumHeatDetectors_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			//input check for textbox as numberic only
			if(!(char.IsNumber(e.KeyChar)) & !(char.IsControl(e.KeyChar)))
				e.Handled = true;
		}

        /// <summary>
        /// Returns 0 when every character in strCheck is numeric or a control character, and -1
        /// otherwise after showing strMessageInvChar once. For "12a" the loop passes '1' and '2',
        /// reaches 'a', shows the message and returns -1 without looking further. An empty string
        /// skips the loop and returns 0. Any exception returns -1 with no message shown.
        /// </summary>
        private int inputCheckerQuantity(string strCheck)
		{
			try
			{
				char[] arrData = strCheck.ToCharArray();			
				int intLen = arrData.Length;
            
				for(int i=0; i<intLen; i++)
				{
					// char.IsNumber accepts any Unicode numeric character, not only 0 to 9, so
					// characters such as superscript digits or vulgar fractions pass this test.
					if(!(char.IsNumber(arrData[i])) & !(char.IsControl(arrData[i])) )
					{
                        MessageBox.Show(strMessageInvChar, strPSTOOLS, MessageBoxButtons.OK, MessageBoxIcon.Information);
						return -1;
					}
				}
				return 0;
			}
			catch(Exception)
			{
				return -1;
			}
		}
        /// <summary>
        /// Checks the heat detector count when focus leaves the box, passes it through
        /// fnNumOfDevicesAllowed, and stores the result. Text that was pasted or set in code never
        /// went through the KeyPress filter, which is why inputCheckerQuantity checks it again
        /// here.
        /// </summary>
        private void txtlNumHeatDetectors_Leave(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			// Blank text skips the character check; the text is trimmed only for the check, and
			// the untrimmed Text is used in the steps below.
			if(txtlNumHeatDetectors.Text != null) 
			{
				if(txtlNumHeatDetectors.Text.Trim().Length>0)
				{
					// inputCheckerQuantity has already shown the invalid-character message when it
					// returns -1, so this handler only needs to restore focus.
					int iRet = inputCheckerQuantity(txtlNumHeatDetectors.Text.Trim());		
					if(iRet == -1)
					{
						// Returning here leaves both the box text and heatDetectors.numOfDevices
						// unchanged until the user corrects the entry.
						txtlNumHeatDetectors.Select();				
						return;
					}			 							
				}
			}

            // An empty box bypasses fnNumOfDevicesAllowed, and its empty string is stored as is;
            // any other text is replaced in the box by that method's result, so the box and the
            // model show the same value.
            if (txtlNumHeatDetectors.Text != "")
            {
                txtlNumHeatDetectors.Text = fnNumOfDevicesAllowed(txtlNumHeatDetectors.Text);
            }
            // Unlike the coverage type box, the value stored here is Text as left by the step
            // above, not a trimmed copy.
            if (bIsAddressable)
            {
                SystemInformation.objFacp.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = txtlNumHeatDetectors.Text;
            }
            else
            {
                PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.numOfDevices.strFeatureValue = txtlNumHeatDetectors.Text;
            }
        }

		/// <summary>
		/// Mirrors the complete area coverage checkbox for heat detectors into
		/// coverageType.complete_Area. It is not exclusive with the partial options here; only the
		/// not-applicable box clears it.
		/// </summary>
		private void chkCompleteAreaCoverageHeatDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			if(chkCompleteAreaCoverageHeatDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strTrue;
                }
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.complete_Area.strFeatureValue = strFalse;
                }
			}
		}

		/// <summary>
		/// Mirrors the partial area coverage checkbox for heat detectors into
		/// coverageType.partial_Area, using the same true/false string mapping.
		/// </summary>
		private void chkPartialAreaCoverageHeatDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			if(chkPartialAreaCoverageHeatDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strTrue;
                }
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.partial_Area.strFeatureValue = strFalse;
                }
			}
		}

		/// <summary>
		/// Mirrors the non-required partial area coverage checkbox for heat detectors into
		/// coverageType.nonrequired_partial_area.
		/// </summary>
		private void chkNonReqpartialAreaCoverageHeatDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }

			if(chkNonReqpartialAreaCoverageHeatDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strTrue;
                }
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.nonrequired_partial_area.strFeatureValue = strFalse;
                }
			}
		}

		/// <summary>
		/// Records whether heat detector coverage is not applicable and clears and disables the
		/// three coverage type checkboxes while it is checked.
		/// </summary>
		private void chkNotApplbleCoverageHeatDet_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
            
			if(chkNotApplbleCoverageHeatDet.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strTrue;
                }

				// Each of these three assignments that actually changes a box raises that box's
				// CheckedChanged, whose handler stores strFalse in the matching coverageType field
				// after not_Applicable has already been set to strTrue above.
				chkCompleteAreaCoverageHeatDet.Checked = false;
				chkPartialAreaCoverageHeatDet.Checked = false;
				chkNonReqpartialAreaCoverageHeatDet.Checked = false;

				// Disabling keeps the coverage options locked while the not-applicable box stays
				// checked.
				chkCompleteAreaCoverageHeatDet.Enabled = false;
				chkPartialAreaCoverageHeatDet.Enabled = false;
				chkNonReqpartialAreaCoverageHeatDet.Enabled = false;
				
			}
			else
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.coverageType.not_Applicable.strFeatureValue = strFalse;
                }
                // Re-enabling does not bring back the earlier coverage choices; they remain
                // unchecked in both the form and the model.
                chkCompleteAreaCoverageHeatDet.Enabled = true;
                chkPartialAreaCoverageHeatDet.Enabled = true;
                chkNonReqpartialAreaCoverageHeatDet.Enabled = true;

			}
		}

		/// <summary>
		/// Mirrors the addressable heat detector checkbox into
		/// heatDetectors.deviceType.addressable. No handler shown here clears or disables this box.
		/// </summary>
		private void chkAddrDevicesHeatDetector_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			if(chkAddrDevicesHeatDetector.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.addressable.strFeatureValue = strFalse;
                }
            }
		}

		/// <summary>
		/// Mirrors the conventional heat detector checkbox into
		/// heatDetectors.deviceType.conventional, independent of the addressable box, so both can
		/// be true.
		/// </summary>
		private void chkConvDevicesHeatDetector_CheckedChanged(object sender, System.EventArgs e)
		{
            if (bIsAddressable)
            {
                if (!SystemInformation.bFirstTimeLoading)
                {
                    SystemInformation.boolDataChange = true;
                }
            }
            else
            {
              if (PanelConfigutaion.bIsPanelLoading == false)
              {
                 PanelConfigutaion.boolValueUpdated = true;
              }
            }
			
			if(chkConvDevicesHeatDetector.Checked == true)
			{
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strTrue;
                }
			}
            else
            {
                if (bIsAddressable)
                {
                    SystemInformation.objFacp.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
                else
                {
                    PanelConfigutaion.udtFACPForDataPopulation.recordOfCompletion.heatDetectors.deviceType.conventional.strFeatureValue = strFalse;
                }
            }
		}
   }
}
