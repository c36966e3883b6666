namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class frmANNRelay
    {
        private void InitializeComponent()
        {
            this.gbxAnnRelayGrid = new System.Windows.Forms.GroupBox();
            this.GridAnnRelay = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.ColAnnRelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColAnnRelayOption = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.panAnnRelay = new System.Windows.Forms.Panel();
            this.panLED = new System.Windows.Forms.Panel();
            this.panIO = new System.Windows.Forms.Panel();
            this.gbxANNIO = new System.Windows.Forms.GroupBox();
            this.gbxANNLED = new System.Windows.Forms.GroupBox();
            this.radPoint31_50 = new System.Windows.Forms.RadioButton();
            this.radPoint1_30 = new System.Windows.Forms.RadioButton();
            this.radZone0_19 = new System.Windows.Forms.RadioButton();
            this.radZone11_19 = new System.Windows.Forms.RadioButton();
            this.radZone0_10 = new System.Windows.Forms.RadioButton();
            this.panAnnLedV4 = new System.Windows.Forms.Panel();
            this.gbxANNAlarmTSV4 = new System.Windows.Forms.GroupBox();
            this.radPoint1_10ATS = new System.Windows.Forms.RadioButton();
            this.radPoint11_20ATS = new System.Windows.Forms.RadioButton();
            this.radPoint21_30ATS = new System.Windows.Forms.RadioButton();
            this.radPoint51_59ATS = new System.Windows.Forms.RadioButton();
            this.radZone1_9ATS = new System.Windows.Forms.RadioButton();
            this.radZone60_69ATS = new System.Windows.Forms.RadioButton();
            this.radZone50_59ATS = new System.Windows.Forms.RadioButton();
            this.radZone40_49ATS = new System.Windows.Forms.RadioButton();
            this.radZone20_29ATS = new System.Windows.Forms.RadioButton();
            this.radZone10_19ATS = new System.Windows.Forms.RadioButton();
            this.radZone70_79ATS = new System.Windows.Forms.RadioButton();
            this.radZone80_89ATS = new System.Windows.Forms.RadioButton();
            this.radZone90_99ATS = new System.Windows.Forms.RadioButton();
            this.radPoint41_50ATS = new System.Windows.Forms.RadioButton();
            this.radZone30_39ATS = new System.Windows.Forms.RadioButton();
            this.radPoint31_40ATS = new System.Windows.Forms.RadioButton();
            this.radPoint121_150V4 = new System.Windows.Forms.RadioButton();
            this.radZone90_99AV4 = new System.Windows.Forms.RadioButton();
            this.radPoint91_120V4 = new System.Windows.Forms.RadioButton();
            this.radPoint31_60V4 = new System.Windows.Forms.RadioButton();
            this.radPoint61_90V4 = new System.Windows.Forms.RadioButton();
            this.radPoint151_159V4 = new System.Windows.Forms.RadioButton();
            this.radZone0_29AV4 = new System.Windows.Forms.RadioButton();
            this.radZone60_89AV4 = new System.Windows.Forms.RadioButton();
            this.radZone30_59AV4 = new System.Windows.Forms.RadioButton();
            this.radPoint1_30V4 = new System.Windows.Forms.RadioButton();
            this.gbxSLCLoop = new System.Windows.Forms.GroupBox();
            this.radSLC2 = new System.Windows.Forms.RadioButton();
            this.radSLC1 = new System.Windows.Forms.RadioButton();
            this.panANNIOV4 = new System.Windows.Forms.Panel();
            this.gbxANNIOV4 = new System.Windows.Forms.GroupBox();
            this.radSLC3 = new System.Windows.Forms.RadioButton();
            this.panANNIO1000 = new System.Windows.Forms.Panel();
            this.gbxANNIO1000 = new System.Windows.Forms.GroupBox();
            this.radANNIoZone100_129v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone130_159v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone160_189v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone190_219v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone220_249v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone250_255v4 = new System.Windows.Forms.RadioButton();
            this.radZone100_109ATS = new System.Windows.Forms.RadioButton();
            this.radZone110_119ATS = new System.Windows.Forms.RadioButton();
            this.radZone120_129ATS = new System.Windows.Forms.RadioButton();
            this.radZone130_139ATS = new System.Windows.Forms.RadioButton();
            this.radZone140_149ATS = new System.Windows.Forms.RadioButton();
            this.radZone150_159ATS = new System.Windows.Forms.RadioButton();
            this.radZone160_169ATS = new System.Windows.Forms.RadioButton();
            this.radZone170_179ATS = new System.Windows.Forms.RadioButton();
            this.radZone180_189ATS = new System.Windows.Forms.RadioButton();
            this.radZone190_199ATS = new System.Windows.Forms.RadioButton();
            this.radZone200_209ATS = new System.Windows.Forms.RadioButton();
            this.radZone210_219ATS = new System.Windows.Forms.RadioButton();
            this.radZone220_229ATS = new System.Windows.Forms.RadioButton();
            this.radZone230_239ATS = new System.Windows.Forms.RadioButton();
            this.radZone240_249ATS = new System.Windows.Forms.RadioButton();
            this.radZone250_255ATS = new System.Windows.Forms.RadioButton();
            this.radZone90_119AV4 = new System.Windows.Forms.RadioButton();
            this.radZone120_149AV4 = new System.Windows.Forms.RadioButton();
            this.radZone150_179AV4 = new System.Windows.Forms.RadioButton();
            this.radZone180_209AV4 = new System.Windows.Forms.RadioButton();
            this.radZone210_239AV4 = new System.Windows.Forms.RadioButton();
            this.radZone240_255AV4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone30_69v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone0_29v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint31_70v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint151_159v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint111_150v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint71_110v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoPoint1_30v4 = new System.Windows.Forms.RadioButton();
            this.radANNIoZone70_99v4 = new System.Windows.Forms.RadioButton();
            this.gbxANNIOSLC = new System.Windows.Forms.GroupBox();
            this.radSLC2ANNIO = new System.Windows.Forms.RadioButton();
            this.radSLC3ANNIO = new System.Windows.Forms.RadioButton();
            this.radSLC1ANNIO = new System.Windows.Forms.RadioButton();
            this.gbxPointType = new System.Windows.Forms.GroupBox();
            this.radModule = new System.Windows.Forms.RadioButton();
            this.radDetector = new System.Windows.Forms.RadioButton();
            this.gbxPointType_IO = new System.Windows.Forms.GroupBox();
            this.radModuleAnnIO = new System.Windows.Forms.RadioButton();
            this.radDetectorAnnIO = new System.Windows.Forms.RadioButton();
            this.rad141_150_ATS = new System.Windows.Forms.RadioButton();
            this.rad131_140_ATS = new System.Windows.Forms.RadioButton();
            this.rad121_130_ATS = new System.Windows.Forms.RadioButton();
            this.rad151_159_ATS = new System.Windows.Forms.RadioButton();
            this.rad101_110_ATS = new System.Windows.Forms.RadioButton();
            this.rad_91_100_ATS = new System.Windows.Forms.RadioButton();
            this.rad_71_80_ATS = new System.Windows.Forms.RadioButton();
            this.rad_81_90_ATS = new System.Windows.Forms.RadioButton();
            this.rad111_120_ATS = new System.Windows.Forms.RadioButton();
            this.radPoint_61_70_ATS = new System.Windows.Forms.RadioButton();
            this.btnSaveAndExit = new System.Windows.Forms.Button();
            this.radZone30_49 = new System.Windows.Forms.RadioButton();
            this.radZone30inAlarm = new System.Windows.Forms.RadioButton();
            this.radZoneInAlarm = new System.Windows.Forms.RadioButton();
            this.radPoint31_50InAlarm = new System.Windows.Forms.RadioButton();
            this.radPoint1_30InAlarm = new System.Windows.Forms.RadioButton();
            this.radPoint41_50 = new System.Windows.Forms.RadioButton();
            this.radPoint31_40 = new System.Windows.Forms.RadioButton();
            this.radPoint21_30 = new System.Windows.Forms.RadioButton();
            this.radPoint11_20 = new System.Windows.Forms.RadioButton();
            this.radPoint1_10 = new System.Windows.Forms.RadioButton();
            this.radZone40_49 = new System.Windows.Forms.RadioButton();
            this.radZone31_39 = new System.Windows.Forms.RadioButton();
            this.radZone21_29 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // gbxAnnRelayGrid
            // 
            this.gbxAnnRelayGrid.Name = "gbxAnnRelayGrid";
            this.gbxAnnRelayGrid.Location = new System.Drawing.Point(8, 0);
            this.gbxAnnRelayGrid.Size = new System.Drawing.Size(288, 284);
            this.gbxAnnRelayGrid.Text = "";
            this.panAnnRelay.Controls.Add(this.gbxAnnRelayGrid);
            // 
            // GridAnnRelay
            // 
            this.GridAnnRelay.Name = "GridAnnRelay";
            this.GridAnnRelay.AllowUserToAddRows = false;
            this.GridAnnRelay.BindingContext = new System.Windows.Forms.BindingContext();
            this.GridAnnRelay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.ColAnnRelay, this.ColAnnRelayOption});
            this.GridAnnRelay.Location = new System.Drawing.Point(8, 18);
            this.GridAnnRelay.Size = new System.Drawing.Size(272, 256);
            this.GridAnnRelay.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.GridAnnRelay_DataError);
            this.gbxAnnRelayGrid.Controls.Add(this.GridAnnRelay);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Location = new System.Drawing.Point(10, 10);
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // 
            // ColAnnRelay
            // 
            this.ColAnnRelay.HeaderText = "Ann Relay";
            this.ColAnnRelay.Name = "ColAnnRelay";
            // 
            // ColAnnRelayOption
            // 
            this.ColAnnRelayOption.HeaderText = "Ann Relay Option";
            this.ColAnnRelayOption.Name = "ColAnnRelayOption";
            // 
            // panAnnRelay
            // 
            this.panAnnRelay.Name = "panAnnRelay";
            this.panAnnRelay.Location = new System.Drawing.Point(0, 0);
            this.panAnnRelay.Size = new System.Drawing.Size(304, 286);
            this.Controls.Add(this.panAnnRelay);
            // 
            // panLED
            // 
            this.panLED.Name = "panLED";
            this.panLED.Location = new System.Drawing.Point(10, 307);
            this.panLED.Size = new System.Drawing.Size(370, 364);
            this.Controls.Add(this.panLED);
            // 
            // panIO
            // 
            this.panIO.Name = "panIO";
            this.panIO.Location = new System.Drawing.Point(10, 675);
            this.panIO.Size = new System.Drawing.Size(330, 164);
            this.Controls.Add(this.panIO);
            // 
            // gbxANNIO
            // 
            this.gbxANNIO.Name = "gbxANNIO";
            this.gbxANNIO.Location = new System.Drawing.Point(8, 20);
            this.gbxANNIO.Size = new System.Drawing.Size(300, 130);
            this.gbxANNIO.Text = "ANNIO";
            this.panIO.Controls.Add(this.gbxANNIO);
            // 
            // gbxANNLED
            // 
            this.gbxANNLED.Name = "gbxANNLED";
            this.gbxANNLED.Location = new System.Drawing.Point(8, 20);
            this.gbxANNLED.Size = new System.Drawing.Size(340, 330);
            this.gbxANNLED.Text = "ANNLED";
            this.panLED.Controls.Add(this.gbxANNLED);
            // 
            // radPoint31_50
            // 
            this.radPoint31_50.Name = "radPoint31_50";
            this.radPoint31_50.Location = new System.Drawing.Point(8, 20);
            this.radPoint31_50.Size = new System.Drawing.Size(150, 21);
            this.radPoint31_50.Text = "Point31 50";
            this.gbxANNIO.Controls.Add(this.radPoint31_50);
            // 
            // radPoint1_30
            // 
            this.radPoint1_30.Name = "radPoint1_30";
            this.radPoint1_30.Location = new System.Drawing.Point(8, 45);
            this.radPoint1_30.Size = new System.Drawing.Size(150, 21);
            this.radPoint1_30.Text = "Point1 30";
            this.gbxANNIO.Controls.Add(this.radPoint1_30);
            // 
            // radZone0_19
            // 
            this.radZone0_19.Name = "radZone0_19";
            this.radZone0_19.Location = new System.Drawing.Point(8, 70);
            this.radZone0_19.Size = new System.Drawing.Size(150, 21);
            this.radZone0_19.Text = "Zone0 19";
            this.radZone0_19.CheckedChanged += new System.EventHandler(this.radZone0_19_CheckedChanged);
            this.gbxANNIO.Controls.Add(this.radZone0_19);
            // 
            // radZone11_19
            // 
            this.radZone11_19.Name = "radZone11_19";
            this.radZone11_19.Location = new System.Drawing.Point(8, 20);
            this.radZone11_19.Size = new System.Drawing.Size(150, 21);
            this.radZone11_19.Text = "Zone11 19";
            this.gbxANNLED.Controls.Add(this.radZone11_19);
            // 
            // radZone0_10
            // 
            this.radZone0_10.Name = "radZone0_10";
            this.radZone0_10.Location = new System.Drawing.Point(8, 45);
            this.radZone0_10.Size = new System.Drawing.Size(150, 21);
            this.radZone0_10.Text = "Zone0 10";
            this.gbxANNLED.Controls.Add(this.radZone0_10);
            // 
            // panAnnLedV4
            // 
            this.panAnnLedV4.Name = "panAnnLedV4";
            this.panAnnLedV4.Location = new System.Drawing.Point(630, 10);
            this.panAnnLedV4.Size = new System.Drawing.Size(850, 1032);
            this.Controls.Add(this.panAnnLedV4);
            // 
            // gbxANNAlarmTSV4
            // 
            this.gbxANNAlarmTSV4.Name = "gbxANNAlarmTSV4";
            this.gbxANNAlarmTSV4.Location = new System.Drawing.Point(8, 20);
            this.gbxANNAlarmTSV4.Size = new System.Drawing.Size(820, 330);
            this.gbxANNAlarmTSV4.Text = "ANNAlarm TSV4";
            this.panAnnLedV4.Controls.Add(this.gbxANNAlarmTSV4);
            // 
            // radPoint1_10ATS
            // 
            this.radPoint1_10ATS.Name = "radPoint1_10ATS";
            this.radPoint1_10ATS.Location = new System.Drawing.Point(8, 20);
            this.radPoint1_10ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint1_10ATS.Text = "Point1 10 ATS";
            this.radPoint1_10ATS.CheckedChanged += new System.EventHandler(this.radPoint1_10ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint1_10ATS);
            // 
            // radPoint11_20ATS
            // 
            this.radPoint11_20ATS.Name = "radPoint11_20ATS";
            this.radPoint11_20ATS.Location = new System.Drawing.Point(8, 45);
            this.radPoint11_20ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint11_20ATS.Text = "Point11 20 ATS";
            this.radPoint11_20ATS.CheckedChanged += new System.EventHandler(this.radPoint11_20ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint11_20ATS);
            // 
            // radPoint21_30ATS
            // 
            this.radPoint21_30ATS.Name = "radPoint21_30ATS";
            this.radPoint21_30ATS.Location = new System.Drawing.Point(8, 70);
            this.radPoint21_30ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint21_30ATS.Text = "Point21 30 ATS";
            this.radPoint21_30ATS.CheckedChanged += new System.EventHandler(this.radPoint21_30ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint21_30ATS);
            // 
            // radPoint51_59ATS
            // 
            this.radPoint51_59ATS.Name = "radPoint51_59ATS";
            this.radPoint51_59ATS.Location = new System.Drawing.Point(8, 95);
            this.radPoint51_59ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint51_59ATS.Text = "Point51 59 ATS";
            this.radPoint51_59ATS.CheckedChanged += new System.EventHandler(this.radPoint51_59ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint51_59ATS);
            // 
            // radZone1_9ATS
            // 
            this.radZone1_9ATS.Name = "radZone1_9ATS";
            this.radZone1_9ATS.Location = new System.Drawing.Point(8, 120);
            this.radZone1_9ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone1_9ATS.Text = "Zone1 9 ATS";
            this.radZone1_9ATS.CheckedChanged += new System.EventHandler(this.radZone1_9ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone1_9ATS);
            // 
            // radZone60_69ATS
            // 
            this.radZone60_69ATS.Name = "radZone60_69ATS";
            this.radZone60_69ATS.Location = new System.Drawing.Point(8, 145);
            this.radZone60_69ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone60_69ATS.Text = "Zone60 69 ATS";
            this.radZone60_69ATS.CheckedChanged += new System.EventHandler(this.radZone60_69ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone60_69ATS);
            // 
            // radZone50_59ATS
            // 
            this.radZone50_59ATS.Name = "radZone50_59ATS";
            this.radZone50_59ATS.Location = new System.Drawing.Point(8, 170);
            this.radZone50_59ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone50_59ATS.Text = "Zone50 59 ATS";
            this.radZone50_59ATS.CheckedChanged += new System.EventHandler(this.radZone50_59ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone50_59ATS);
            // 
            // radZone40_49ATS
            // 
            this.radZone40_49ATS.Name = "radZone40_49ATS";
            this.radZone40_49ATS.Location = new System.Drawing.Point(8, 195);
            this.radZone40_49ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone40_49ATS.Text = "Zone40 49 ATS";
            this.radZone40_49ATS.CheckedChanged += new System.EventHandler(this.radZone40_49ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone40_49ATS);
            // 
            // radZone20_29ATS
            // 
            this.radZone20_29ATS.Name = "radZone20_29ATS";
            this.radZone20_29ATS.Location = new System.Drawing.Point(8, 220);
            this.radZone20_29ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone20_29ATS.Text = "Zone20 29 ATS";
            this.radZone20_29ATS.CheckedChanged += new System.EventHandler(this.radZone20_29ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone20_29ATS);
            // 
            // radZone10_19ATS
            // 
            this.radZone10_19ATS.Name = "radZone10_19ATS";
            this.radZone10_19ATS.Location = new System.Drawing.Point(8, 245);
            this.radZone10_19ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone10_19ATS.Text = "Zone10 19 ATS";
            this.radZone10_19ATS.CheckedChanged += new System.EventHandler(this.radZone10_19ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone10_19ATS);
            // 
            // radZone70_79ATS
            // 
            this.radZone70_79ATS.Name = "radZone70_79ATS";
            this.radZone70_79ATS.Location = new System.Drawing.Point(8, 270);
            this.radZone70_79ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone70_79ATS.Text = "Zone70 79 ATS";
            this.radZone70_79ATS.CheckedChanged += new System.EventHandler(this.radZone70_79ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone70_79ATS);
            // 
            // radZone80_89ATS
            // 
            this.radZone80_89ATS.Name = "radZone80_89ATS";
            this.radZone80_89ATS.Location = new System.Drawing.Point(8, 295);
            this.radZone80_89ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone80_89ATS.Text = "Zone80 89 ATS";
            this.radZone80_89ATS.CheckedChanged += new System.EventHandler(this.radZone80_89ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone80_89ATS);
            // 
            // radZone90_99ATS
            // 
            this.radZone90_99ATS.Name = "radZone90_99ATS";
            this.radZone90_99ATS.Location = new System.Drawing.Point(168, 20);
            this.radZone90_99ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone90_99ATS.Text = "Zone90 99 ATS";
            this.radZone90_99ATS.CheckedChanged += new System.EventHandler(this.radZone90_99ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone90_99ATS);
            // 
            // radPoint41_50ATS
            // 
            this.radPoint41_50ATS.Name = "radPoint41_50ATS";
            this.radPoint41_50ATS.Location = new System.Drawing.Point(168, 45);
            this.radPoint41_50ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint41_50ATS.Text = "Point41 50 ATS";
            this.radPoint41_50ATS.CheckedChanged += new System.EventHandler(this.radPoint41_50ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint41_50ATS);
            // 
            // radZone30_39ATS
            // 
            this.radZone30_39ATS.Name = "radZone30_39ATS";
            this.radZone30_39ATS.Location = new System.Drawing.Point(168, 70);
            this.radZone30_39ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone30_39ATS.Text = "Zone30 39 ATS";
            this.radZone30_39ATS.CheckedChanged += new System.EventHandler(this.radZone30_39ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone30_39ATS);
            // 
            // radPoint31_40ATS
            // 
            this.radPoint31_40ATS.Name = "radPoint31_40ATS";
            this.radPoint31_40ATS.Location = new System.Drawing.Point(168, 95);
            this.radPoint31_40ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint31_40ATS.Text = "Point31 40 ATS";
            this.radPoint31_40ATS.CheckedChanged += new System.EventHandler(this.radPoint31_40ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint31_40ATS);
            // 
            // radPoint121_150V4
            // 
            this.radPoint121_150V4.Name = "radPoint121_150V4";
            this.radPoint121_150V4.Location = new System.Drawing.Point(168, 120);
            this.radPoint121_150V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint121_150V4.Text = "Point121 150 V4";
            this.radPoint121_150V4.CheckedChanged += new System.EventHandler(this.radPoint121_150V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint121_150V4);
            // 
            // radZone90_99AV4
            // 
            this.radZone90_99AV4.Name = "radZone90_99AV4";
            this.radZone90_99AV4.Location = new System.Drawing.Point(168, 145);
            this.radZone90_99AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone90_99AV4.Text = "Zone90 99 AV4";
            this.radZone90_99AV4.CheckedChanged += new System.EventHandler(this.radZone90_99AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone90_99AV4);
            // 
            // radPoint91_120V4
            // 
            this.radPoint91_120V4.Name = "radPoint91_120V4";
            this.radPoint91_120V4.Location = new System.Drawing.Point(168, 170);
            this.radPoint91_120V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint91_120V4.Text = "Point91 120 V4";
            this.radPoint91_120V4.CheckedChanged += new System.EventHandler(this.radPoint91_120V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint91_120V4);
            // 
            // radPoint31_60V4
            // 
            this.radPoint31_60V4.Name = "radPoint31_60V4";
            this.radPoint31_60V4.Location = new System.Drawing.Point(168, 195);
            this.radPoint31_60V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint31_60V4.Text = "Point31 60 V4";
            this.radPoint31_60V4.CheckedChanged += new System.EventHandler(this.radPoint31_60V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint31_60V4);
            // 
            // radPoint61_90V4
            // 
            this.radPoint61_90V4.Name = "radPoint61_90V4";
            this.radPoint61_90V4.Location = new System.Drawing.Point(168, 220);
            this.radPoint61_90V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint61_90V4.Text = "Point61 90 V4";
            this.radPoint61_90V4.CheckedChanged += new System.EventHandler(this.radPoint61_90V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint61_90V4);
            // 
            // radPoint151_159V4
            // 
            this.radPoint151_159V4.Name = "radPoint151_159V4";
            this.radPoint151_159V4.Location = new System.Drawing.Point(168, 245);
            this.radPoint151_159V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint151_159V4.Text = "Point151 159 V4";
            this.radPoint151_159V4.CheckedChanged += new System.EventHandler(this.radPoint151_159V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint151_159V4);
            // 
            // radZone0_29AV4
            // 
            this.radZone0_29AV4.Name = "radZone0_29AV4";
            this.radZone0_29AV4.Location = new System.Drawing.Point(168, 270);
            this.radZone0_29AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone0_29AV4.Text = "Zone0 29 AV4";
            this.radZone0_29AV4.CheckedChanged += new System.EventHandler(this.radZone0_29AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone0_29AV4);
            // 
            // radZone60_89AV4
            // 
            this.radZone60_89AV4.Name = "radZone60_89AV4";
            this.radZone60_89AV4.Location = new System.Drawing.Point(168, 295);
            this.radZone60_89AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone60_89AV4.Text = "Zone60 89 AV4";
            this.radZone60_89AV4.CheckedChanged += new System.EventHandler(this.radZone60_89AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone60_89AV4);
            // 
            // radZone30_59AV4
            // 
            this.radZone30_59AV4.Name = "radZone30_59AV4";
            this.radZone30_59AV4.Location = new System.Drawing.Point(328, 20);
            this.radZone30_59AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone30_59AV4.Text = "Zone30 59 AV4";
            this.radZone30_59AV4.CheckedChanged += new System.EventHandler(this.radZone30_59AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone30_59AV4);
            // 
            // radPoint1_30V4
            // 
            this.radPoint1_30V4.Name = "radPoint1_30V4";
            this.radPoint1_30V4.Location = new System.Drawing.Point(328, 45);
            this.radPoint1_30V4.Size = new System.Drawing.Size(150, 21);
            this.radPoint1_30V4.Text = "Point1 30 V4";
            this.radPoint1_30V4.CheckedChanged += new System.EventHandler(this.radPoint1_30V4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint1_30V4);
            // 
            // gbxSLCLoop
            // 
            this.gbxSLCLoop.Name = "gbxSLCLoop";
            this.gbxSLCLoop.Location = new System.Drawing.Point(8, 354);
            this.gbxSLCLoop.Size = new System.Drawing.Size(300, 105);
            this.gbxSLCLoop.Text = "SLCLoop";
            this.gbxSLCLoop.Enter += new System.EventHandler(this.gbxSLCLoop_Enter);
            this.panAnnLedV4.Controls.Add(this.gbxSLCLoop);
            // 
            // radSLC2
            // 
            this.radSLC2.Name = "radSLC2";
            this.radSLC2.Location = new System.Drawing.Point(8, 20);
            this.radSLC2.Size = new System.Drawing.Size(150, 21);
            this.radSLC2.Text = "SLC2";
            this.gbxSLCLoop.Controls.Add(this.radSLC2);
            // 
            // radSLC1
            // 
            this.radSLC1.Name = "radSLC1";
            this.radSLC1.Location = new System.Drawing.Point(8, 45);
            this.radSLC1.Size = new System.Drawing.Size(150, 21);
            this.radSLC1.Text = "SLC1";
            this.gbxSLCLoop.Controls.Add(this.radSLC1);
            // 
            // panANNIOV4
            // 
            this.panANNIOV4.Name = "panANNIOV4";
            this.panANNIOV4.Location = new System.Drawing.Point(1250, 10);
            this.panANNIOV4.Size = new System.Drawing.Size(370, 1032);
            this.Controls.Add(this.panANNIOV4);
            // 
            // gbxANNIOV4
            // 
            this.gbxANNIOV4.Name = "gbxANNIOV4";
            this.gbxANNIOV4.Location = new System.Drawing.Point(8, 20);
            this.gbxANNIOV4.Size = new System.Drawing.Size(340, 330);
            this.gbxANNIOV4.Text = "ANNIOV4";
            this.panANNIOV4.Controls.Add(this.gbxANNIOV4);
            // 
            // radSLC3
            // 
            this.radSLC3.Name = "radSLC3";
            this.radSLC3.Location = new System.Drawing.Point(8, 70);
            this.radSLC3.Size = new System.Drawing.Size(150, 21);
            this.radSLC3.Text = "SLC3";
            this.gbxSLCLoop.Controls.Add(this.radSLC3);
            // 
            // panANNIO1000
            // 
            this.panANNIO1000.Name = "panANNIO1000";
            this.panANNIO1000.Location = new System.Drawing.Point(1870, 10);
            this.panANNIO1000.Size = new System.Drawing.Size(330, 134);
            this.Controls.Add(this.panANNIO1000);
            // 
            // gbxANNIO1000
            // 
            this.gbxANNIO1000.Name = "gbxANNIO1000";
            this.gbxANNIO1000.Location = new System.Drawing.Point(8, 20);
            this.gbxANNIO1000.Size = new System.Drawing.Size(300, 100);
            this.gbxANNIO1000.Text = "ANNIO1000";
            this.panANNIO1000.Controls.Add(this.gbxANNIO1000);
            // 
            // radANNIoZone100_129v4
            // 
            this.radANNIoZone100_129v4.Name = "radANNIoZone100_129v4";
            this.radANNIoZone100_129v4.Location = new System.Drawing.Point(8, 20);
            this.radANNIoZone100_129v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone100_129v4.Text = "ANNIo Zone100 129v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone100_129v4);
            // 
            // radANNIoZone130_159v4
            // 
            this.radANNIoZone130_159v4.Name = "radANNIoZone130_159v4";
            this.radANNIoZone130_159v4.Location = new System.Drawing.Point(8, 45);
            this.radANNIoZone130_159v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone130_159v4.Text = "ANNIo Zone130 159v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone130_159v4);
            // 
            // radANNIoZone160_189v4
            // 
            this.radANNIoZone160_189v4.Name = "radANNIoZone160_189v4";
            this.radANNIoZone160_189v4.Location = new System.Drawing.Point(8, 70);
            this.radANNIoZone160_189v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone160_189v4.Text = "ANNIo Zone160 189v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone160_189v4);
            // 
            // radANNIoZone190_219v4
            // 
            this.radANNIoZone190_219v4.Name = "radANNIoZone190_219v4";
            this.radANNIoZone190_219v4.Location = new System.Drawing.Point(8, 95);
            this.radANNIoZone190_219v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone190_219v4.Text = "ANNIo Zone190 219v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone190_219v4);
            // 
            // radANNIoZone220_249v4
            // 
            this.radANNIoZone220_249v4.Name = "radANNIoZone220_249v4";
            this.radANNIoZone220_249v4.Location = new System.Drawing.Point(8, 120);
            this.radANNIoZone220_249v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone220_249v4.Text = "ANNIo Zone220 249v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone220_249v4);
            // 
            // radANNIoZone250_255v4
            // 
            this.radANNIoZone250_255v4.Name = "radANNIoZone250_255v4";
            this.radANNIoZone250_255v4.Location = new System.Drawing.Point(8, 145);
            this.radANNIoZone250_255v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone250_255v4.Text = "ANNIo Zone250 255v4";
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone250_255v4);
            // 
            // radZone100_109ATS
            // 
            this.radZone100_109ATS.Name = "radZone100_109ATS";
            this.radZone100_109ATS.Location = new System.Drawing.Point(328, 70);
            this.radZone100_109ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone100_109ATS.Text = "Zone100 109 ATS";
            this.radZone100_109ATS.CheckedChanged += new System.EventHandler(this.radZone100_109ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone100_109ATS);
            // 
            // radZone110_119ATS
            // 
            this.radZone110_119ATS.Name = "radZone110_119ATS";
            this.radZone110_119ATS.Location = new System.Drawing.Point(328, 95);
            this.radZone110_119ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone110_119ATS.Text = "Zone110 119 ATS";
            this.radZone110_119ATS.CheckedChanged += new System.EventHandler(this.radZone110_119ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone110_119ATS);
            // 
            // radZone120_129ATS
            // 
            this.radZone120_129ATS.Name = "radZone120_129ATS";
            this.radZone120_129ATS.Location = new System.Drawing.Point(328, 120);
            this.radZone120_129ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone120_129ATS.Text = "Zone120 129 ATS";
            this.radZone120_129ATS.CheckedChanged += new System.EventHandler(this.radZone120_129ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone120_129ATS);
            // 
            // radZone130_139ATS
            // 
            this.radZone130_139ATS.Name = "radZone130_139ATS";
            this.radZone130_139ATS.Location = new System.Drawing.Point(328, 145);
            this.radZone130_139ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone130_139ATS.Text = "Zone130 139 ATS";
            this.radZone130_139ATS.CheckedChanged += new System.EventHandler(this.radZone130_139ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone130_139ATS);
            // 
            // radZone140_149ATS
            // 
            this.radZone140_149ATS.Name = "radZone140_149ATS";
            this.radZone140_149ATS.Location = new System.Drawing.Point(328, 170);
            this.radZone140_149ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone140_149ATS.Text = "Zone140 149 ATS";
            this.radZone140_149ATS.CheckedChanged += new System.EventHandler(this.radZone140_149ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone140_149ATS);
            // 
            // radZone150_159ATS
            // 
            this.radZone150_159ATS.Name = "radZone150_159ATS";
            this.radZone150_159ATS.Location = new System.Drawing.Point(328, 195);
            this.radZone150_159ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone150_159ATS.Text = "Zone150 159 ATS";
            this.radZone150_159ATS.CheckedChanged += new System.EventHandler(this.radZone150_159ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone150_159ATS);
            // 
            // radZone160_169ATS
            // 
            this.radZone160_169ATS.Name = "radZone160_169ATS";
            this.radZone160_169ATS.Location = new System.Drawing.Point(328, 220);
            this.radZone160_169ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone160_169ATS.Text = "Zone160 169 ATS";
            this.radZone160_169ATS.CheckedChanged += new System.EventHandler(this.radZone160_169ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone160_169ATS);
            // 
            // radZone170_179ATS
            // 
            this.radZone170_179ATS.Name = "radZone170_179ATS";
            this.radZone170_179ATS.Location = new System.Drawing.Point(328, 245);
            this.radZone170_179ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone170_179ATS.Text = "Zone170 179 ATS";
            this.radZone170_179ATS.CheckedChanged += new System.EventHandler(this.radZone170_179ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone170_179ATS);
            // 
            // radZone180_189ATS
            // 
            this.radZone180_189ATS.Name = "radZone180_189ATS";
            this.radZone180_189ATS.Location = new System.Drawing.Point(328, 270);
            this.radZone180_189ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone180_189ATS.Text = "Zone180 189 ATS";
            this.radZone180_189ATS.CheckedChanged += new System.EventHandler(this.radZone180_189ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone180_189ATS);
            // 
            // radZone190_199ATS
            // 
            this.radZone190_199ATS.Name = "radZone190_199ATS";
            this.radZone190_199ATS.Location = new System.Drawing.Point(328, 295);
            this.radZone190_199ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone190_199ATS.Text = "Zone190 199 ATS";
            this.radZone190_199ATS.CheckedChanged += new System.EventHandler(this.radZone190_199ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone190_199ATS);
            // 
            // radZone200_209ATS
            // 
            this.radZone200_209ATS.Name = "radZone200_209ATS";
            this.radZone200_209ATS.Location = new System.Drawing.Point(488, 20);
            this.radZone200_209ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone200_209ATS.Text = "Zone200 209 ATS";
            this.radZone200_209ATS.CheckedChanged += new System.EventHandler(this.radZone200_209ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone200_209ATS);
            // 
            // radZone210_219ATS
            // 
            this.radZone210_219ATS.Name = "radZone210_219ATS";
            this.radZone210_219ATS.Location = new System.Drawing.Point(488, 45);
            this.radZone210_219ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone210_219ATS.Text = "Zone210 219 ATS";
            this.radZone210_219ATS.CheckedChanged += new System.EventHandler(this.radZone210_219ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone210_219ATS);
            // 
            // radZone220_229ATS
            // 
            this.radZone220_229ATS.Name = "radZone220_229ATS";
            this.radZone220_229ATS.Location = new System.Drawing.Point(488, 70);
            this.radZone220_229ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone220_229ATS.Text = "Zone220 229 ATS";
            this.radZone220_229ATS.CheckedChanged += new System.EventHandler(this.radZone220_229ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone220_229ATS);
            // 
            // radZone230_239ATS
            // 
            this.radZone230_239ATS.Name = "radZone230_239ATS";
            this.radZone230_239ATS.Location = new System.Drawing.Point(488, 95);
            this.radZone230_239ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone230_239ATS.Text = "Zone230 239 ATS";
            this.radZone230_239ATS.CheckedChanged += new System.EventHandler(this.radZone230_239ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone230_239ATS);
            // 
            // radZone240_249ATS
            // 
            this.radZone240_249ATS.Name = "radZone240_249ATS";
            this.radZone240_249ATS.Location = new System.Drawing.Point(488, 120);
            this.radZone240_249ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone240_249ATS.Text = "Zone240 249 ATS";
            this.radZone240_249ATS.CheckedChanged += new System.EventHandler(this.radZone240_249ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone240_249ATS);
            // 
            // radZone250_255ATS
            // 
            this.radZone250_255ATS.Name = "radZone250_255ATS";
            this.radZone250_255ATS.Location = new System.Drawing.Point(488, 145);
            this.radZone250_255ATS.Size = new System.Drawing.Size(150, 21);
            this.radZone250_255ATS.Text = "Zone250 255 ATS";
            this.radZone250_255ATS.CheckedChanged += new System.EventHandler(this.radZone250_255ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone250_255ATS);
            // 
            // radZone90_119AV4
            // 
            this.radZone90_119AV4.Name = "radZone90_119AV4";
            this.radZone90_119AV4.Location = new System.Drawing.Point(488, 170);
            this.radZone90_119AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone90_119AV4.Text = "Zone90 119 AV4";
            this.radZone90_119AV4.CheckedChanged += new System.EventHandler(this.radZone90_119AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone90_119AV4);
            // 
            // radZone120_149AV4
            // 
            this.radZone120_149AV4.Name = "radZone120_149AV4";
            this.radZone120_149AV4.Location = new System.Drawing.Point(488, 195);
            this.radZone120_149AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone120_149AV4.Text = "Zone120 149 AV4";
            this.radZone120_149AV4.CheckedChanged += new System.EventHandler(this.radZone120_149AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone120_149AV4);
            // 
            // radZone150_179AV4
            // 
            this.radZone150_179AV4.Name = "radZone150_179AV4";
            this.radZone150_179AV4.Location = new System.Drawing.Point(488, 220);
            this.radZone150_179AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone150_179AV4.Text = "Zone150 179 AV4";
            this.radZone150_179AV4.CheckedChanged += new System.EventHandler(this.radZone150_179AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone150_179AV4);
            // 
            // radZone180_209AV4
            // 
            this.radZone180_209AV4.Name = "radZone180_209AV4";
            this.radZone180_209AV4.Location = new System.Drawing.Point(488, 245);
            this.radZone180_209AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone180_209AV4.Text = "Zone180 209 AV4";
            this.radZone180_209AV4.CheckedChanged += new System.EventHandler(this.radZone180_209AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone180_209AV4);
            // 
            // radZone210_239AV4
            // 
            this.radZone210_239AV4.Name = "radZone210_239AV4";
            this.radZone210_239AV4.Location = new System.Drawing.Point(488, 270);
            this.radZone210_239AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone210_239AV4.Text = "Zone210 239 AV4";
            this.radZone210_239AV4.CheckedChanged += new System.EventHandler(this.radZone210_239AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone210_239AV4);
            // 
            // radZone240_255AV4
            // 
            this.radZone240_255AV4.Name = "radZone240_255AV4";
            this.radZone240_255AV4.Location = new System.Drawing.Point(488, 295);
            this.radZone240_255AV4.Size = new System.Drawing.Size(150, 21);
            this.radZone240_255AV4.Text = "Zone240 255 AV4";
            this.radZone240_255AV4.CheckedChanged += new System.EventHandler(this.radZone240_255AV4_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radZone240_255AV4);
            // 
            // radANNIoZone30_69v4
            // 
            this.radANNIoZone30_69v4.Name = "radANNIoZone30_69v4";
            this.radANNIoZone30_69v4.Location = new System.Drawing.Point(8, 170);
            this.radANNIoZone30_69v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone30_69v4.Text = "ANNIo Zone30 69v4";
            this.radANNIoZone30_69v4.CheckedChanged += new System.EventHandler(this.radANNIoZone30_69v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone30_69v4);
            // 
            // radANNIoZone0_29v4
            // 
            this.radANNIoZone0_29v4.Name = "radANNIoZone0_29v4";
            this.radANNIoZone0_29v4.Location = new System.Drawing.Point(8, 195);
            this.radANNIoZone0_29v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone0_29v4.Text = "ANNIo Zone0 29v4";
            this.radANNIoZone0_29v4.CheckedChanged += new System.EventHandler(this.radANNIoZone0_29v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone0_29v4);
            // 
            // radANNIoPoint31_70v4
            // 
            this.radANNIoPoint31_70v4.Name = "radANNIoPoint31_70v4";
            this.radANNIoPoint31_70v4.Location = new System.Drawing.Point(8, 220);
            this.radANNIoPoint31_70v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoPoint31_70v4.Text = "ANNIo Point31 70v4";
            this.radANNIoPoint31_70v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint31_70v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint31_70v4);
            // 
            // radANNIoPoint151_159v4
            // 
            this.radANNIoPoint151_159v4.Name = "radANNIoPoint151_159v4";
            this.radANNIoPoint151_159v4.Location = new System.Drawing.Point(8, 245);
            this.radANNIoPoint151_159v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoPoint151_159v4.Text = "ANNIo Point151 159v4";
            this.radANNIoPoint151_159v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint151_159v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint151_159v4);
            // 
            // radANNIoPoint111_150v4
            // 
            this.radANNIoPoint111_150v4.Name = "radANNIoPoint111_150v4";
            this.radANNIoPoint111_150v4.Location = new System.Drawing.Point(8, 270);
            this.radANNIoPoint111_150v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoPoint111_150v4.Text = "ANNIo Point111 150v4";
            this.radANNIoPoint111_150v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint111_150v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint111_150v4);
            // 
            // radANNIoPoint71_110v4
            // 
            this.radANNIoPoint71_110v4.Name = "radANNIoPoint71_110v4";
            this.radANNIoPoint71_110v4.Location = new System.Drawing.Point(8, 295);
            this.radANNIoPoint71_110v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoPoint71_110v4.Text = "ANNIo Point71 110v4";
            this.radANNIoPoint71_110v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint71_110v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint71_110v4);
            // 
            // radANNIoPoint1_30v4
            // 
            this.radANNIoPoint1_30v4.Name = "radANNIoPoint1_30v4";
            this.radANNIoPoint1_30v4.Location = new System.Drawing.Point(168, 20);
            this.radANNIoPoint1_30v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoPoint1_30v4.Text = "ANNIo Point1 30v4";
            this.radANNIoPoint1_30v4.CheckedChanged += new System.EventHandler(this.radANNIoPoint1_30v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoPoint1_30v4);
            // 
            // radANNIoZone70_99v4
            // 
            this.radANNIoZone70_99v4.Name = "radANNIoZone70_99v4";
            this.radANNIoZone70_99v4.Location = new System.Drawing.Point(168, 45);
            this.radANNIoZone70_99v4.Size = new System.Drawing.Size(150, 21);
            this.radANNIoZone70_99v4.Text = "ANNIo Zone70 99v4";
            this.radANNIoZone70_99v4.CheckedChanged += new System.EventHandler(this.radANNIoZone70_99v4_CheckedChanged);
            this.gbxANNIOV4.Controls.Add(this.radANNIoZone70_99v4);
            // 
            // gbxANNIOSLC
            // 
            this.gbxANNIOSLC.Name = "gbxANNIOSLC";
            this.gbxANNIOSLC.Location = new System.Drawing.Point(8, 354);
            this.gbxANNIOSLC.Size = new System.Drawing.Size(300, 105);
            this.gbxANNIOSLC.Text = "ANNIOSLC";
            this.panANNIOV4.Controls.Add(this.gbxANNIOSLC);
            // 
            // radSLC2ANNIO
            // 
            this.radSLC2ANNIO.Name = "radSLC2ANNIO";
            this.radSLC2ANNIO.Location = new System.Drawing.Point(8, 20);
            this.radSLC2ANNIO.Size = new System.Drawing.Size(150, 21);
            this.radSLC2ANNIO.Text = "SLC2 ANNIO";
            this.gbxANNIOSLC.Controls.Add(this.radSLC2ANNIO);
            // 
            // radSLC3ANNIO
            // 
            this.radSLC3ANNIO.Name = "radSLC3ANNIO";
            this.radSLC3ANNIO.Location = new System.Drawing.Point(8, 45);
            this.radSLC3ANNIO.Size = new System.Drawing.Size(150, 21);
            this.radSLC3ANNIO.Text = "SLC3 ANNIO";
            this.gbxANNIOSLC.Controls.Add(this.radSLC3ANNIO);
            // 
            // radSLC1ANNIO
            // 
            this.radSLC1ANNIO.Name = "radSLC1ANNIO";
            this.radSLC1ANNIO.Location = new System.Drawing.Point(8, 70);
            this.radSLC1ANNIO.Size = new System.Drawing.Size(150, 21);
            this.radSLC1ANNIO.Text = "SLC1 ANNIO";
            this.gbxANNIOSLC.Controls.Add(this.radSLC1ANNIO);
            // 
            // gbxPointType
            // 
            this.gbxPointType.Name = "gbxPointType";
            this.gbxPointType.Location = new System.Drawing.Point(8, 688);
            this.gbxPointType.Size = new System.Drawing.Size(300, 100);
            this.gbxPointType.Text = "Point Type";
            this.panAnnLedV4.Controls.Add(this.gbxPointType);
            // 
            // radModule
            // 
            this.radModule.Name = "radModule";
            this.radModule.Location = new System.Drawing.Point(8, 20);
            this.radModule.Size = new System.Drawing.Size(150, 21);
            this.radModule.Text = "Module";
            this.gbxPointType.Controls.Add(this.radModule);
            // 
            // radDetector
            // 
            this.radDetector.Name = "radDetector";
            this.radDetector.Location = new System.Drawing.Point(8, 45);
            this.radDetector.Size = new System.Drawing.Size(150, 21);
            this.radDetector.Text = "Detector";
            this.gbxPointType.Controls.Add(this.radDetector);
            // 
            // gbxPointType_IO
            // 
            this.gbxPointType_IO.Name = "gbxPointType_IO";
            this.gbxPointType_IO.Location = new System.Drawing.Point(8, 688);
            this.gbxPointType_IO.Size = new System.Drawing.Size(300, 100);
            this.gbxPointType_IO.Text = "Point Type IO";
            this.panANNIOV4.Controls.Add(this.gbxPointType_IO);
            // 
            // radModuleAnnIO
            // 
            this.radModuleAnnIO.Name = "radModuleAnnIO";
            this.radModuleAnnIO.Location = new System.Drawing.Point(8, 20);
            this.radModuleAnnIO.Size = new System.Drawing.Size(150, 21);
            this.radModuleAnnIO.Text = "Module Ann IO";
            this.gbxPointType_IO.Controls.Add(this.radModuleAnnIO);
            // 
            // radDetectorAnnIO
            // 
            this.radDetectorAnnIO.Name = "radDetectorAnnIO";
            this.radDetectorAnnIO.Location = new System.Drawing.Point(8, 45);
            this.radDetectorAnnIO.Size = new System.Drawing.Size(150, 21);
            this.radDetectorAnnIO.Text = "Detector Ann IO";
            this.gbxPointType_IO.Controls.Add(this.radDetectorAnnIO);
            // 
            // rad141_150_ATS
            // 
            this.rad141_150_ATS.Name = "rad141_150_ATS";
            this.rad141_150_ATS.Location = new System.Drawing.Point(648, 20);
            this.rad141_150_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad141_150_ATS.Text = "141 150 ATS";
            this.rad141_150_ATS.CheckedChanged += new System.EventHandler(this.rad141_150_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad141_150_ATS);
            // 
            // rad131_140_ATS
            // 
            this.rad131_140_ATS.Name = "rad131_140_ATS";
            this.rad131_140_ATS.Location = new System.Drawing.Point(648, 45);
            this.rad131_140_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad131_140_ATS.Text = "131 140 ATS";
            this.rad131_140_ATS.CheckedChanged += new System.EventHandler(this.rad131_140_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad131_140_ATS);
            // 
            // rad121_130_ATS
            // 
            this.rad121_130_ATS.Name = "rad121_130_ATS";
            this.rad121_130_ATS.Location = new System.Drawing.Point(648, 70);
            this.rad121_130_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad121_130_ATS.Text = "121 130 ATS";
            this.rad121_130_ATS.CheckedChanged += new System.EventHandler(this.rad121_130_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad121_130_ATS);
            // 
            // rad151_159_ATS
            // 
            this.rad151_159_ATS.Name = "rad151_159_ATS";
            this.rad151_159_ATS.Location = new System.Drawing.Point(648, 95);
            this.rad151_159_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad151_159_ATS.Text = "151 159 ATS";
            this.rad151_159_ATS.CheckedChanged += new System.EventHandler(this.rad151_159_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad151_159_ATS);
            // 
            // rad101_110_ATS
            // 
            this.rad101_110_ATS.Name = "rad101_110_ATS";
            this.rad101_110_ATS.Location = new System.Drawing.Point(648, 120);
            this.rad101_110_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad101_110_ATS.Text = "101 110 ATS";
            this.rad101_110_ATS.CheckedChanged += new System.EventHandler(this.rad101_110_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad101_110_ATS);
            // 
            // rad_91_100_ATS
            // 
            this.rad_91_100_ATS.Name = "rad_91_100_ATS";
            this.rad_91_100_ATS.Location = new System.Drawing.Point(648, 145);
            this.rad_91_100_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad_91_100_ATS.Text = "91 100 ATS";
            this.rad_91_100_ATS.CheckedChanged += new System.EventHandler(this.rad_91_100_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_91_100_ATS);
            // 
            // rad_71_80_ATS
            // 
            this.rad_71_80_ATS.Name = "rad_71_80_ATS";
            this.rad_71_80_ATS.Location = new System.Drawing.Point(648, 170);
            this.rad_71_80_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad_71_80_ATS.Text = "71 80 ATS";
            this.rad_71_80_ATS.CheckedChanged += new System.EventHandler(this.rad_71_80_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_71_80_ATS);
            // 
            // rad_81_90_ATS
            // 
            this.rad_81_90_ATS.Name = "rad_81_90_ATS";
            this.rad_81_90_ATS.Location = new System.Drawing.Point(648, 195);
            this.rad_81_90_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad_81_90_ATS.Text = "81 90 ATS";
            this.rad_81_90_ATS.CheckedChanged += new System.EventHandler(this.rad_81_90_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad_81_90_ATS);
            // 
            // rad111_120_ATS
            // 
            this.rad111_120_ATS.Name = "rad111_120_ATS";
            this.rad111_120_ATS.Location = new System.Drawing.Point(648, 220);
            this.rad111_120_ATS.Size = new System.Drawing.Size(150, 21);
            this.rad111_120_ATS.Text = "111 120 ATS";
            this.rad111_120_ATS.CheckedChanged += new System.EventHandler(this.rad111_120_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.rad111_120_ATS);
            // 
            // radPoint_61_70_ATS
            // 
            this.radPoint_61_70_ATS.Name = "radPoint_61_70_ATS";
            this.radPoint_61_70_ATS.Location = new System.Drawing.Point(648, 245);
            this.radPoint_61_70_ATS.Size = new System.Drawing.Size(150, 21);
            this.radPoint_61_70_ATS.Text = "Point 61 70 ATS";
            this.radPoint_61_70_ATS.CheckedChanged += new System.EventHandler(this.radPoint_61_70_ATS_CheckedChanged);
            this.gbxANNAlarmTSV4.Controls.Add(this.radPoint_61_70_ATS);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Location = new System.Drawing.Point(1870, 148);
            this.btnSaveAndExit.Size = new System.Drawing.Size(100, 23);
            this.btnSaveAndExit.Text = "Save And Exit";
            this.btnSaveAndExit.Click += new System.EventHandler(this.button1_Click);
            this.Controls.Add(this.btnSaveAndExit);
            // 
            // radZone30_49
            // 
            this.radZone30_49.Name = "radZone30_49";
            this.radZone30_49.Location = new System.Drawing.Point(8, 95);
            this.radZone30_49.Size = new System.Drawing.Size(150, 21);
            this.radZone30_49.Text = "Zone30 49";
            this.radZone30_49.CheckedChanged += new System.EventHandler(this.radZone30_49_CheckedChanged);
            this.gbxANNIO.Controls.Add(this.radZone30_49);
            // 
            // radZone30inAlarm
            // 
            this.radZone30inAlarm.Name = "radZone30inAlarm";
            this.radZone30inAlarm.Location = new System.Drawing.Point(8, 70);
            this.radZone30inAlarm.Size = new System.Drawing.Size(150, 21);
            this.radZone30inAlarm.Text = "Zone30in Alarm";
            this.gbxANNLED.Controls.Add(this.radZone30inAlarm);
            // 
            // radZoneInAlarm
            // 
            this.radZoneInAlarm.Name = "radZoneInAlarm";
            this.radZoneInAlarm.Location = new System.Drawing.Point(8, 95);
            this.radZoneInAlarm.Size = new System.Drawing.Size(150, 21);
            this.radZoneInAlarm.Text = "Zone In Alarm";
            this.gbxANNLED.Controls.Add(this.radZoneInAlarm);
            // 
            // radPoint31_50InAlarm
            // 
            this.radPoint31_50InAlarm.Name = "radPoint31_50InAlarm";
            this.radPoint31_50InAlarm.Location = new System.Drawing.Point(8, 120);
            this.radPoint31_50InAlarm.Size = new System.Drawing.Size(150, 21);
            this.radPoint31_50InAlarm.Text = "Point31 50 In Alarm";
            this.gbxANNLED.Controls.Add(this.radPoint31_50InAlarm);
            // 
            // radPoint1_30InAlarm
            // 
            this.radPoint1_30InAlarm.Name = "radPoint1_30InAlarm";
            this.radPoint1_30InAlarm.Location = new System.Drawing.Point(8, 145);
            this.radPoint1_30InAlarm.Size = new System.Drawing.Size(150, 21);
            this.radPoint1_30InAlarm.Text = "Point1 30 In Alarm";
            this.gbxANNLED.Controls.Add(this.radPoint1_30InAlarm);
            // 
            // radPoint41_50
            // 
            this.radPoint41_50.Name = "radPoint41_50";
            this.radPoint41_50.Location = new System.Drawing.Point(8, 170);
            this.radPoint41_50.Size = new System.Drawing.Size(150, 21);
            this.radPoint41_50.Text = "Point41 50";
            this.gbxANNLED.Controls.Add(this.radPoint41_50);
            // 
            // radPoint31_40
            // 
            this.radPoint31_40.Name = "radPoint31_40";
            this.radPoint31_40.Location = new System.Drawing.Point(8, 195);
            this.radPoint31_40.Size = new System.Drawing.Size(150, 21);
            this.radPoint31_40.Text = "Point31 40";
            this.gbxANNLED.Controls.Add(this.radPoint31_40);
            // 
            // radPoint21_30
            // 
            this.radPoint21_30.Name = "radPoint21_30";
            this.radPoint21_30.Location = new System.Drawing.Point(8, 220);
            this.radPoint21_30.Size = new System.Drawing.Size(150, 21);
            this.radPoint21_30.Text = "Point21 30";
            this.gbxANNLED.Controls.Add(this.radPoint21_30);
            // 
            // radPoint11_20
            // 
            this.radPoint11_20.Name = "radPoint11_20";
            this.radPoint11_20.Location = new System.Drawing.Point(8, 245);
            this.radPoint11_20.Size = new System.Drawing.Size(150, 21);
            this.radPoint11_20.Text = "Point11 20";
            this.gbxANNLED.Controls.Add(this.radPoint11_20);
            // 
            // radPoint1_10
            // 
            this.radPoint1_10.Name = "radPoint1_10";
            this.radPoint1_10.Location = new System.Drawing.Point(8, 270);
            this.radPoint1_10.Size = new System.Drawing.Size(150, 21);
            this.radPoint1_10.Text = "Point1 10";
            this.gbxANNLED.Controls.Add(this.radPoint1_10);
            // 
            // radZone40_49
            // 
            this.radZone40_49.Name = "radZone40_49";
            this.radZone40_49.Location = new System.Drawing.Point(8, 295);
            this.radZone40_49.Size = new System.Drawing.Size(150, 21);
            this.radZone40_49.Text = "Zone40 49";
            this.gbxANNLED.Controls.Add(this.radZone40_49);
            // 
            // radZone31_39
            // 
            this.radZone31_39.Name = "radZone31_39";
            this.radZone31_39.Location = new System.Drawing.Point(168, 20);
            this.radZone31_39.Size = new System.Drawing.Size(150, 21);
            this.radZone31_39.Text = "Zone31 39";
            this.gbxANNLED.Controls.Add(this.radZone31_39);
            // 
            // radZone21_29
            // 
            this.radZone21_29.Name = "radZone21_29";
            this.radZone21_29.Location = new System.Drawing.Point(168, 45);
            this.radZone21_29.Size = new System.Drawing.Size(150, 21);
            this.radZone21_29.Text = "Zone21 29";
            this.gbxANNLED.Controls.Add(this.radZone21_29);
            // 
            // frmANNRelay
            // 
            this.Name = "frmANNRelay";
            this.Size = new System.Drawing.Size(2490, 720);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmANNRelay_FormClosing);
            this.Load += new System.EventHandler(this.frmANNRelay_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
