/*
 * Event handlers and helpers for a dialog that adds or edits detector or module entries of the
 * panel held in SystemInformation.objFacp. The value of uctrlDetectors.idetector (1 for detectors,
 * 0 for modules) decides which arrays, grid tables, help topics and checks each method uses. Text
 * and check box handlers only set change flags such as bCustomLabel and bPASEnable, and they keep
 * the presignal and PAS boxes from both being checked. btnEditSelectedPts_Click validates the
 * entry, then adds through updateDataTable and updateFacp or edits through
 * updateSelectedPtsWithEditInfo, sets SystemInformation.boolDataChange and closes the form.
 * ResolutionHelper scales the layout for some screen sizes, and the help handler opens a topic
 * chosen by panel class and mode.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    using Honeywell.Zenvefen;
    using Honeywell.Zenvefen.PKPlus.Panel;
    using Microsoft.CSharp;
    using System;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Resources;
    using System.Windows.Forms;

    public partial class DeviceSettings : Form
    {
		/// <summary>
		/// For each device in the detector or module array, this finds the first custom type entry
		/// whose strVal equals the device's type value. It writes that entry's strDesc into the
		/// "Type" column of the grid row for the device's address and loop, and into
		/// strFeatureValueDesc. It returns true on every path that does not throw, and when
		/// idetector is neither 1 nor 0 nothing changes.
		/// </summary>
		public bool UpdateDataTableWithCustomType()
		{
			int i;
			if (uctrlDetectors.idetector.Equals(1))
			{
				for (i = 0; i < SystemInformation.objFacp.deviceConfigData.detector.Length; i++)
				{
					for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtDetectorTypes.Length; j++)
					{
						// Null slots in the type array are skipped, so the array may hold gaps.
						if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j] != null)
						{
							if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strVal == SystemInformation.objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValue)
							{
								// A device whose address is null is skipped, so it is never mapped
								// to a grid row.
								if (SystemInformation.objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValue != null)
								{
									// Address and loop are stored as text and converted with
									// Convert.ToInt32, which throws on text that is not a number;
									// the returned value is used directly as the row index.
									int index = this.getIndexFromAddressDetectors(
										Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[i].DeviceAddress.strFeatureValue),
										Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.detector[i].LoopId.strFeatureValue));
									uctrlDetectors.dtDetectors.Rows[index]["Type"] = SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strDesc;
									SystemInformation.objFacp.deviceConfigData.detector[i].DeviceTypeDescription.strFeatureValueDesc = SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[j].strDesc;
									// This break leaves only the loop over types, so the first
									// matching type wins and the outer loop goes on to the next
									// device.
									break;
								}
							}
						}
					}
				}
			}
			else if (uctrlDetectors.idetector.Equals(0))
			{
				// Same matching as the detector branch, but against udtModuleTypes, writing into
				// uctrlModules.dtModules.
				for (i = 0; i < SystemInformation.objFacp.deviceConfigData.module.Length; i++)
				{
					for (int j = 0; j < SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length; j++)
					{
						if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j] != null)
						{
							if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strVal == SystemInformation.objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValue)
							{
								if (SystemInformation.objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue != null)
								{

									int index = this.getIndexFromAddressModules(
										Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[i].DeviceAddress.strFeatureValue), Convert.ToInt32(SystemInformation.objFacp.deviceConfigData.module[i].LoopId.strFeatureValue));
									uctrlModules.dtModules.Rows[index]["Type"] = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strDesc;
									SystemInformation.objFacp.deviceConfigData.module[i].DeviceTypeDescription.strFeatureValueDesc = SystemInformation.objFacp.deviceConfigData.udtModuleTypes[j].strDesc; ;
									break;
								}
							}
						}
					}
				}
			}
			return true;
		}

		public virtual void txtNoOfDevices_Leave(object sender, EventArgs e)
		{
			// An empty or zero count, or text that is no number (pasted in), is raised to one, so
			// there is always at least one device to add.
			int iCount;
			if (txtNoOfDevices.Text == "" || txtNoOfDevices.Text == "0" || !int.TryParse(txtNoOfDevices.Text, out iCount))
			{
				txtNoOfDevices.Text = "1";
			}

			// The upper bound is 159, the same ceiling the address check in
			// btnEditSelectedPts_Click uses; for example "200" becomes "159", while "0" was
			// already raised to "1" above.
			if (Convert.ToInt32(txtNoOfDevices.Text) > 159)
			{
				txtNoOfDevices.Text = "159";
			}
		}

		/// <summary>
		/// Upper-cases lowercase ASCII letters as they are typed: codes 97 to 122 are moved down by
		/// 32, so 'g' (103) becomes 'G' (71). Other keys pass through unchanged, but every key
		/// press still sets bCustomLabel.
		/// </summary>
		private void txtCustomLabel_KeyPress(object sender, KeyPressEventArgs e)
		{
			int i = (int)e.KeyChar;
			if (i > 96 && i < 123)
			{
				int j = i - 32;
				e.KeyChar = (char)(j);
			}
			bCustomLabel = true;
		}


		private void txtNoOfDevices_TextChanged(object sender, EventArgs e)
		{
		}

		private void chkPresignalEnabled_CheckedChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any key press in the additional info box marks it as changed.
		/// </summary>
		private void txtAdditionalInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			bAdditionalInfo = true;
		}

		/// <summary>
		/// When presignal is checked, PAS is cleared. Setting chkPasEnabled.Checked raises
		/// chkPasEnabled_CheckedChanged_1, which sets bPASEnable and stops there because PAS is now
		/// unchecked, so checking one box sets both flags.
		/// </summary>
		private void chkPresignalEnabled_CheckedChanged_1(object sender, EventArgs e)
		{
			bPreSignalEnable = true;

			if (chkPresignalEnabled.Checked)
			{
				if (chkPasEnabled.Checked)
				{
					chkPasEnabled.Checked = false;
				}
			}
		}

		/// <summary>
		/// Mirror of the presignal handler: checking PAS clears presignal, which runs that handler
		/// and sets bPreSignalEnable too.
		/// </summary>
		private void chkPasEnabled_CheckedChanged_1(object sender, EventArgs e)
		{
			bPASEnable = true;

			if (chkPasEnabled.Checked)
			{
				if (chkPresignalEnabled.Checked)
				{
					chkPresignalEnabled.Checked = false;
				}
			}
		}

		/// <summary>
		/// Compares the primary screen with a 1024 by 768 layout. For 800 by 600 both ratios are
		/// 0.78125, so controls scale by 0.78125 by about 0.777 (height over 772), the font becomes
		/// about 6.45 points, and the form shrinks by 126 by 90 and moves to (200, 20). For 1280 by
		/// 720 the ratios are 1.25 and 0.9375, so controls scale by about 0.865 by 0.8. Any other
		/// case, including a width of exactly 1024, leaves the layout as it is.
		/// </summary>
		private void ResolutionHelper()
		{
			SizeF scale;
			float ResolutionLength = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024;
			float ResolutionBreadth = Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768;
			Font AdjustedSize;
			if (ResolutionLength < 1f && ResolutionBreadth < 1f)
			{
				scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 772);
				AdjustedSize = new System.Drawing.Font("Microsoft Sans Serif", 8.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
				// Only the form's direct children are visited; Control.Scale also scales each
				// child's own child controls.
				foreach (Control subCtrl in this.Controls)
				{
					subCtrl.Scale(scale);
					subCtrl.Font = AdjustedSize;
				}
				// This smaller font replaces the one btndelete got inside the loop.
				AdjustedSize = new Font("Microsoft Sans Serif", 6.25F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));
				btndelete.Font = AdjustedSize;
				this.Height -= 90;
				this.Width -= 126;
				this.SetDesktopLocation(200, 20);
			}
			else if (ResolutionLength > 1f && ResolutionBreadth < 1f)
			{
				scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1480, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 900);
				AdjustedSize = new Font("Microsoft Sans Serif", 7.8F * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1480));
				foreach (Control subCtrl in this.Controls)
				{
					subCtrl.Scale(scale);
					subCtrl.Font = AdjustedSize;
				}
				btnCustomType.Font = AdjustedSize;
				btndelete.Font = AdjustedSize;
				// After scaling and the font change, both buttons are made 4 pixels taller.
				btnCustomType.Height = btnCustomType.Height + 4;
				btndelete.Height = btndelete.Height + 4;
				this.Height -= 90;
				this.Width += 30;
			}

		}


		private void txtAdditionalInfo_Leave(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Returns 0 when the path names an existing file and -1 otherwise; every caller compares
		/// the result with -1.
		/// </summary>
		private int fileExists(string strFileName)
		{
			FileInfo fInfo = new FileInfo(strFileName);

			if (fInfo.Exists)
				return 0;
			else
				return -1;
		}

		/// <summary>
		/// On a help request, the help file and topic are chosen by panel class (Facp9200,
		/// Facp9600, Facp9050), by idetector (1 detectors, 0 modules) and by iEditMode (1 edit,
		/// anything else add). If the file is missing, strMessage is shown and no help opens. Topic
		/// ids are the enum values converted to decimal text.
		/// </summary>
		private void DeviceSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Any exception from the file checks or from Help.ShowHelp is caught and dropped, so
			// the user sees no message.
			try
			{
				if (SystemInformation.objFacp is Facp9200 || SystemInformation.objFacp is Facp9600 || SystemInformation.objFacp is Facp9050 || SystemInformation.objFacp is Facp9200)
				{
					if (uctrlDetectors.idetector == 1)  //Detectors=1  Modules=0
					{
						this.Refresh();
						// In the detector branch this first check on strStaticHelpFileES200 runs
						// before any panel class is tested; if that file is missing, help opens
						// for none of the panels.
						int ifileexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
						if (ifileexists == -1)
						{
							MessageBox.Show(strMessage, strPSTools,
								MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						else
						{
							// Edit mode topics for detectors; the add mode topics follow in the
							// else branch.
							if (iEditMode == 1)
							{
								if (SystemInformation.objFacp is Facp9200)
								{
									this.Refresh();
									int ifileexists2 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFileES200);
									if (ifileexists2 == -1)
									{
										MessageBox.Show(strMessage, strPSTools,
											MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.System_Software).ToString());
									}
								}
								else if (SystemInformation.objFacp is Facp9600)
								{
									this.Refresh();
									int ifileexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
									if (ifileexists1 == -1)
									{
										MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.EditingDevices).ToString());
									}
								}
								else if (SystemInformation.objFacp is Facp9050)
								{
									this.Refresh();
									ifileexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);

									if (ifileexists == -1)
									{
										MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050,
											HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Detectors4).ToString());
									}
								}
							}
							else
							{
								if (SystemInformation.objFacp is Facp9200)
								{
									this.Refresh();
									int ifileexists2 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
									if (ifileexists2 == -1)
									{
										MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}

									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Detectors1).ToString());
									}
								}
								else if (SystemInformation.objFacp is Facp9600)
								{
									this.Refresh();
									int ifileexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
									if (ifileexists1 == -1)
									{
										MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Optional_Modules2).ToString());
									}
								}
								else if (SystemInformation.objFacp is Facp9050)
								{
									this.Refresh();
									ifileexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
									if (ifileexists == -1)
									{
										MessageBox.Show(strMessage, strPSTools,
											MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										return;
									}
									else
									{
										Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050,
											HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Detectors1).ToString());
									}
								}
							}
						}
					}
					else if (uctrlDetectors.idetector == 0)//Detectors=1  Modules=0
					{
						// Module help has no common first file check; each panel class checks its
						// own help file.
						if (iEditMode == 1)
						{
							if (SystemInformation.objFacp is Facp9200)
							{
								this.Refresh();
								int ifileexists2 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);

								if (ifileexists2 == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Modules4).ToString());
								}
							}
							else if (SystemInformation.objFacp is Facp9600)
							{
								this.Refresh();
								int ifileexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
								if (ifileexists1 == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Global_Options4).ToString());
								}
							}
							else if (SystemInformation.objFacp is Facp9050)
							{
								this.Refresh();
								int ifileexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
								if (ifileexists == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Modules).ToString());
								}
							}
						}
						else
						{
							if (SystemInformation.objFacp is Facp9200)
							{
								this.Refresh();
								int ifileexists2 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200);
								if (ifileexists2 == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9200, HelpNavigator.TopicId, Convert.ToInt32(HelpIds9200.HelpID.Modules1).ToString());
								}
							}
							else if (SystemInformation.objFacp is Facp9600)
							{
								this.Refresh();
								int ifileexists1 = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600);
								if (ifileexists1 == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9600, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9600.HelpID.Global_Options3).ToString());
								}
							}
							else if (Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.objPanelRevision.lngPanelRevisionID == 4)
							{
								this.Refresh();
								int ifileexists = fileExists(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050);
								if (ifileexists == -1)
								{
									MessageBox.Show(strMessage, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									return;
								}
								else
								{
									Help.ShowHelp(this, Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.strStaticHelpFile9050, HelpNavigator.TopicId, Convert.ToInt32(HelpIDs9050.HelpID.Modules1).ToString());
								}
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}





		/// <summary>
		/// Any text change marks the label as changed, including the assignment that
		/// btndelete_Click makes.
		/// </summary>
		private void txtCustomLabel_TextChanged(object sender, EventArgs e)
		{
			bCustomLabel = true;
		}

		/// <summary>
		/// Deletes the custom noun or adjective selected in its combo box, with bIsAdjective
		/// choosing which one, so that combo must have a selection. On OK the word is removed from
		/// the panel's list, boolDataChange is set and the matching strNoun or strAdjective is
		/// cleared. On Cancel nothing is removed, but the lists are still refilled and the delete
		/// button is still disabled.
		/// </summary>
		private void btndelete_Click(object sender, EventArgs e)
		{

			string strItemToBeRemoved = "";
			if (!bIsAdjective)
			{

				strItemToBeRemoved = cmbNoun.SelectedItem.ToString();

				if (MessageBox.Show(strMessageCustomType, strPSTools, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					SystemInformation.objFacp.deviceConfigData.nouns.Remove(strItemToBeRemoved);
					SystemInformation.boolDataChange = true;
					strNoun = "";
				}

			}
			else
			{
				strItemToBeRemoved = cmbAdjective.SelectedItem.ToString();

				if (MessageBox.Show(strMessageCustomType, strPSTools, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					SystemInformation.objFacp.deviceConfigData.adjectives.Remove(strItemToBeRemoved);
					SystemInformation.boolDataChange = true;
					strAdjective = "";
				}

			}


			// The combo boxes are rebuilt from the panel's lists whether or not the user
			// confirmed.
			fillAdjectivesAndNouns(ref SystemInformation.objFacp);

			btndelete.Enabled = false;

			// When either part is empty, the label is rebuilt as the adjective padded to nine
			// characters, a space, then the noun. For example, an empty adjective and noun "ROOM"
			// give ten spaces then "ROOM". strAdjective keeps its padding, and setting Text raises
			// txtCustomLabel_TextChanged.
			if (strAdjective == "" || strNoun == "")
			{
				strAdjective = strAdjective.PadRight(9);
				txtCustomLabel.Text = strAdjective + " " + strNoun;
			}
		}

		private void cmbAdjective_Leave(object sender, EventArgs e)
		{
		}

		private void cmbNoun_Leave(object sender, EventArgs e)
		{
		}


		private void txtZone3_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Saves the dialog in order: read the address, run the detector checks for device types at
		/// index 18 or 19, handle an empty address per panel class, run the Canadian option check,
		/// check the address range and device type, then add or edit. Any failed check shows a
		/// message and leaves the form open.
		/// </summary>
		private void btnEditSelectedPts_Click(object sender, EventArgs e)
		{
            try
            {
                int iTempAddress = 0;
                this.Cursor = Cursors.WaitCursor;
                if (!txtAddress.Text.Equals(""))
                {
                    // int.Parse throws on text that is not a number; the outer catch shows that
                    // exception's message and resets the cursor.
                    iTempAddress = int.Parse(txtAddress.Text);
                    if (uctrlDetectors.idetector == 1)
                    {
                        // For these two device type positions, at least one of the CO, photo and
                        // heat boxes must be checked, and each checked box needs a selected event
                        // in its combo box.
                        if (cmbDeviceType.SelectedIndex == 18 || cmbDeviceType.SelectedIndex == 19)
                        {
                            uctrlDetectors.idetector = 1;
                            if (chkCO.Checked == false && chkPhoto.Checked == false &&
                                chkHeat.Checked == false)
                            {
                                MessageBox.Show("Configure FireCO settings", strPSTools,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                grpMultiCriteriaDet.Focus();
                                return;
                            }
							if(chkCO.Checked)
								if (cmbEventCO.SelectedItem == null)
								{
									MessageBox.Show("Configure FireCO CO Event settings", strPSTools,
										MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									cmbEventCO.Focus();
									return;
								}
							
							if(chkHeat.Checked)
                            if (cmbEventHeat.SelectedItem == null)
                            {
                                MessageBox.Show("Configure FireCO Heat Event settings", strPSTools,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                cmbEventHeat.Focus();
                                return;
                            }
							if(chkPhoto.Checked)
                            if (cmbEventPhoto.SelectedItem == null)
                            {
                                MessageBox.Show("Configure FireCO Photo Event settings", strPSTools,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                cmbEventPhoto.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // With an empty address, each known panel class shows its own entry from
                    // arlMessages. For any other class execution goes on with iTempAddress at 0,
                    // which the range check below rejects with message 84.
                    if (SystemInformation.objFacp is Facp9600)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[84].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (SystemInformation.objFacp is Facp9200)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[179].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    else if (SystemInformation.objFacp is Facp9050)
                    {
                        MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[180].ToString(), strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // When IsCanadianOptionEnabled returns true, the save is refused and nothing is
                // written.
                bool chkIsCanadianOptionEnabled = IsCanadianOptionEnabled();
                if (chkIsCanadianOptionEnabled == true)
                {
                    MessageBox.Show("The selected device type is incorrect for the current configuration settings.  Please select another device type.", strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Cursor = Cursors.Default;
                    return;

                }
                // Accepts 1 through 159 inclusive, so 0 and 160 fail and 159 passes.
                if (iTempAddress > 159 || !(iTempAddress > 0))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[84].ToString());
                    this.Cursor = Cursors.Default;
                    return;
                }
                // A selected item equal to the empty string counts as no device type chosen.
                if (cmbDeviceType.SelectedItem.Equals(""))
                {
                    MessageBox.Show(Honeywell.Zenvefen.PKPackage.GUI.CustomerDetail.arlMessages[85].ToString());
                    this.Cursor = Cursors.Default;
                    return;
                }


                try
                {
                    // Any iEditMode other than 1 means a new device is being added.
                    if (!(iEditMode == 1))//New Device Add
                    {

                        // A result of -1 stops the save before boolDataChange, updateFacp or
                        // Close, so the dialog stays open.
                        int iUpdateDataSatus = updateDataTable();
                        if (iUpdateDataSatus == -1)
                            return;
                        SystemInformation.boolDataChange = true;
                        updateFacp();
                        // iCounter is handed back to the control that matches idetector, so this
                        // must run before idetector is reset.
                        if (uctrlDetectors.idetector == 1)
                        {
                            uctrlDetectors.iCounter = iCounter;
                        }
                        else
                            uctrlModules.iCounter = iCounter;

                        // Both the add and the edit path reset idetector to 0 before closing,
                        // since the next dialog reads it to choose between detectors and modules.
                        uctrlDetectors.idetector = 0;
                        this.Close();
                    }
                    else
                    {
                        int iUpdateDataSatus = updateSelectedPtsWithEditInfo();
                        if (iUpdateDataSatus == -1)
                            return;
                        SystemInformation.boolDataChange = true;
                        dt.AcceptChanges();
                        uctrlDetectors.idetector = 0;
                        this.Close();
                    }
                }
                catch (Exception)
                {
                    // An exception from the add or edit update only resets the cursor; unlike the
                    // outer catch, it shows no message.
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, strPSTools, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
			// This runs only when the try block completes without returning or throwing.
			SystemInformation.boolDataChange = true;
        }


    }
}
