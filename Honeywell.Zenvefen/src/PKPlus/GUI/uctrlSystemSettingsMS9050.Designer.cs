using System;
using System.Drawing;
using System.Windows.Forms;
namespace Honeywell.Zenvefen.PKPlus.GUI
{
    partial class uctrlSystemSettingsMS9050
    {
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
            chkCanadianOption_MS9050 = new System.Windows.Forms.CheckBox();
            this.grpBanner.SuspendLayout();
            this.gbxProtocolType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrinterBaud
            // 
            this.grpPrinterBaud.Visible = false;
            // 
            // grpPcPrinter
            // 
            this.grpPcPrinter.Visible = false;
            // 
            // grpBanner
            // 
            this.grpBanner.Location = new System.Drawing.Point(431, 487);
            // 
            // cmbLoop2Style
            // 
            this.cmbLoop2Style.Visible = false;
            // 
            // lblLoop2Style
            // 
            this.lblLoop2Style.Visible = false;
            // 
            // chkWaterFlowSilenceable
            // 
            this.chkWaterFlowSilenceable.Location = new System.Drawing.Point(27, 295);
            // 
            // chkMNSOverride
            // 
            this.chkMNSOverride.Visible = false;
            // 
            // chkCanadianOption
            // 
            this.chkCanadianOption.Location = new System.Drawing.Point(27, 270);
            // 
            // grpAuxSettings
            // 
            this.grpAuxSettings.Visible = false;
            // 
            // label1
            // 
            this.label1.Visible = true;
            // 
            // chkCanadianOption_MS9050
            // 
            chkCanadianOption_MS9050.AutoSize = true;
            chkCanadianOption_MS9050.Location = new System.Drawing.Point(27, 267);
            chkCanadianOption_MS9050.Name = "chkCanadianOption_MS9050";
            chkCanadianOption_MS9050.Size = new System.Drawing.Size(147, 17);
            chkCanadianOption_MS9050.TabIndex = 29;
            chkCanadianOption_MS9050.Text = "Canadian Option Enabled";
            chkCanadianOption_MS9050.UseVisualStyleBackColor = true;
            chkCanadianOption_MS9050.CheckedChanged += new System.EventHandler(this.chkCanadianOption_CheckedChanged_1);
            chkCanadianOption_MS9050.Enter += new System.EventHandler(this.chkCanadianOption_Enter);
            chkCanadianOption_MS9050.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.chkCanadianOption_HelpRequested);
            // 
            // uctrlSystemSettingsMS9050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(chkCanadianOption_MS9050);
            this.Name = "uctrlSystemSettingsMS9050";
            this.Load += new System.EventHandler(this.uctrlSystemSettingsMS9050_Load);
            this.Controls.SetChildIndex(this.grpAuxSettings, 0);
            this.Controls.SetChildIndex(this.cmbTroubleR, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.chkRemoteSync, 0);
            this.Controls.SetChildIndex(this.chkCanadianOption, 0);
            this.Controls.SetChildIndex(this.chkMNSOverride, 0);
            this.Controls.SetChildIndex(this.gbxProtocolType, 0);
            this.Controls.SetChildIndex(this.grpPrinterBaud, 0);
            this.Controls.SetChildIndex(this.grpPcPrinter, 0);
            this.Controls.SetChildIndex(this.chkWaterFlowSilenceable, 0);
            this.Controls.SetChildIndex(this.chkEnableDaylightSavings, 0);
            this.Controls.SetChildIndex(this.grpBanner, 0);
            this.Controls.SetChildIndex(chkCanadianOption_MS9050, 0);
            this.grpBanner.ResumeLayout(false);
            this.grpBanner.PerformLayout();
            this.gbxProtocolType.ResumeLayout(false);
            this.gbxProtocolType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
