namespace ApplicationNFPA
{
	partial class uctrlNFPAITSecondaryPower
	{
		public System.Windows.Forms.GroupBox gbxSecondaryPower;
		public System.Windows.Forms.CheckBox chkVisualBatteryCondition;
		public System.Windows.Forms.CheckBox chkFunctionalBatteryCondition;
		public System.Windows.Forms.Label lblCommentsBatteryCondition;
		public System.Windows.Forms.TextBox txtCommentsBatteryCondition;
		public System.Windows.Forms.Label lblEntityBatteryCondition;
		public System.Windows.Forms.TextBox txtEntityBatteryCondition;
		public System.Windows.Forms.CheckBox chkVisualLoadVoltage;
		public System.Windows.Forms.CheckBox chkFunctionalLoadVoltage;
		public System.Windows.Forms.Label lblCommentsLoadVoltage;
		public System.Windows.Forms.TextBox txtCommentsLoadVoltage;
		public System.Windows.Forms.Label lblEntityLoadVoltage;
		public System.Windows.Forms.TextBox txtEntityLoadVoltage;
		public System.Windows.Forms.CheckBox chkVisualDischargeTest;
		public System.Windows.Forms.CheckBox chkFunctionalDischargeTest;
		public System.Windows.Forms.Label lblCommentsDischargeTest;
		public System.Windows.Forms.TextBox txtCommentsDischargeTest;
		public System.Windows.Forms.Label lblEntityDischargeTest;
		public System.Windows.Forms.TextBox txtEntityDischargeTest;
		public System.Windows.Forms.CheckBox chkVisualChargerTest;
		public System.Windows.Forms.CheckBox chkFunctionalChargerTest;
		public System.Windows.Forms.Label lblCommentsChargerTest;
		public System.Windows.Forms.TextBox txtCommentsChargerTest;
		public System.Windows.Forms.Label lblEntityChargerTest;
		public System.Windows.Forms.TextBox txtEntityChargerTest;
		public System.Windows.Forms.CheckBox chkVisualSpecificGravity;
		public System.Windows.Forms.CheckBox chkFunctionalSpecificGravity;
		public System.Windows.Forms.Label lblCommentsSpecificGravity;
		public System.Windows.Forms.TextBox txtCommentsSpecificGravity;
		public System.Windows.Forms.Label lblEntitySpecificGravity;
		public System.Windows.Forms.TextBox txtEntitySpecificGravity;
		public System.Windows.Forms.CheckBox chkVisualRemoteAnnunciators;
		public System.Windows.Forms.CheckBox chkFunctionalRemoteAnnunciators;
		public System.Windows.Forms.Label lblCommentsRemoteAnnunciators;
		public System.Windows.Forms.TextBox txtCommentsRemoteAnnunciators;
		public System.Windows.Forms.Label lblEntityRemoteAnnunciators;
		public System.Windows.Forms.TextBox txtEntityRemoteAnnunciators;
		public System.Windows.Forms.CheckBox chkVisualTransientSuppressors;
		public System.Windows.Forms.CheckBox chkFunctionalTransientSuppressors;
		public System.Windows.Forms.Label lblCommentsTransientSuppressors;
		public System.Windows.Forms.TextBox txtCommentsTransientSuppressors;
		public System.Windows.Forms.Label lblEntityTransientSuppressors;
		public System.Windows.Forms.TextBox txtEntityTransientSuppressors;
		public System.Windows.Forms.CheckBox chkVisualAudibleAppliances;
		public System.Windows.Forms.CheckBox chkFunctionalAudibleAppliances;
		public System.Windows.Forms.Label lblCommentsAudibleAppliances;
		public System.Windows.Forms.TextBox txtCommentsAudibleAppliances;
		public System.Windows.Forms.Label lblEntityAudibleAppliances;
		public System.Windows.Forms.TextBox txtEntityAudibleAppliances;
		public System.Windows.Forms.CheckBox chkVisualVisibleAppliances;
		public System.Windows.Forms.CheckBox chkFunctionalVisibleAppliances;
		public System.Windows.Forms.Label lblCommentsVisibleAppliances;
		public System.Windows.Forms.TextBox txtCommentsVisibleAppliances;
		public System.Windows.Forms.Label lblEntityVisibleAppliances;
		public System.Windows.Forms.TextBox txtEntityVisibleAppliances;
		public System.Windows.Forms.Button btnPrevSecondaryPower;
		public System.Windows.Forms.Button btnNextSecondaryPower;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.gbxSecondaryPower = new System.Windows.Forms.GroupBox();
			this.chkVisualBatteryCondition = new System.Windows.Forms.CheckBox();
			this.chkFunctionalBatteryCondition = new System.Windows.Forms.CheckBox();
			this.lblCommentsBatteryCondition = new System.Windows.Forms.Label();
			this.txtCommentsBatteryCondition = new System.Windows.Forms.TextBox();
			this.lblEntityBatteryCondition = new System.Windows.Forms.Label();
			this.txtEntityBatteryCondition = new System.Windows.Forms.TextBox();
			this.chkVisualLoadVoltage = new System.Windows.Forms.CheckBox();
			this.chkFunctionalLoadVoltage = new System.Windows.Forms.CheckBox();
			this.lblCommentsLoadVoltage = new System.Windows.Forms.Label();
			this.txtCommentsLoadVoltage = new System.Windows.Forms.TextBox();
			this.lblEntityLoadVoltage = new System.Windows.Forms.Label();
			this.txtEntityLoadVoltage = new System.Windows.Forms.TextBox();
			this.chkVisualDischargeTest = new System.Windows.Forms.CheckBox();
			this.chkFunctionalDischargeTest = new System.Windows.Forms.CheckBox();
			this.lblCommentsDischargeTest = new System.Windows.Forms.Label();
			this.txtCommentsDischargeTest = new System.Windows.Forms.TextBox();
			this.lblEntityDischargeTest = new System.Windows.Forms.Label();
			this.txtEntityDischargeTest = new System.Windows.Forms.TextBox();
			this.chkVisualChargerTest = new System.Windows.Forms.CheckBox();
			this.chkFunctionalChargerTest = new System.Windows.Forms.CheckBox();
			this.lblCommentsChargerTest = new System.Windows.Forms.Label();
			this.txtCommentsChargerTest = new System.Windows.Forms.TextBox();
			this.lblEntityChargerTest = new System.Windows.Forms.Label();
			this.txtEntityChargerTest = new System.Windows.Forms.TextBox();
			this.chkVisualSpecificGravity = new System.Windows.Forms.CheckBox();
			this.chkFunctionalSpecificGravity = new System.Windows.Forms.CheckBox();
			this.lblCommentsSpecificGravity = new System.Windows.Forms.Label();
			this.txtCommentsSpecificGravity = new System.Windows.Forms.TextBox();
			this.lblEntitySpecificGravity = new System.Windows.Forms.Label();
			this.txtEntitySpecificGravity = new System.Windows.Forms.TextBox();
			this.chkVisualRemoteAnnunciators = new System.Windows.Forms.CheckBox();
			this.chkFunctionalRemoteAnnunciators = new System.Windows.Forms.CheckBox();
			this.lblCommentsRemoteAnnunciators = new System.Windows.Forms.Label();
			this.txtCommentsRemoteAnnunciators = new System.Windows.Forms.TextBox();
			this.lblEntityRemoteAnnunciators = new System.Windows.Forms.Label();
			this.txtEntityRemoteAnnunciators = new System.Windows.Forms.TextBox();
			this.chkVisualTransientSuppressors = new System.Windows.Forms.CheckBox();
			this.chkFunctionalTransientSuppressors = new System.Windows.Forms.CheckBox();
			this.lblCommentsTransientSuppressors = new System.Windows.Forms.Label();
			this.txtCommentsTransientSuppressors = new System.Windows.Forms.TextBox();
			this.lblEntityTransientSuppressors = new System.Windows.Forms.Label();
			this.txtEntityTransientSuppressors = new System.Windows.Forms.TextBox();
			this.chkVisualAudibleAppliances = new System.Windows.Forms.CheckBox();
			this.chkFunctionalAudibleAppliances = new System.Windows.Forms.CheckBox();
			this.lblCommentsAudibleAppliances = new System.Windows.Forms.Label();
			this.txtCommentsAudibleAppliances = new System.Windows.Forms.TextBox();
			this.lblEntityAudibleAppliances = new System.Windows.Forms.Label();
			this.txtEntityAudibleAppliances = new System.Windows.Forms.TextBox();
			this.chkVisualVisibleAppliances = new System.Windows.Forms.CheckBox();
			this.chkFunctionalVisibleAppliances = new System.Windows.Forms.CheckBox();
			this.lblCommentsVisibleAppliances = new System.Windows.Forms.Label();
			this.txtCommentsVisibleAppliances = new System.Windows.Forms.TextBox();
			this.lblEntityVisibleAppliances = new System.Windows.Forms.Label();
			this.txtEntityVisibleAppliances = new System.Windows.Forms.TextBox();
			this.btnPrevSecondaryPower = new System.Windows.Forms.Button();
			this.btnNextSecondaryPower = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// gbxSecondaryPower
			this.gbxSecondaryPower.Name = "gbxSecondaryPower";
			this.gbxSecondaryPower.Text = "Secondary Power";
			this.gbxSecondaryPower.Location = new System.Drawing.Point(10, 30);
			this.gbxSecondaryPower.Size = new System.Drawing.Size(900, 883);
			// chkVisualBatteryCondition
			this.chkVisualBatteryCondition.Name = "chkVisualBatteryCondition";
			this.chkVisualBatteryCondition.Text = "Visual";
			this.chkVisualBatteryCondition.Location = new System.Drawing.Point(10, 20);
			this.chkVisualBatteryCondition.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalBatteryCondition
			this.chkFunctionalBatteryCondition.Name = "chkFunctionalBatteryCondition";
			this.chkFunctionalBatteryCondition.Text = "Functional";
			this.chkFunctionalBatteryCondition.Location = new System.Drawing.Point(168, 20);
			this.chkFunctionalBatteryCondition.Size = new System.Drawing.Size(150, 21);
			// lblCommentsBatteryCondition
			this.lblCommentsBatteryCondition.Name = "lblCommentsBatteryCondition";
			this.lblCommentsBatteryCondition.Text = "Battery Condition";
			this.lblCommentsBatteryCondition.AutoSize = false;
			this.lblCommentsBatteryCondition.Location = new System.Drawing.Point(10, 47);
			this.lblCommentsBatteryCondition.Size = new System.Drawing.Size(300, 28);
			// txtCommentsBatteryCondition
			this.txtCommentsBatteryCondition.Name = "txtCommentsBatteryCondition";
			this.txtCommentsBatteryCondition.Location = new System.Drawing.Point(318, 47);
			this.txtCommentsBatteryCondition.Size = new System.Drawing.Size(300, 21);
			// lblEntityBatteryCondition
			this.lblEntityBatteryCondition.Name = "lblEntityBatteryCondition";
			this.lblEntityBatteryCondition.Text = "Entity";
			this.lblEntityBatteryCondition.AutoSize = false;
			this.lblEntityBatteryCondition.Location = new System.Drawing.Point(10, 81);
			this.lblEntityBatteryCondition.Size = new System.Drawing.Size(300, 28);
			// txtEntityBatteryCondition
			this.txtEntityBatteryCondition.Name = "txtEntityBatteryCondition";
			this.txtEntityBatteryCondition.Location = new System.Drawing.Point(318, 81);
			this.txtEntityBatteryCondition.Size = new System.Drawing.Size(300, 21);
			// chkVisualLoadVoltage
			this.chkVisualLoadVoltage.Name = "chkVisualLoadVoltage";
			this.chkVisualLoadVoltage.Text = "Visual";
			this.chkVisualLoadVoltage.Location = new System.Drawing.Point(10, 115);
			this.chkVisualLoadVoltage.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalLoadVoltage
			this.chkFunctionalLoadVoltage.Name = "chkFunctionalLoadVoltage";
			this.chkFunctionalLoadVoltage.Text = "Functional";
			this.chkFunctionalLoadVoltage.Location = new System.Drawing.Point(168, 115);
			this.chkFunctionalLoadVoltage.Size = new System.Drawing.Size(150, 21);
			// lblCommentsLoadVoltage
			this.lblCommentsLoadVoltage.Name = "lblCommentsLoadVoltage";
			this.lblCommentsLoadVoltage.Text = "Load Voltage";
			this.lblCommentsLoadVoltage.AutoSize = false;
			this.lblCommentsLoadVoltage.Location = new System.Drawing.Point(10, 142);
			this.lblCommentsLoadVoltage.Size = new System.Drawing.Size(300, 28);
			// txtCommentsLoadVoltage
			this.txtCommentsLoadVoltage.Name = "txtCommentsLoadVoltage";
			this.txtCommentsLoadVoltage.Location = new System.Drawing.Point(318, 142);
			this.txtCommentsLoadVoltage.Size = new System.Drawing.Size(300, 21);
			// lblEntityLoadVoltage
			this.lblEntityLoadVoltage.Name = "lblEntityLoadVoltage";
			this.lblEntityLoadVoltage.Text = "Entity";
			this.lblEntityLoadVoltage.AutoSize = false;
			this.lblEntityLoadVoltage.Location = new System.Drawing.Point(10, 176);
			this.lblEntityLoadVoltage.Size = new System.Drawing.Size(300, 28);
			// txtEntityLoadVoltage
			this.txtEntityLoadVoltage.Name = "txtEntityLoadVoltage";
			this.txtEntityLoadVoltage.Location = new System.Drawing.Point(318, 176);
			this.txtEntityLoadVoltage.Size = new System.Drawing.Size(300, 21);
			// chkVisualDischargeTest
			this.chkVisualDischargeTest.Name = "chkVisualDischargeTest";
			this.chkVisualDischargeTest.Text = "Visual";
			this.chkVisualDischargeTest.Location = new System.Drawing.Point(10, 210);
			this.chkVisualDischargeTest.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalDischargeTest
			this.chkFunctionalDischargeTest.Name = "chkFunctionalDischargeTest";
			this.chkFunctionalDischargeTest.Text = "Functional";
			this.chkFunctionalDischargeTest.Location = new System.Drawing.Point(168, 210);
			this.chkFunctionalDischargeTest.Size = new System.Drawing.Size(150, 21);
			// lblCommentsDischargeTest
			this.lblCommentsDischargeTest.Name = "lblCommentsDischargeTest";
			this.lblCommentsDischargeTest.Text = "Discharge Test";
			this.lblCommentsDischargeTest.AutoSize = false;
			this.lblCommentsDischargeTest.Location = new System.Drawing.Point(10, 237);
			this.lblCommentsDischargeTest.Size = new System.Drawing.Size(300, 28);
			// txtCommentsDischargeTest
			this.txtCommentsDischargeTest.Name = "txtCommentsDischargeTest";
			this.txtCommentsDischargeTest.Location = new System.Drawing.Point(318, 237);
			this.txtCommentsDischargeTest.Size = new System.Drawing.Size(300, 21);
			// lblEntityDischargeTest
			this.lblEntityDischargeTest.Name = "lblEntityDischargeTest";
			this.lblEntityDischargeTest.Text = "Entity";
			this.lblEntityDischargeTest.AutoSize = false;
			this.lblEntityDischargeTest.Location = new System.Drawing.Point(10, 271);
			this.lblEntityDischargeTest.Size = new System.Drawing.Size(300, 28);
			// txtEntityDischargeTest
			this.txtEntityDischargeTest.Name = "txtEntityDischargeTest";
			this.txtEntityDischargeTest.Location = new System.Drawing.Point(318, 271);
			this.txtEntityDischargeTest.Size = new System.Drawing.Size(300, 21);
			// chkVisualChargerTest
			this.chkVisualChargerTest.Name = "chkVisualChargerTest";
			this.chkVisualChargerTest.Text = "Visual";
			this.chkVisualChargerTest.Location = new System.Drawing.Point(10, 305);
			this.chkVisualChargerTest.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalChargerTest
			this.chkFunctionalChargerTest.Name = "chkFunctionalChargerTest";
			this.chkFunctionalChargerTest.Text = "Functional";
			this.chkFunctionalChargerTest.Location = new System.Drawing.Point(168, 305);
			this.chkFunctionalChargerTest.Size = new System.Drawing.Size(150, 21);
			// lblCommentsChargerTest
			this.lblCommentsChargerTest.Name = "lblCommentsChargerTest";
			this.lblCommentsChargerTest.Text = "Charger Test";
			this.lblCommentsChargerTest.AutoSize = false;
			this.lblCommentsChargerTest.Location = new System.Drawing.Point(10, 332);
			this.lblCommentsChargerTest.Size = new System.Drawing.Size(300, 28);
			// txtCommentsChargerTest
			this.txtCommentsChargerTest.Name = "txtCommentsChargerTest";
			this.txtCommentsChargerTest.Location = new System.Drawing.Point(318, 332);
			this.txtCommentsChargerTest.Size = new System.Drawing.Size(300, 21);
			// lblEntityChargerTest
			this.lblEntityChargerTest.Name = "lblEntityChargerTest";
			this.lblEntityChargerTest.Text = "Entity";
			this.lblEntityChargerTest.AutoSize = false;
			this.lblEntityChargerTest.Location = new System.Drawing.Point(10, 366);
			this.lblEntityChargerTest.Size = new System.Drawing.Size(300, 28);
			// txtEntityChargerTest
			this.txtEntityChargerTest.Name = "txtEntityChargerTest";
			this.txtEntityChargerTest.Location = new System.Drawing.Point(318, 366);
			this.txtEntityChargerTest.Size = new System.Drawing.Size(300, 21);
			// chkVisualSpecificGravity
			this.chkVisualSpecificGravity.Name = "chkVisualSpecificGravity";
			this.chkVisualSpecificGravity.Text = "Visual";
			this.chkVisualSpecificGravity.Location = new System.Drawing.Point(10, 400);
			this.chkVisualSpecificGravity.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalSpecificGravity
			this.chkFunctionalSpecificGravity.Name = "chkFunctionalSpecificGravity";
			this.chkFunctionalSpecificGravity.Text = "Functional";
			this.chkFunctionalSpecificGravity.Location = new System.Drawing.Point(168, 400);
			this.chkFunctionalSpecificGravity.Size = new System.Drawing.Size(150, 21);
			// lblCommentsSpecificGravity
			this.lblCommentsSpecificGravity.Name = "lblCommentsSpecificGravity";
			this.lblCommentsSpecificGravity.Text = "Specific Gravity";
			this.lblCommentsSpecificGravity.AutoSize = false;
			this.lblCommentsSpecificGravity.Location = new System.Drawing.Point(10, 427);
			this.lblCommentsSpecificGravity.Size = new System.Drawing.Size(300, 28);
			// txtCommentsSpecificGravity
			this.txtCommentsSpecificGravity.Name = "txtCommentsSpecificGravity";
			this.txtCommentsSpecificGravity.Location = new System.Drawing.Point(318, 427);
			this.txtCommentsSpecificGravity.Size = new System.Drawing.Size(300, 21);
			// lblEntitySpecificGravity
			this.lblEntitySpecificGravity.Name = "lblEntitySpecificGravity";
			this.lblEntitySpecificGravity.Text = "Entity";
			this.lblEntitySpecificGravity.AutoSize = false;
			this.lblEntitySpecificGravity.Location = new System.Drawing.Point(10, 461);
			this.lblEntitySpecificGravity.Size = new System.Drawing.Size(300, 28);
			// txtEntitySpecificGravity
			this.txtEntitySpecificGravity.Name = "txtEntitySpecificGravity";
			this.txtEntitySpecificGravity.Location = new System.Drawing.Point(318, 461);
			this.txtEntitySpecificGravity.Size = new System.Drawing.Size(300, 21);
			// chkVisualRemoteAnnunciators
			this.chkVisualRemoteAnnunciators.Name = "chkVisualRemoteAnnunciators";
			this.chkVisualRemoteAnnunciators.Text = "Visual";
			this.chkVisualRemoteAnnunciators.Location = new System.Drawing.Point(10, 495);
			this.chkVisualRemoteAnnunciators.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalRemoteAnnunciators
			this.chkFunctionalRemoteAnnunciators.Name = "chkFunctionalRemoteAnnunciators";
			this.chkFunctionalRemoteAnnunciators.Text = "Functional";
			this.chkFunctionalRemoteAnnunciators.Location = new System.Drawing.Point(168, 495);
			this.chkFunctionalRemoteAnnunciators.Size = new System.Drawing.Size(150, 21);
			// lblCommentsRemoteAnnunciators
			this.lblCommentsRemoteAnnunciators.Name = "lblCommentsRemoteAnnunciators";
			this.lblCommentsRemoteAnnunciators.Text = "Remote Annunciators";
			this.lblCommentsRemoteAnnunciators.AutoSize = false;
			this.lblCommentsRemoteAnnunciators.Location = new System.Drawing.Point(10, 522);
			this.lblCommentsRemoteAnnunciators.Size = new System.Drawing.Size(300, 28);
			// txtCommentsRemoteAnnunciators
			this.txtCommentsRemoteAnnunciators.Name = "txtCommentsRemoteAnnunciators";
			this.txtCommentsRemoteAnnunciators.Location = new System.Drawing.Point(318, 522);
			this.txtCommentsRemoteAnnunciators.Size = new System.Drawing.Size(300, 21);
			// lblEntityRemoteAnnunciators
			this.lblEntityRemoteAnnunciators.Name = "lblEntityRemoteAnnunciators";
			this.lblEntityRemoteAnnunciators.Text = "Entity";
			this.lblEntityRemoteAnnunciators.AutoSize = false;
			this.lblEntityRemoteAnnunciators.Location = new System.Drawing.Point(10, 556);
			this.lblEntityRemoteAnnunciators.Size = new System.Drawing.Size(300, 28);
			// txtEntityRemoteAnnunciators
			this.txtEntityRemoteAnnunciators.Name = "txtEntityRemoteAnnunciators";
			this.txtEntityRemoteAnnunciators.Location = new System.Drawing.Point(318, 556);
			this.txtEntityRemoteAnnunciators.Size = new System.Drawing.Size(300, 21);
			// chkVisualTransientSuppressors
			this.chkVisualTransientSuppressors.Name = "chkVisualTransientSuppressors";
			this.chkVisualTransientSuppressors.Text = "Visual";
			this.chkVisualTransientSuppressors.Location = new System.Drawing.Point(10, 590);
			this.chkVisualTransientSuppressors.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalTransientSuppressors
			this.chkFunctionalTransientSuppressors.Name = "chkFunctionalTransientSuppressors";
			this.chkFunctionalTransientSuppressors.Text = "Functional";
			this.chkFunctionalTransientSuppressors.Location = new System.Drawing.Point(168, 590);
			this.chkFunctionalTransientSuppressors.Size = new System.Drawing.Size(150, 21);
			// lblCommentsTransientSuppressors
			this.lblCommentsTransientSuppressors.Name = "lblCommentsTransientSuppressors";
			this.lblCommentsTransientSuppressors.Text = "Transient Suppressors";
			this.lblCommentsTransientSuppressors.AutoSize = false;
			this.lblCommentsTransientSuppressors.Location = new System.Drawing.Point(10, 617);
			this.lblCommentsTransientSuppressors.Size = new System.Drawing.Size(300, 28);
			// txtCommentsTransientSuppressors
			this.txtCommentsTransientSuppressors.Name = "txtCommentsTransientSuppressors";
			this.txtCommentsTransientSuppressors.Location = new System.Drawing.Point(318, 617);
			this.txtCommentsTransientSuppressors.Size = new System.Drawing.Size(300, 21);
			// lblEntityTransientSuppressors
			this.lblEntityTransientSuppressors.Name = "lblEntityTransientSuppressors";
			this.lblEntityTransientSuppressors.Text = "Entity";
			this.lblEntityTransientSuppressors.AutoSize = false;
			this.lblEntityTransientSuppressors.Location = new System.Drawing.Point(10, 651);
			this.lblEntityTransientSuppressors.Size = new System.Drawing.Size(300, 28);
			// txtEntityTransientSuppressors
			this.txtEntityTransientSuppressors.Name = "txtEntityTransientSuppressors";
			this.txtEntityTransientSuppressors.Location = new System.Drawing.Point(318, 651);
			this.txtEntityTransientSuppressors.Size = new System.Drawing.Size(300, 21);
			// chkVisualAudibleAppliances
			this.chkVisualAudibleAppliances.Name = "chkVisualAudibleAppliances";
			this.chkVisualAudibleAppliances.Text = "Visual";
			this.chkVisualAudibleAppliances.Location = new System.Drawing.Point(10, 685);
			this.chkVisualAudibleAppliances.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalAudibleAppliances
			this.chkFunctionalAudibleAppliances.Name = "chkFunctionalAudibleAppliances";
			this.chkFunctionalAudibleAppliances.Text = "Functional";
			this.chkFunctionalAudibleAppliances.Location = new System.Drawing.Point(168, 685);
			this.chkFunctionalAudibleAppliances.Size = new System.Drawing.Size(150, 21);
			// lblCommentsAudibleAppliances
			this.lblCommentsAudibleAppliances.Name = "lblCommentsAudibleAppliances";
			this.lblCommentsAudibleAppliances.Text = "Notification Appliances: Audible";
			this.lblCommentsAudibleAppliances.AutoSize = false;
			this.lblCommentsAudibleAppliances.Location = new System.Drawing.Point(10, 712);
			this.lblCommentsAudibleAppliances.Size = new System.Drawing.Size(300, 28);
			// txtCommentsAudibleAppliances
			this.txtCommentsAudibleAppliances.Name = "txtCommentsAudibleAppliances";
			this.txtCommentsAudibleAppliances.Location = new System.Drawing.Point(318, 712);
			this.txtCommentsAudibleAppliances.Size = new System.Drawing.Size(300, 21);
			// lblEntityAudibleAppliances
			this.lblEntityAudibleAppliances.Name = "lblEntityAudibleAppliances";
			this.lblEntityAudibleAppliances.Text = "Entity";
			this.lblEntityAudibleAppliances.AutoSize = false;
			this.lblEntityAudibleAppliances.Location = new System.Drawing.Point(10, 746);
			this.lblEntityAudibleAppliances.Size = new System.Drawing.Size(300, 28);
			// txtEntityAudibleAppliances
			this.txtEntityAudibleAppliances.Name = "txtEntityAudibleAppliances";
			this.txtEntityAudibleAppliances.Location = new System.Drawing.Point(318, 746);
			this.txtEntityAudibleAppliances.Size = new System.Drawing.Size(300, 21);
			// chkVisualVisibleAppliances
			this.chkVisualVisibleAppliances.Name = "chkVisualVisibleAppliances";
			this.chkVisualVisibleAppliances.Text = "Visual";
			this.chkVisualVisibleAppliances.Location = new System.Drawing.Point(10, 780);
			this.chkVisualVisibleAppliances.Size = new System.Drawing.Size(150, 21);
			// chkFunctionalVisibleAppliances
			this.chkFunctionalVisibleAppliances.Name = "chkFunctionalVisibleAppliances";
			this.chkFunctionalVisibleAppliances.Text = "Functional";
			this.chkFunctionalVisibleAppliances.Location = new System.Drawing.Point(168, 780);
			this.chkFunctionalVisibleAppliances.Size = new System.Drawing.Size(150, 21);
			// lblCommentsVisibleAppliances
			this.lblCommentsVisibleAppliances.Name = "lblCommentsVisibleAppliances";
			this.lblCommentsVisibleAppliances.Text = "Notification Appliances: Visible";
			this.lblCommentsVisibleAppliances.AutoSize = false;
			this.lblCommentsVisibleAppliances.Location = new System.Drawing.Point(10, 807);
			this.lblCommentsVisibleAppliances.Size = new System.Drawing.Size(300, 28);
			// txtCommentsVisibleAppliances
			this.txtCommentsVisibleAppliances.Name = "txtCommentsVisibleAppliances";
			this.txtCommentsVisibleAppliances.Location = new System.Drawing.Point(318, 807);
			this.txtCommentsVisibleAppliances.Size = new System.Drawing.Size(300, 21);
			// lblEntityVisibleAppliances
			this.lblEntityVisibleAppliances.Name = "lblEntityVisibleAppliances";
			this.lblEntityVisibleAppliances.Text = "Entity";
			this.lblEntityVisibleAppliances.AutoSize = false;
			this.lblEntityVisibleAppliances.Location = new System.Drawing.Point(10, 841);
			this.lblEntityVisibleAppliances.Size = new System.Drawing.Size(300, 28);
			// txtEntityVisibleAppliances
			this.txtEntityVisibleAppliances.Name = "txtEntityVisibleAppliances";
			this.txtEntityVisibleAppliances.Location = new System.Drawing.Point(318, 841);
			this.txtEntityVisibleAppliances.Size = new System.Drawing.Size(300, 21);
			// btnPrevSecondaryPower
			this.btnPrevSecondaryPower.Name = "btnPrevSecondaryPower";
			this.btnPrevSecondaryPower.Text = "<< Previous";
			this.btnPrevSecondaryPower.Location = new System.Drawing.Point(10, 921);
			this.btnPrevSecondaryPower.Size = new System.Drawing.Size(90, 23);
			// btnNextSecondaryPower
			this.btnNextSecondaryPower.Name = "btnNextSecondaryPower";
			this.btnNextSecondaryPower.Text = "Next >>";
			this.btnNextSecondaryPower.Location = new System.Drawing.Point(108, 921);
			this.btnNextSecondaryPower.Size = new System.Drawing.Size(90, 23);
			this.chkVisualBatteryCondition.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalBatteryCondition.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsBatteryCondition.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityBatteryCondition.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualLoadVoltage.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalLoadVoltage.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsLoadVoltage.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityLoadVoltage.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualDischargeTest.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalDischargeTest.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsDischargeTest.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityDischargeTest.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualChargerTest.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalChargerTest.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsChargerTest.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityChargerTest.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualSpecificGravity.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalSpecificGravity.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsSpecificGravity.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntitySpecificGravity.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualRemoteAnnunciators.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalRemoteAnnunciators.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsRemoteAnnunciators.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityRemoteAnnunciators.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualTransientSuppressors.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalTransientSuppressors.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsTransientSuppressors.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityTransientSuppressors.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualAudibleAppliances.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalAudibleAppliances.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsAudibleAppliances.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityAudibleAppliances.TextChanged += new System.EventHandler(this.control_Changed);
			this.chkVisualVisibleAppliances.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.chkFunctionalVisibleAppliances.CheckedChanged += new System.EventHandler(this.control_Changed);
			this.txtCommentsVisibleAppliances.TextChanged += new System.EventHandler(this.control_Changed);
			this.txtEntityVisibleAppliances.TextChanged += new System.EventHandler(this.control_Changed);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.uctrlNFPAITSecondaryPower_HelpRequested);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityBatteryCondition);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityLoadVoltage);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityDischargeTest);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityChargerTest);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualSpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalSpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsSpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsSpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.lblEntitySpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.txtEntitySpecificGravity);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityRemoteAnnunciators);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityTransientSuppressors);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityAudibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.chkVisualVisibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.chkFunctionalVisibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.lblCommentsVisibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.txtCommentsVisibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.lblEntityVisibleAppliances);
			this.gbxSecondaryPower.Controls.Add(this.txtEntityVisibleAppliances);
			this.Controls.Add(this.gbxSecondaryPower);
			this.Controls.Add(this.btnPrevSecondaryPower);
			this.Controls.Add(this.btnNextSecondaryPower);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "uctrlNFPAITSecondaryPower";
			this.Size = new System.Drawing.Size(1031, 645);
			this.ResumeLayout(false);
		}
	}
}
