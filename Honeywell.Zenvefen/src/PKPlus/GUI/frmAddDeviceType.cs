#region References

using System;
using System.Drawing;
using System.Windows.Forms;
using Honeywell.Zenvefen.PKPackage.GUI;
using Honeywell.Zenvefen.PKPlus.Panel;

#endregion References

namespace Honeywell.Zenvefen.PKPlus.GUI
{
	/// <summary>
	/// Summary description for frmAddDeviceType.
	/// </summary>
	public class frmAddDeviceType : System.Windows.Forms.Form
	{

        #region Variables
        /// <summary>
        /// lblText is an instance of the Label class that holds the prompt for the new label
        /// </summary>
        private System.Windows.Forms.Label lblText;

        /// <summary>
        /// Instance of the Button Class that holds the ok Button
        /// </summary>
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Instance of the Button Class that holds the cancel button
        /// </summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Instance of the TextBox Class that holds the name of the label
        /// </summary>
        private TextBox txtLabel;

        /// <summary>
        /// Description and value of the type being renamed. The parameterless constructor leaves
        /// both at their initial values.
        /// </summary>
        private string strUserdefinedDesc = "";
        #endregion Variables

        private string strUserdefinedVal = "";
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor creates instances of all the items to be added to the custom type list
        /// </summary>
       public frmAddDeviceType()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// This function initializes the userdefined label and value
        /// of the device type being renamed
        /// </summary>
        public frmAddDeviceType(string strDesc, string strVal)
        {
            InitializeComponent();
             // Set after InitializeComponent, so the fields and the label text below replace what
             // the designer put there.
             strUserdefinedDesc = strDesc;
            strUserdefinedVal = strVal;
            string strLabelForLabel = "Enter new type label:";
            lblText.Text = strLabelForLabel;
            
        }

        /// <summary>
        /// This function gets the new label defined and sets the variable in the Facp object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            #region Variables
            string strTxtBox = "";
            int iDeviceTypeArrayCount = 0;
            #endregion Variables

            // The designer caps this box at 12 characters and turns off shortcuts, so a typed
            // label is at most 12 characters long.
            strTxtBox = txtLabel.Text;
            #region Logic
            // idetector 1 renames in udtDetectorTypes and 0 in udtModuleTypes. Any other value
            // renames nothing, but the dialog still closes.
            if (uctrlDetectors.idetector == 1)
            {
                // Empty text renames nothing, and the dialog still closes as if OK was pressed.
                if (strTxtBox != "") // check for lenght of input string
                {
                    iDeviceTypeArrayCount = SystemInformation.objFacp.deviceConfigData.udtDetectorTypes.Length;
                    // Null slots are skipped, and the loop does not stop at the first match, so
                    // every entry with the same strVal gets the new description.
                    for (int iCount = 0; iCount < iDeviceTypeArrayCount; iCount++)
                    {
                        if (null != SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCount])
                        {
                            if (SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCount].strVal == strUserdefinedVal)
                            {
                                SystemInformation.objFacp.deviceConfigData.udtDetectorTypes[iCount].strDesc = strTxtBox;
                                // Set only when at least one entry matched.
                                SystemInformation.boolDataChange = true;
                            }
                        }
                    }
                }
            }
            else if (uctrlDetectors.idetector == 0)
            {
                if (strTxtBox != "") // check for lenght of input string
                {
                    int iModuleTypeArrayCount = SystemInformation.objFacp.deviceConfigData.udtModuleTypes.Length;
                    for (int iCount = 0; iCount < iModuleTypeArrayCount; iCount++)
                    {
                        if (null != SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCount])
                        {
                            if (SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCount].strVal == strUserdefinedVal)
                            {
                                SystemInformation.objFacp.deviceConfigData.udtModuleTypes[iCount].strDesc = strTxtBox;
                                SystemInformation.boolDataChange = true;
                            }
                        }
                    }
                }
            }
            #endregion Logic
             // btnOk sets no DialogResult, so the result a caller reads after a rename is not the
             // OK result.
             this.Close();
        }
        /// <summary>
        /// This function is called when cancel button is cliked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Also bound as the form's CancelButton with DialogResult.Cancel, so Esc closes the
            // dialog the same way.
            this.Close();
        }

        private void txtLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// This function initializes all the components
        /// This included the mask text boxes, buttons and the labels
        /// </summary>
        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtLabel = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(36, 21);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(137, 13);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Enter New Type Label for : ";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(87, 93);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(168, 93);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtLabel
            // 
            this.txtLabel.Location = new System.Drawing.Point(39, 49);
            this.txtLabel.MaxLength = 12;
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.ShortcutsEnabled = false;
            this.txtLabel.Size = new System.Drawing.Size(243, 20);
            this.txtLabel.TabIndex = 3;
            this.txtLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLabel_KeyPress);
            // 
            // frmAddDeviceType
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 128);
            this.Controls.Add(this.txtLabel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAddDeviceType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FS-Tools";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
