/*
 * Shows a WinForms panel for supervisory signal initiating device circuits, where each device type
 * has an installed quantity box, a tested quantity box and a circuit style combo box.
 * fillControlsAddr copies values from the supervisorySignalInitiatingDevice nodes of the FACP
 * object's inspectionTesting data into those controls. As it does so, it rewrites stored "CLASS B"
 * and "CLASS A" styles in that object to "Style 4" and "Style 6". The two resolution helpers scale
 * the panel by a factor taken from the primary screen size, then scale each direct child by a
 * factor the caller supplies. The constructor has to run first, because every method reads
 * controls set up by its InitializeComponent call.
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationNFPA
{
	public partial class uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits : UserControl
	{
		private const string strPSTOOLS = "FS-Tools";

		/// <summary>
		/// Message text for when a tested count is greater than the installed count for the same
		/// device row.
		/// </summary>
		private string strMsgTestInstallNotEql = "The number of tested devices is greater than the installed devices.";

		/// <summary>
		/// Message text for input that contains characters the panel does not accept.
		/// </summary>
		private string strMessageInvChar = "Entered input has some invalid characters.";

		private string strMessage = "Unable to find FS-Tools Help file, Please reinstall the application for launching the application.";

		public ToolStrip toolStripFireAlarmSystemInfn;

		public ToolStripLabel toolStripLabel1;

		/// <summary>
		/// Each device row is a pair of Installed and Tested text boxes with a circuit style combo
		/// box; fillControlsAddr fills the pair from that device's quantityDevInstlld and
		/// quantityDevTested nodes.
		/// </summary>
		public TextBox txtQuantityFirePumpPowerTested;

		public TextBox txtQuantityFirePumpPowerInstalled;

		public TextBox txtQuantitySiteWaterLevelTested;

		public TextBox txtQuantitySiteWaterLevelInstalled;

		public TextBox txtQuantitySiteWaterTempTested;

		public TextBox txtQuantitySiteWaterTempInstalled;

		public Label lblSiteWaterLevel;

		public Label lblFirePump;

		public Label lblSiteWaterTemp;

		public TextBox txtQuantityBuildingTempTested;

		public TextBox txtQuantityBuildingTempInstalled;

		public Label label4;

		public Label label3;

		public Label label2;

		public Label lblBuildingTemp;

		public TextBox txtQuantityFirePumpRunning2Tested;

		public TextBox txtQuantityFirePumpRunning2Installed;

		public TextBox txtQuantityFirePumpControlerTroubleTested;

		public TextBox txtQuantityFirePumpControlerTroubleInstalled;

		public TextBox txtQuantityFirePumpAutoPositionTested;

		public TextBox txtQuantityFirePumpAutoPositionInstalled;

		public Label lblFirePumpController;

		public Label lblFirePumpRunning2;

		public Label lblFirePumpAutoPosition;

		public TextBox txtQuantityFirePumpRunningTested;

		public TextBox txtQuantityFirePumpRunningInstalled;

		public Label lblFirePumpRunning;

		public TextBox txtQuantityGeneratorInAutoPositionTested;

		public TextBox txtQuantityGeneratorInAutoPositionInstalled;

		public Label lblGeneratorInAutoPosition;

		public TextBox txtQuantityGeneratorEngineRunningTested;

		public TextBox txtQuantityGeneratorEngineRunningInstalled;

		public TextBox txtQuantitySwitchTransferTested;

		public TextBox txtQuantitySwitchTransferInstalled;

		public Label lblSwitchTransfer;

		/// <summary>
		/// Pairs with generatorControllerTrouble in the model; note the "Installd" spelling on its
		/// partner box when searching for it.
		/// </summary>
		public TextBox txtGeneratorControllerTroubleTested;

		public TextBox txtGeneratorControllerTroubleInstalld;

		public Label lblGeneratorTrouble;

		public Button btnPrevSupervisorySignalInitiatingDevices;

		public Button btnNextSupervisorySignalInitiatingDevices;

		public GroupBox gbxSupervisorySignalInitatingDevice;

		public TextBox txtQuantityOtherDevicesTested;

		public TextBox txtQuantityOtherDevicesInstalled;

		public Label lblGeneratorEngineRunning;

		public Label lblOtherDevice;

		/// <summary>
		/// Each combo shows one device's circuitStyle value; fillControlsAddr chooses its item by
		/// value, or by index 0 when the stored style is null.
		/// </summary>
		public ComboBox cmbCircuitStyleOther;

		public ComboBox cmbCircuitStyleGeneratorEngineRunning;

		public ComboBox cmbCircuitStyleSwitchTransfer;

		public ComboBox cmbCircuitStyleGeneratorTrouble;

		public ComboBox cmbCircuitStyleGeneratorAutoPosition;

		/// <summary>
		/// Unlike its siblings, this combo has no CircuitStyle in its name, but it holds the
		/// circuit style of firePumpRunning2.
		/// </summary>
		public ComboBox cmbFirePumpRunning2;

		public ComboBox cmbCircuitStyleFirePumpControllerTrouble;

		public ComboBox cmbCircuitStyleFirePumpAutoPosition;

		public ComboBox cmbCircuitStyleFirePumpRunning;

		public ComboBox cmbCircuitStyleFirePumpPower;

		public ComboBox cmbCircuitStyleSiteWaterLevel;

		public ComboBox cmbCircuitStyleSiteWaterTemp;

		public ComboBox cmbCircuitStyleBuildingTemp;

		/// <summary>
		/// Starts true and is set back to true at the end of every fillControlsAddr call, whether
		/// the fill finished or stopped on an exception.
		/// </summary>
		private bool bIsAddressable = true;

		private string strTrue = "True";

		private string strFalse = "False";

		/// <summary>
		/// Style labels used as combo items; fillControlsAddr maps a stored strClassB value to
		/// strStyle4 and a stored strClassA value to strStyle6.
		/// </summary>
		private string strStyle4 = "Style 4";

		private string strStyle6 = "Style 6";

		/// <summary>
		/// The model is compared against these with string ==, which is ordinal and case sensitive,
		/// so "Class B" or "CLASS B " would not match and would be passed through unchanged.
		/// </summary>
		private string strClassB = "CLASS B";

		private string strClassA = "CLASS A";

		/// <summary>
		/// Free-text description of the "other" device row; it is the last control fillControlsAddr
		/// sets.
		/// </summary>
		private TextBox txtOtherSupervisingInitiatingDesc;

		private IContainer components = null;

		/// <summary>
		/// Builds the child controls; nothing else in the class can be called before this, because
		/// every method dereferences those controls.
		/// </summary>
		public uctrlNFPAITSupervisorySignalInitiatingDevicesCircuits()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The font argument is not read; only the screen size and the size argument affect the
		/// result.
		/// </summary>
		public void ResolutionHelperConv(Font font, SizeF size)
		{
			// Width is measured against 1025 and height against 768; on a 1920x1080 screen this
			// gives about 1.873 horizontally and 1080/768 = 1.40625 vertically.
			SizeF size2 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1025f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
			// Control.Scale scales this control and all of its child controls, so the children are
			// already resized by size2 before the loop runs.
			base.Scale(size2);
			// The loop works on a copy of the direct children, so only top-level controls get the
			// second factor; nested controls follow through their parent's own Scale call.
			Control[] array = new Control[this.Controls.Count];
			this.Controls.CopyTo(array, 0);
			Control[] array2 = array;
			foreach (Control control in array2)
			{
				// This is applied on top of size2, so the effective factor for a child is the
				// product; with size2 = 1.5 and size = 0.8, a child ends up at 1.2.
				control.Scale(size);
			}
		}

		/// <summary>
		/// Same steps as ResolutionHelperConv, except the base width is 1325 instead of 1025; the
		/// font argument is not read here either.
		/// </summary>
		public void ResolutionHelper(Font font, SizeF size)
		{
			// A 1325x768 screen gives a factor of exactly 1.0 on both axes; a 1920x1080 screen
			// gives about 1.449 by 1.406, so the panel stretches more in width than in height.
			SizeF size2 = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1325f, Convert.ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768f);
			// As in ResolutionHelperConv, this already scales every child, and the loop below then
			// scales each direct child again by size.
			base.Scale(size2);
			Control[] array = new Control[this.Controls.Count];
			this.Controls.CopyTo(array, 0);
			Control[] array2 = array;
			foreach (Control control in array2)
			{
				// Each direct child's final scale is size2 multiplied by size.
				control.Scale(size);
			}
		}

		/// <summary>
		/// Copies all thirteen device rows from objFacp into the controls in a fixed order:
		/// installed counts, then circuit styles, then tested counts, then the "other" description.
		/// It also writes back into objFacp, because CLASS A and CLASS B styles are converted in
		/// place, so the caller sees the converted values after the call.
		/// </summary>
		public void fillControlsAddr(ref FACP objFacp)
		{
			// Any exception, such as a null node along the objFacp path or an empty combo, ends
			// the fill at that point; controls later in the order keep whatever they showed
			// before.
			try
			{
				// Text boxes take the model strings as they are; a null strFeatureValue leaves the
				// box empty, and no numeric check is made here.
				this.txtQuantityBuildingTempInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevInstlld.strFeatureValue;
				this.txtQuantitySiteWaterTempInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevInstlld.strFeatureValue;
				this.txtQuantitySiteWaterLevelInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevInstlld.strFeatureValue;
				this.txtQuantityFirePumpPowerInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevInstlld.strFeatureValue;
				this.txtQuantityFirePumpRunningInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevInstlld.strFeatureValue;
				this.txtQuantityFirePumpAutoPositionInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevInstlld.strFeatureValue;
				this.txtQuantityFirePumpControlerTroubleInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevInstlld.strFeatureValue;
				this.txtQuantityFirePumpRunning2Installed.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevInstlld.strFeatureValue;
				this.txtQuantityGeneratorInAutoPositionInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevInstlld.strFeatureValue;
				// generatorControllerTrouble feeds the text box spelled
				// txtGeneratorControllerTroubleInstalld.
				this.txtGeneratorControllerTroubleInstalld.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevInstlld.strFeatureValue;
				this.txtQuantitySwitchTransferInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevInstlld.strFeatureValue;
				this.txtQuantityGeneratorEngineRunningInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevInstlld.strFeatureValue;
				this.txtQuantityOtherDevicesInstalled.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevInstlld.strFeatureValue;
				// Every style block below follows the same rule. A null style selects index 0. A
				// value equal to strClassB becomes strStyle4 and a value equal to strClassA
				// becomes strStyle6, both in the model and in the combo. Any other value is
				// selected as it is stored. For example, a stored "CLASS A" is replaced by "Style
				// 6", so a later save of objFacp would no longer contain "CLASS A".
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue == this.strClassB)
					{
						// The model is changed before the combo, so even if selecting the item
						// fails, the converted value is already stored.
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleBuildingTemp.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleBuildingTemp.SelectedItem = this.strStyle6;
					}
					else
					{
						// Values other than the two class names, such as an existing "Style 4" or
						// "Style 6", go to SelectedItem without conversion.
						this.cmbCircuitStyleBuildingTemp.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					// Index 0 is used as the default when no style is stored; if the combo had no
					// items, this would throw and the catch would end the fill here.
					this.cmbCircuitStyleBuildingTemp.SelectedIndex = 0;
				}
				// Same mapping for the site water temperature row.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleSiteWaterTemp.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleSiteWaterTemp.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleSiteWaterTemp.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleSiteWaterTemp.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleSiteWaterLevel.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleSiteWaterLevel.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleSiteWaterLevel.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleSiteWaterLevel.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleFirePumpPower.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleFirePumpPower.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleFirePumpPower.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleFirePumpPower.SelectedIndex = 0;
				}
				// Same mapping for the fire pump running row; its second running row is handled
				// separately through cmbFirePumpRunning2.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleFirePumpRunning.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleFirePumpRunning.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleFirePumpRunning.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleFirePumpRunning.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleFirePumpAutoPosition.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleFirePumpAutoPosition.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleFirePumpAutoPosition.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleFirePumpAutoPosition.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleFirePumpControllerTrouble.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleFirePumpControllerTrouble.SelectedIndex = 0;
				}
				// firePumpRunning2 is shown in cmbFirePumpRunning2, the one style combo whose name
				// leaves out CircuitStyle.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbFirePumpRunning2.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbFirePumpRunning2.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbFirePumpRunning2.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbFirePumpRunning2.SelectedIndex = 0;
				}
				// generatorInAutoPosition is shown in cmbCircuitStyleGeneratorAutoPosition.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleGeneratorAutoPosition.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleGeneratorAutoPosition.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleGeneratorAutoPosition.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleGeneratorAutoPosition.SelectedIndex = 0;
				}
				// generatorControllerTrouble is shown in cmbCircuitStyleGeneratorTrouble.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleGeneratorTrouble.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleGeneratorTrouble.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleGeneratorTrouble.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleGeneratorTrouble.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleSwitchTransfer.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleSwitchTransfer.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleSwitchTransfer.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleSwitchTransfer.SelectedIndex = 0;
				}
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleGeneratorEngineRunning.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleGeneratorEngineRunning.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleGeneratorEngineRunning.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleGeneratorEngineRunning.SelectedIndex = 0;
				}
				// The "other" row reads from otherSupervisorySignalInitiatingDevice and is the
				// last style that gets converted.
				if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue != null)
				{
					if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue == this.strClassB)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = this.strStyle4;
						this.cmbCircuitStyleOther.SelectedItem = this.strStyle4;
					}
					else if (objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue == this.strClassA)
					{
						objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue = this.strStyle6;
						this.cmbCircuitStyleOther.SelectedItem = this.strStyle6;
					}
					else
					{
						this.cmbCircuitStyleOther.SelectedItem = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.circuitStyle.strFeatureValue;
					}
				}
				else
				{
					this.cmbCircuitStyleOther.SelectedIndex = 0;
				}
				// Tested counts are set only after all thirteen styles, so an exception in any
				// style block leaves every tested box unchanged.
				this.txtQuantityBuildingTempTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.buildingTemp.quantityDevTested.strFeatureValue;
				this.txtQuantitySiteWaterTempTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterTemp.quantityDevTested.strFeatureValue;
				this.txtQuantitySiteWaterLevelTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.siteWaterLevel.quantityDevTested.strFeatureValue;
				this.txtQuantityFirePumpPowerTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpPower.quantityDevTested.strFeatureValue;
				this.txtQuantityFirePumpRunningTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning.quantityDevTested.strFeatureValue;
				this.txtQuantityFirePumpAutoPositionTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpAutoPosition.quantityDevTested.strFeatureValue;
				this.txtQuantityFirePumpControlerTroubleTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpControlTrouble.quantityDevTested.strFeatureValue;
				this.txtQuantityFirePumpRunning2Tested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.firePumpRunning2.quantityDevTested.strFeatureValue;
				this.txtQuantityGeneratorInAutoPositionTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorInAutoPosition.quantityDevTested.strFeatureValue;
				this.txtGeneratorControllerTroubleTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorControllerTrouble.quantityDevTested.strFeatureValue;
				this.txtQuantitySwitchTransferTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.switchTransfer.quantityDevTested.strFeatureValue;
				this.txtQuantityGeneratorEngineRunningTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.generatorEngineRunning.quantityDevTested.strFeatureValue;
				this.txtQuantityOtherDevicesTested.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDevice.quantityDevTested.strFeatureValue;
				// The description comes from otherSupervisorySignalInitiatingDeviceDesc, a direct
				// child of supervisorySignalInitiatingDevice rather than a node inside the "other"
				// device.
				this.txtOtherSupervisingInitiatingDesc.Text = objFacp.inspectionTesting.supervisorySignalInitiatingDevice.otherSupervisorySignalInitiatingDeviceDesc.strFeatureValue;
			}
			catch (Exception)
			{
			}
			finally
			{
				// Runs on both success and failure, so bIsAddressable is true after every call.
				this.bIsAddressable = true;
			}
		}
	}
}
