using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Xsl;
using System.Resources;
using System.Diagnostics;
using System.Drawing;
using System.Configuration;
using Honeywell.Zenvefen.PKPackage.GUI;

namespace Honeywell.Zenvefen.PKPlus.GUI
{
    public partial class frmCompareResults : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabCompare;
        private System.Windows.Forms.TabPage tabPageSystemConfig;
        private System.Windows.Forms.TabPage tabPageZones;
        private System.Windows.Forms.TabPage tabPageDetectors;
        private System.Windows.Forms.TabPage tabPageModules;
        private System.Windows.Forms.TabPage tabPageEventCodes;
        private System.Windows.Forms.DataGridView gridSystemConfig;
        private System.Windows.Forms.DataGridView dataGridZones;
        private System.Windows.Forms.DataGridView dataGridDetectors;
        private System.Windows.Forms.DataGridView dataGridModules;
        private System.Windows.Forms.DataGridView dataGridEventCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeature;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFile1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFile2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneEnabled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZoneMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetVerification;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetWalktest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetPresignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetPAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetCustomLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetZ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetZ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetZ4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetZ5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetInstalled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetCoding;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetSounderBaseEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetSounderBaseInstalled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDetWireless;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModLoop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModSilenceable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModWalktest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModPresignal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModPAS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MNSOverride;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModCustomLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModZ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModZ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModZ3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModZ4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModZ5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModDelayTimer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModInstalled;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModWireless;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventActive;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventRestoral;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btn_showAll_CompareFile;
        private System.Windows.Forms.Button btn_Difference;
        private System.Windows.Forms.Button btnPrintDiff;
        private System.Windows.Forms.Button btn_OtherFiles;
        private System.Windows.Forms.Button btn_Close_On_CompareFiles1;
        private System.Windows.Forms.Label lblSelectedConfiguration;
        private System.Windows.Forms.Label lblSelectedConfiguration2;
        private System.Windows.Forms.HScrollBar hScrollBar1;

        private void InitializeComponent()
        {
            this.tabCompare = new System.Windows.Forms.TabControl();
            this.tabPageSystemConfig = new System.Windows.Forms.TabPage();
            this.tabPageZones = new System.Windows.Forms.TabPage();
            this.tabPageDetectors = new System.Windows.Forms.TabPage();
            this.tabPageModules = new System.Windows.Forms.TabPage();
            this.tabPageEventCodes = new System.Windows.Forms.TabPage();
            this.gridSystemConfig = new System.Windows.Forms.DataGridView();
            this.dataGridZones = new System.Windows.Forms.DataGridView();
            this.dataGridDetectors = new System.Windows.Forms.DataGridView();
            this.dataGridModules = new System.Windows.Forms.DataGridView();
            this.dataGridEventCodes = new System.Windows.Forms.DataGridView();
            this.colFeature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFile1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFile2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneEnabled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZoneMessage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetVerification = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetWalktest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetPresignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetPAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetCustomLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetZ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetZ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetZ5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetInstalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetCoding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetVolume = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetSounderBaseEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetSounderBaseInstalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDetWireless = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModLoop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModSilenceable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModWalktest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModPresignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModPAS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MNSOverride = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModCustomLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModZ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModZ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModZ3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModZ4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModZ5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModDelayTimer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModInstalled = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModWireless = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventActive = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventRestoral = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btn_showAll_CompareFile = new System.Windows.Forms.Button();
            this.btn_Difference = new System.Windows.Forms.Button();
            this.btnPrintDiff = new System.Windows.Forms.Button();
            this.btn_OtherFiles = new System.Windows.Forms.Button();
            this.btn_Close_On_CompareFiles1 = new System.Windows.Forms.Button();
            this.lblSelectedConfiguration = new System.Windows.Forms.Label();
            this.lblSelectedConfiguration2 = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.tabCompare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetectors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCompare
            // 
            this.tabCompare.Controls.Add(this.tabPageSystemConfig);
            this.tabCompare.Controls.Add(this.tabPageZones);
            this.tabCompare.Controls.Add(this.tabPageDetectors);
            this.tabCompare.Controls.Add(this.tabPageModules);
            this.tabCompare.Controls.Add(this.tabPageEventCodes);
            this.tabCompare.Location = new System.Drawing.Point(10, 40);
            this.tabCompare.Name = "tabCompare";
            this.tabCompare.SelectedIndex = 0;
            this.tabCompare.Size = new System.Drawing.Size(970, 510);
            this.tabCompare.TabIndex = 0;
            this.tabCompare.SelectedIndexChanged += new System.EventHandler(this.tabCompare_SelectedIndexChanged);
            // 
            // tabPageSystemConfig
            // 
            this.tabPageSystemConfig.Controls.Add(this.gridSystemConfig);
            this.tabPageSystemConfig.Name = "tabPageSystemConfig";
            this.tabPageSystemConfig.Text = "System Configuration";
            this.tabPageSystemConfig.UseVisualStyleBackColor = true;
            // 
            // gridSystemConfig
            // 
            this.gridSystemConfig.AllowUserToAddRows = false;
            this.gridSystemConfig.AllowUserToDeleteRows = false;
            this.gridSystemConfig.ReadOnly = true;
            this.gridSystemConfig.RowHeadersVisible = false;
            this.gridSystemConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFeature,
            this.colFile1,
            this.colFile2});
            this.gridSystemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSystemConfig.Name = "gridSystemConfig";
            this.gridSystemConfig.TabIndex = 0;
            this.gridSystemConfig.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSystemConfig_CellContentClick_2);
            this.colFeature.HeaderText = "Feature";
            this.colFeature.Name = "colFeature";
            this.colFeature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFile1.HeaderText = "File1";
            this.colFile1.Name = "colFile1";
            this.colFile1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFile2.HeaderText = "File2";
            this.colFile2.Name = "colFile2";
            this.colFile2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFeature.Width = 400;
            this.colFile1.Width = 260;
            this.colFile2.Width = 260;
            // 
            // tabPageZones
            // 
            this.tabPageZones.Controls.Add(this.dataGridZones);
            this.tabPageZones.Name = "tabPageZones";
            this.tabPageZones.Text = "Zones";
            this.tabPageZones.UseVisualStyleBackColor = true;
            // 
            // dataGridZones
            // 
            this.dataGridZones.AllowUserToAddRows = false;
            this.dataGridZones.AllowUserToDeleteRows = false;
            this.dataGridZones.ReadOnly = true;
            this.dataGridZones.RowHeadersVisible = false;
            this.dataGridZones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZoneFile,
            this.colZoneNumber,
            this.colZoneType,
            this.colZoneEnabled,
            this.colZoneMessage});
            this.dataGridZones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridZones.Name = "dataGridZones";
            this.dataGridZones.TabIndex = 0;
            this.colZoneFile.HeaderText = "File";
            this.colZoneFile.Name = "colZoneFile";
            this.colZoneFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZoneNumber.HeaderText = "Zone";
            this.colZoneNumber.Name = "colZoneNumber";
            this.colZoneNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZoneType.HeaderText = "Zone Type";
            this.colZoneType.Name = "colZoneType";
            this.colZoneType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZoneEnabled.HeaderText = "Enabled";
            this.colZoneEnabled.Name = "colZoneEnabled";
            this.colZoneEnabled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZoneMessage.HeaderText = "Message";
            this.colZoneMessage.Name = "colZoneMessage";
            this.colZoneMessage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageDetectors
            // 
            this.tabPageDetectors.Controls.Add(this.dataGridDetectors);
            this.tabPageDetectors.Name = "tabPageDetectors";
            this.tabPageDetectors.Text = "Detectors";
            this.tabPageDetectors.UseVisualStyleBackColor = true;
            // 
            // dataGridDetectors
            // 
            this.dataGridDetectors.AllowUserToAddRows = false;
            this.dataGridDetectors.AllowUserToDeleteRows = false;
            this.dataGridDetectors.ReadOnly = true;
            this.dataGridDetectors.RowHeadersVisible = false;
            this.dataGridDetectors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDetFile,
            this.colDetLoop,
            this.colDetAddress,
            this.colDetType,
            this.colDetStatus,
            this.colDetVerification,
            this.colDetWalktest,
            this.colDetPresignal,
            this.colDetPAS,
            this.colDetCustomLabel,
            this.colDetZ1,
            this.colDetZ2,
            this.colDetZ3,
            this.colDetZ4,
            this.colDetZ5,
            this.colDetInstalled,
            this.colDetCoding,
            this.colDetVolume,
            this.colDetSounderBaseEnable,
            this.colDetSounderBaseInstalled,
            this.colDetWireless});
            this.dataGridDetectors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridDetectors.Name = "dataGridDetectors";
            this.dataGridDetectors.TabIndex = 0;
            this.colDetFile.HeaderText = "File";
            this.colDetFile.Name = "colDetFile";
            this.colDetFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetLoop.HeaderText = "Loop";
            this.colDetLoop.Name = "colDetLoop";
            this.colDetLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetAddress.HeaderText = "Address";
            this.colDetAddress.Name = "colDetAddress";
            this.colDetAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetType.HeaderText = "Type";
            this.colDetType.Name = "colDetType";
            this.colDetType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetStatus.HeaderText = "Status";
            this.colDetStatus.Name = "colDetStatus";
            this.colDetStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetVerification.HeaderText = "Alarm Verification";
            this.colDetVerification.Name = "colDetVerification";
            this.colDetVerification.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetWalktest.HeaderText = "Walk Test";
            this.colDetWalktest.Name = "colDetWalktest";
            this.colDetWalktest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetPresignal.HeaderText = "Pre-Signal";
            this.colDetPresignal.Name = "colDetPresignal";
            this.colDetPresignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetPAS.HeaderText = "PAS";
            this.colDetPAS.Name = "colDetPAS";
            this.colDetPAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetCustomLabel.HeaderText = "Custom Label";
            this.colDetCustomLabel.Name = "colDetCustomLabel";
            this.colDetCustomLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetZ1.HeaderText = "Zone1";
            this.colDetZ1.Name = "colDetZ1";
            this.colDetZ1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetZ2.HeaderText = "Zone2";
            this.colDetZ2.Name = "colDetZ2";
            this.colDetZ2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetZ3.HeaderText = "Zone3";
            this.colDetZ3.Name = "colDetZ3";
            this.colDetZ3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetZ4.HeaderText = "Zone4";
            this.colDetZ4.Name = "colDetZ4";
            this.colDetZ4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetZ5.HeaderText = "Zone5";
            this.colDetZ5.Name = "colDetZ5";
            this.colDetZ5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetInstalled.HeaderText = "Installed";
            this.colDetInstalled.Name = "colDetInstalled";
            this.colDetInstalled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetCoding.HeaderText = "Coding";
            this.colDetCoding.Name = "colDetCoding";
            this.colDetCoding.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetVolume.HeaderText = "Volume";
            this.colDetVolume.Name = "colDetVolume";
            this.colDetVolume.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetSounderBaseEnable.HeaderText = "Sounder Base Enable";
            this.colDetSounderBaseEnable.Name = "colDetSounderBaseEnable";
            this.colDetSounderBaseEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetSounderBaseInstalled.HeaderText = "Sounder Base Installed";
            this.colDetSounderBaseInstalled.Name = "colDetSounderBaseInstalled";
            this.colDetSounderBaseInstalled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDetWireless.HeaderText = "Wireless";
            this.colDetWireless.Name = "colDetWireless";
            this.colDetWireless.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageModules
            // 
            this.tabPageModules.Controls.Add(this.dataGridModules);
            this.tabPageModules.Name = "tabPageModules";
            this.tabPageModules.Text = "Modules";
            this.tabPageModules.UseVisualStyleBackColor = true;
            // 
            // dataGridModules
            // 
            this.dataGridModules.AllowUserToAddRows = false;
            this.dataGridModules.AllowUserToDeleteRows = false;
            this.dataGridModules.ReadOnly = true;
            this.dataGridModules.RowHeadersVisible = false;
            this.dataGridModules.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colModFile,
            this.colModLoop,
            this.colModAddress,
            this.colModType,
            this.colModStatus,
            this.colModSilenceable,
            this.colModWalktest,
            this.colModPresignal,
            this.colModPAS,
            this.MNSOverride,
            this.colModCustomLabel,
            this.colModZ1,
            this.colModZ2,
            this.colModZ3,
            this.colModZ4,
            this.colModZ5,
            this.colModDelayTimer,
            this.colModInstalled,
            this.colModWireless});
            this.dataGridModules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridModules.Name = "dataGridModules";
            this.dataGridModules.TabIndex = 0;
            this.colModFile.HeaderText = "File";
            this.colModFile.Name = "colModFile";
            this.colModFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModLoop.HeaderText = "Loop";
            this.colModLoop.Name = "colModLoop";
            this.colModLoop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModAddress.HeaderText = "Address";
            this.colModAddress.Name = "colModAddress";
            this.colModAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModType.HeaderText = "Type";
            this.colModType.Name = "colModType";
            this.colModType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModStatus.HeaderText = "Status";
            this.colModStatus.Name = "colModStatus";
            this.colModStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModSilenceable.HeaderText = "Silenceable";
            this.colModSilenceable.Name = "colModSilenceable";
            this.colModSilenceable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModWalktest.HeaderText = "Walk Test";
            this.colModWalktest.Name = "colModWalktest";
            this.colModWalktest.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModPresignal.HeaderText = "Pre-Signal";
            this.colModPresignal.Name = "colModPresignal";
            this.colModPresignal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModPAS.HeaderText = "PAS";
            this.colModPAS.Name = "colModPAS";
            this.colModPAS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MNSOverride.HeaderText = "MNS Override";
            this.MNSOverride.Name = "MNSOverride";
            this.MNSOverride.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModCustomLabel.HeaderText = "Custom Label";
            this.colModCustomLabel.Name = "colModCustomLabel";
            this.colModCustomLabel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModZ1.HeaderText = "Zone1";
            this.colModZ1.Name = "colModZ1";
            this.colModZ1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModZ2.HeaderText = "Zone2";
            this.colModZ2.Name = "colModZ2";
            this.colModZ2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModZ3.HeaderText = "Zone3";
            this.colModZ3.Name = "colModZ3";
            this.colModZ3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModZ4.HeaderText = "Zone4";
            this.colModZ4.Name = "colModZ4";
            this.colModZ4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModZ5.HeaderText = "Zone5";
            this.colModZ5.Name = "colModZ5";
            this.colModZ5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModDelayTimer.HeaderText = "Delay Timer";
            this.colModDelayTimer.Name = "colModDelayTimer";
            this.colModDelayTimer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModInstalled.HeaderText = "Installed";
            this.colModInstalled.Name = "colModInstalled";
            this.colModInstalled.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModWireless.HeaderText = "Wireless";
            this.colModWireless.Name = "colModWireless";
            this.colModWireless.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPageEventCodes
            // 
            this.tabPageEventCodes.Controls.Add(this.dataGridEventCodes);
            this.tabPageEventCodes.Name = "tabPageEventCodes";
            this.tabPageEventCodes.Text = "Event Codes";
            this.tabPageEventCodes.UseVisualStyleBackColor = true;
            // 
            // dataGridEventCodes
            // 
            this.dataGridEventCodes.AllowUserToAddRows = false;
            this.dataGridEventCodes.AllowUserToDeleteRows = false;
            this.dataGridEventCodes.ReadOnly = true;
            this.dataGridEventCodes.RowHeadersVisible = false;
            this.dataGridEventCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEventFile,
            this.colEventDescription,
            this.colEventActive,
            this.colEventRestoral});
            this.dataGridEventCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridEventCodes.Name = "dataGridEventCodes";
            this.dataGridEventCodes.TabIndex = 0;
            this.dataGridEventCodes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridEventCodes_CellContentClick_1);
            this.colEventFile.HeaderText = "File";
            this.colEventFile.Name = "colEventFile";
            this.colEventFile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventDescription.HeaderText = "Event";
            this.colEventDescription.Name = "colEventDescription";
            this.colEventDescription.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventActive.HeaderText = "Active";
            this.colEventActive.Name = "colEventActive";
            this.colEventActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventRestoral.HeaderText = "Restoral";
            this.colEventRestoral.Name = "colEventRestoral";
            this.colEventRestoral.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventDescription.Width = 400;
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(10, 585);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(105, 27);
            this.btnExpandAll.TabIndex = 1;
            this.btnExpandAll.Text = "Expand All";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Location = new System.Drawing.Point(120, 585);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(105, 27);
            this.btnCollapseAll.TabIndex = 2;
            this.btnCollapseAll.Text = "Collapse All";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btn_showAll_CompareFile
            // 
            this.btn_showAll_CompareFile.Location = new System.Drawing.Point(230, 585);
            this.btn_showAll_CompareFile.Name = "btn_showAll_CompareFile";
            this.btn_showAll_CompareFile.Size = new System.Drawing.Size(105, 27);
            this.btn_showAll_CompareFile.TabIndex = 3;
            this.btn_showAll_CompareFile.Text = "Show All";
            this.btn_showAll_CompareFile.UseVisualStyleBackColor = true;
            this.btn_showAll_CompareFile.Click += new System.EventHandler(this.btn_showAll_CompareFile_Click);
            // 
            // btn_Difference
            // 
            this.btn_Difference.Location = new System.Drawing.Point(340, 585);
            this.btn_Difference.Name = "btn_Difference";
            this.btn_Difference.Size = new System.Drawing.Size(105, 27);
            this.btn_Difference.TabIndex = 4;
            this.btn_Difference.Text = "Differences";
            this.btn_Difference.UseVisualStyleBackColor = true;
            this.btn_Difference.Click += new System.EventHandler(this.btn_Difference_Click);
            // 
            // btnPrintDiff
            // 
            this.btnPrintDiff.Location = new System.Drawing.Point(450, 585);
            this.btnPrintDiff.Name = "btnPrintDiff";
            this.btnPrintDiff.Size = new System.Drawing.Size(105, 27);
            this.btnPrintDiff.TabIndex = 5;
            this.btnPrintDiff.Text = "Print Differences";
            this.btnPrintDiff.UseVisualStyleBackColor = true;
            this.btnPrintDiff.Click += new System.EventHandler(this.btnPrintDiff_Click);
            // 
            // btn_OtherFiles
            // 
            this.btn_OtherFiles.Location = new System.Drawing.Point(560, 585);
            this.btn_OtherFiles.Name = "btn_OtherFiles";
            this.btn_OtherFiles.Size = new System.Drawing.Size(105, 27);
            this.btn_OtherFiles.TabIndex = 6;
            this.btn_OtherFiles.Text = "Other Files";
            this.btn_OtherFiles.UseVisualStyleBackColor = true;
            this.btn_OtherFiles.Click += new System.EventHandler(this.btn_OtherFiles_Click);
            // 
            // btn_Close_On_CompareFiles1
            // 
            this.btn_Close_On_CompareFiles1.Location = new System.Drawing.Point(870, 585);
            this.btn_Close_On_CompareFiles1.Name = "btn_Close_On_CompareFiles1";
            this.btn_Close_On_CompareFiles1.Size = new System.Drawing.Size(105, 27);
            this.btn_Close_On_CompareFiles1.TabIndex = 7;
            this.btn_Close_On_CompareFiles1.Text = "Close";
            this.btn_Close_On_CompareFiles1.UseVisualStyleBackColor = true;
            this.btn_Close_On_CompareFiles1.Click += new System.EventHandler(this.btn_Close_On_CompareFiles1_Click);
            // 
            // lblSelectedConfiguration
            // 
            this.lblSelectedConfiguration.AutoSize = true;
            this.lblSelectedConfiguration.Location = new System.Drawing.Point(10, 10);
            this.lblSelectedConfiguration.Name = "lblSelectedConfiguration";
            this.lblSelectedConfiguration.Text = "File1";
            // 
            // lblSelectedConfiguration2
            // 
            this.lblSelectedConfiguration2.AutoSize = true;
            this.lblSelectedConfiguration2.Location = new System.Drawing.Point(500, 10);
            this.lblSelectedConfiguration2.Name = "lblSelectedConfiguration2";
            this.lblSelectedConfiguration2.Text = "File2";
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(10, 555);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(970, 17);
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // frmCompareResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 625);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btn_showAll_CompareFile);
            this.Controls.Add(this.btn_Difference);
            this.Controls.Add(this.btnPrintDiff);
            this.Controls.Add(this.btn_OtherFiles);
            this.Controls.Add(this.btn_Close_On_CompareFiles1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.lblSelectedConfiguration2);
            this.Controls.Add(this.lblSelectedConfiguration);
            this.Controls.Add(this.tabCompare);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmCompareResults";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Compare Files";
            this.Load += new System.EventHandler(this.frmCompareResults_Load);
            this.tabCompare.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSystemConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridZones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetectors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridEventCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Form Members
        
        private void checkDPI()
        {
            Graphics graphics = this.CreateGraphics();
            float dpiX = graphics.DpiX;
            float dpiY = graphics.DpiY;

            if (dpiY == 120)
            {
                // decrease the form width & height.
                this.Height = this.Height - 100;
                this.Width = this.Width - 100;

                SizeF scale = new SizeF(Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024, Convert
                    .ToSingle(Screen.PrimaryScreen.Bounds.Height) / 768);
                Font dataFont = new Font("Tahoma", 6.5f * (Convert.ToSingle(Screen.PrimaryScreen.Bounds.Width) / 1024));

                // reseting the controls scale.
                foreach (Control control in this.Controls)
                {
                    control.Scale(scale);
                    if (control is Button)
                    {
                        control.Font = dataFont;
                    }
                }

                // changing labels content because i used this label for to keep track of the selected item (customer/configuration).
                lblSelectedConfiguration.Text = "Select Config.";
                lblSelectedConfiguration2.Text = "Select Config.";

                // setting buttons position in OKButtonPanel as same as DPI 96.
                btnPrintDiff.SetBounds(btnPrintDiff.Location.X-20, btnPrintDiff.Location.Y, btnPrintDiff.Width, btnPrintDiff.Height);
                btn_Close_On_CompareFiles1.SetBounds(btn_Close_On_CompareFiles1.Location.X-40, btn_Close_On_CompareFiles1.Location.Y, btn_Close_On_CompareFiles1.Width, btn_Close_On_CompareFiles1.Height);


                // increase the Form Width & Height.
                this.Width = this.Width + 150;
                this.Height = this.Height + 40;

                // scale the form.
                Font oldFont = new Font("Microsoft Sans Serif", 8.75f);
                SizeF oldSize = GetAutoScaleSize(oldFont);
                SizeF newSize = GetAutoScaleSize(this.Font);

                foreach (Control control in this.Controls)
                {
                    control.Scale(newSize.Width / oldSize.Width, newSize.Height / oldSize.Height);
                }
                this.Scale(newSize.Width / oldSize.Width, newSize.Height / oldSize.Height);

                /****************Please read here******************/
                /*Here scrollbars are enabled after scaling the controls.
                 * I have enabled vertical and horizontal scroll bars to adjust content of datagrid.
                 * Done to set all the details to be visible to user.
                */

                gridSystemConfig.ScrollBars = ScrollBars.Both;
                dataGridDetectors.ScrollBars = ScrollBars.Both;
                dataGridModules.ScrollBars = ScrollBars.Both;
                dataGridEventCodes.ScrollBars = ScrollBars.Both;
                dataGridZones.ScrollBars = ScrollBars.Both;

                gridSystemConfig.AutoSize = true;
                gridSystemConfig.SetBounds(gridSystemConfig.Location.X, gridSystemConfig.Location.Y, gridSystemConfig.Width + 100, gridSystemConfig.Height);
                this.Width = this.Width + 50;

                /**************************************************/
            }
        }

        #endregion
        
        private void tabCompare_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool IsCollapse;

            switch (tabCompare.SelectedIndex)
            {
                case 0: // checking SystemConfig grid first.
                    IsCollapse = IsCollapseModeSystemConfig();
                    if (IsCollapse)
                    {
                        btnExpandAll.Enabled = true;
                        btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        btnCollapseAll.Enabled = true;
                        btnExpandAll.Enabled = false;
                    }
                    break;

                case 4: // we have to check Events grid.
                    IsCollapse = IsCollapseModeEventCodes();
                    if (IsCollapse)
                    {
                        btnExpandAll.Enabled = true;
                        btnCollapseAll.Enabled = false;
                    }
                    else
                    {
                        btnCollapseAll.Enabled = true;
                        btnExpandAll.Enabled = false;
                    }
                    break;

                case 1: 
                case 2: // Zones, Detectors, Modules Grid Views are not collapsible. so..
                case 3:
                    btnExpandAll.Enabled = false;
                    btnCollapseAll.Enabled = false;
                    break;
            }
        }
         
        private void btnPrintDiff_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (CheckAllArraysContainInfo() == true)
                {
                    CustomerDetail.lblHelperToDisplayMessage.Text = "Please wait while generating configuration reports for current customer.";
                    // generates the configuration files according to which the global arrays are populated with string data.
                    CustomerDetail.generateAddrReportsDifference(CompareFiles.strFirstCustomerConfiguration, CompareFiles.strSecondCustomerConfiguration);
                }
                else
                {
                    MessageBox.Show("No Differences In the Configuration.", "FS-Tools",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception caught_exc1)
            {
                string ExceptionString = caught_exc1.StackTrace;
                CustomerDetail.lblHelperToDisplayMessage.Text = string.Empty;
                MessageBox.Show(caught_exc1.Message, "FS-Tools",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }
        
        /// <summary>
        /// this function checks whether all arrays are populated with some valid string data.
        /// and returns true if at least one of arrays contain content.
        /// </summary>
        /// <returns></returns>
        private bool CheckAllArraysContainInfo()
        {
            if (udtArrayistEvents.Count == 0 && udtArrayListDetectors.Count == 0 && udtArrayListModules.Count == 0
                && udtArrayListSystemInfo.Count == 0 && udtArrayListZones.Count == 0)
            { return false; }
            else
            { return true; }
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
