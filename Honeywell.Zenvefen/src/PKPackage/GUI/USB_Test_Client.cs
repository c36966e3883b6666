/*
 * A Windows Forms test window that builds one request for a panel, shows it as hex, sends it over
 * USB or a dialled modem line and prints the replies. The checked command button decides how
 * Create gets the bytes: CommunicationManager for config downloads, panel initialise requests and
 * history or walktest uploads, and ProtocolManager for transaction-code requests. Create then
 * frames the bytes into 65-byte USB chunks or 64-byte modem chunks and leaves them in the
 * byteForSerialWrite fields. Write chooses the modem or USB path from intCommModemFlag and the
 * number of chunks from commMgr.intDownloadConfigDataFlag, so a Create must come between entering
 * a command group and pressing Write. In modem mode btnInitModem must connect a call before the
 * command groups are enabled, and static ModemManager fields such as intPacketLength and
 * isDynamicPacket are set here for the modem side to read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// A test window that builds one command at a time into the byteForSerialWrite buffers and
	/// shows it in hex. Write sends whatever those buffers hold, so Create must run first, and
	/// nothing is rebuilt at send time.
	/// </summary>
	public class USB_Test_Client : System.Windows.Forms.Form
	{
		/// <summary>
		/// The number of 64-byte chunks, 1 to 4, that the last custom data download was split into.
		/// It is static, so open instances share it, and both write paths read it to know how many
		/// buffers to send.
		/// </summary>
		public static int intTestPacketForCustomData = 0;
		/// <summary>
		/// Set by each download branch before its request is built. Download reads it in the
		/// config, time/date and security branches; the command branches build their request from a
		/// separately formatted transaction code.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode intDownloadProgCode = 0;
		/// <summary>
		/// Public number that each Create branch sets for its command, for example 24 for the zone
		/// and event code downloads and 2 for verify and product ID. The evac, panel reset and
		/// alarm silence branches, the custom data download and the history and walktest uploads
		/// leave the previous value.
		/// </summary>
		public int intCommunicationCount =0;
		/// <summary>
		/// A static copy of commMgr.intDownloadConfigDataFlag taken at the start of each modem
		/// write; modemWriteForSingleMessage chooses how many chunks to send from it.
		/// </summary>
		private static int intTemp = 0;
		/// <summary>
		/// Filter object handed to commMgr.Upload. The history and walktest branches turn on one
		/// flag around their four Upload calls and turn it off again, and the catch in Create
		/// clears all four flags.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadFilters filters = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadFilters();
		/// <summary>
		/// Lists device paths and checks each one for the panel in findUsb and btnDetectUSB_Click;
		/// the USB write path opens the static USBAccess.devicepathName.
		/// </summary>
		USBAccess udtAccess = new USBAccess();
		/// <summary>
		/// Opens, writes, reads and closes the USB handles used by writeForUSB and the usbWrite
		/// helpers. Handles are plain ints, and 0 is treated as a failed open.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.USBManager usbManager = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.USBManager();
		/// <summary>
		/// Hand-off buffers between Create and Write. A USB chunk is 65 bytes with a leading 0, and
		/// its modem form is the same chunk without that byte, 64 bytes long. Multi-chunk commands
		/// fill byteForSerialWrite first, then 1 to 5 in order.
		/// </summary>
		private byte[] byteForSerialWrite = new byte[65];
		/// <summary>
		/// In the history and walktest uploads this holds packet 1, and byteForSerialWrite is then
		/// pointed at it, so both fields refer to one array until the next Create.
		/// </summary>
		private byte[] byteForSerialWrite1=new byte[65];
		private byte[] byteForSerialWrite2 = new byte[65];
		private byte[] byteForSerialWrite3 = new byte[65];
		private byte[] byteForSerialWrite4 = new byte[65];
        /// <summary>
        /// Only the six-chunk event code download fills this buffer, and only usbWriteForEvents and
        /// the intTemp == 5 modem branch send it.
        /// </summary>
        private byte[] byteForSerialWrite5 = new byte[65];
		/// <summary>
		/// 100 means modem, 300 USB and 200 serial. It starts at 100, so Write uses the modem path
		/// until the mode box sets another value.
		/// </summary>
		private int intCommModemFlag = 100;
		/// <summary>
		/// Must be set by the code that opens this form before a modem Write or a close in modem
		/// mode, since both use it directly.
		/// </summary>
		public Upload_Download_Conventional udtUploadDownload;
		/// <summary>
		/// Holds the '0' that TrimStart removes from the hex transaction codes; it is filled in at
		/// the start of each Create.
		/// </summary>
		public char[] padchar = new char [1];
        /// <summary>
        /// Instance used for modem writes, serial port setup and closePort. The static ModemManager
        /// fields this form sets, such as intPacketLength, isDynamicPacket and exitFlag, belong to
        /// the class rather than to this instance.
        /// </summary>
        public Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager udtModemManager = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager();
		/// <summary>
		/// Builds the transaction-code requests through createTxPacket and the clear and change
		/// secret code requests through InitializePanel.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager pack=new Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager();
		/// <summary>
		/// Set by each upload branch; the request bytes come from the transaction code formatted in
		/// the same branch, not from this field.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode intUploadProgCode= 0;
		/// <summary>
		/// Holds the initialise code for the verify, product ID and change secret code branches;
		/// verify and product ID pass it to commMgr.InitializePanel.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode intProgCode=0;
		/// <summary>
		/// Set true by the single-request upload branches; no path in this class sets it back to
		/// false.
		/// </summary>
		bool boolUploadedRequest=false;
		/// <summary>
		/// Its intDownloadConfigDataFlag is shared state between Create and Write: a config
		/// download sets it to 1 to 6, entering a command group resets it to 0, and both write
		/// paths choose their chunk count from it.
		/// </summary>
		private Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager commMgr = new Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager();
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region  -  Windows Form Designer generated code -
		/// <summary>
		/// Designer fields; the two boxes inside these groups hold the request dump and the status
		/// and reply text.
		/// </summary>
		private System.Windows.Forms.GroupBox gbxRequestToPanel;
		private System.Windows.Forms.GroupBox gbxResponseFromPanel;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnDetectUSB;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblOldSecretCode;
		private System.Windows.Forms.Label lblSecretCpde;
		private System.Windows.Forms.GroupBox gbxSelectCommands;
		/// <summary>
		/// The four Packet buttons sit in gbxSelectCommands, which the history and walktest
		/// branches show; checking one points byteForSerialWrite at that packet's buffer.
		/// </summary>
		private System.Windows.Forms.RadioButton radPacket2;
		private System.Windows.Forms.RadioButton radPacket3;
		private System.Windows.Forms.RadioButton radPacket1;
		private System.Windows.Forms.RadioButton radPacket4;
		private System.Windows.Forms.Label lblCommMode;

		/// <summary>
		/// The command buttons are public. The upload and download groups are separate containers,
		/// so buttons uncheck each other only within one group, and each group's Enter handler
		/// clears the other.
		/// </summary>
		public System.Windows.Forms.RadioButton radVerifySecretCode;
		public System.Windows.Forms.RadioButton radSecurityUpload;
		public System.Windows.Forms.RadioButton radOtionUpload;
		public System.Windows.Forms.RadioButton radPanelStatusUplaod;
		public System.Windows.Forms.RadioButton radEventCodeUpload;
		public System.Windows.Forms.RadioButton radDactUplaod;
		public System.Windows.Forms.RadioButton radTimeDateUpload;
		public System.Windows.Forms.RadioButton radRequestForProductID;
        /// <summary>
        /// Shown on screen with the text "Zone Status Uplaod"; its branch sends the 0x2120
        /// transaction code.
        /// </summary>
        public System.Windows.Forms.RadioButton radTroubleshootUpload;
		public System.Windows.Forms.RadioButton radChangeSecretCode;
		public System.Windows.Forms.RadioButton radSysProgUplaod;
        public System.Windows.Forms.RadioButton radWalkTestUplaod;
		public System.Windows.Forms.RadioButton radHistoryUplaod;
		public System.Windows.Forms.RadioButton radClearSecretCode;
        public System.Windows.Forms.RadioButton radSilenceTrouble;
        /// <summary>
        /// Shown on screen as "Custom data download"; its Create branch is the multi-chunk build
        /// that sets the config flag to 6.
        /// </summary>
        public System.Windows.Forms.RadioButton radRestoreEvac;
        public System.Windows.Forms.RadioButton radManualEvac;
        public System.Windows.Forms.RadioButton radClearWalkTest;
        public System.Windows.Forms.RadioButton radClearHistory;
        public System.Windows.Forms.RadioButton radTimeDateDownload;
        public System.Windows.Forms.RadioButton radEventCodeDownlaod;
        public System.Windows.Forms.RadioButton radSecurityDownlaod;
        public System.Windows.Forms.RadioButton radOptionDownload;
        public System.Windows.Forms.RadioButton radDACTDownlaod;
		public System.Windows.Forms.RadioButton radZoneDownlaod;
		public System.Windows.Forms.RadioButton radSystemProgDownlaod;
		public System.Windows.Forms.Button btnWrite;
		public System.Windows.Forms.Button btnCreatePacket;
        public RadioButton radZoneDataUpload;
        /// <summary>
        /// Shown on screen as "Restore Evac"; its branch sends the 0x5010 transaction code.
        /// </summary>
        public RadioButton radEvacRestore;
        /// <summary>
        /// Added to gbxDownloadMessages in InitializeComponent, so it clears and is cleared with
        /// the download buttons.
        /// </summary>
        public System.Windows.Forms.RadioButton radCustomDataUpload;
        public System.Windows.Forms.RadioButton radPanelReset;
        public System.Windows.Forms.RadioButton radAlarmSilence;
        /// <summary>
        /// A drop-down list holding Modem and USB. Its text decides the framing in Create and,
        /// through intCommModemFlag, the write path.
        /// </summary>
        public System.Windows.Forms.ComboBox cbxCommMode;
		/// <summary>
		/// Read-only box with the hex dump of the built request. Its TextChanged handler enables
		/// Write and Clear only while it holds text.
		/// </summary>
		public System.Windows.Forms.RichTextBox txtDownloadPacket;
		/// <summary>
		/// Read-only box where the write paths append status lines and replies; only Clear, Create
		/// or entering a group empties it.
		/// </summary>
		public System.Windows.Forms.RichTextBox txtUplaodPacket;
		/// <summary>
		/// Visible only in modem mode; its handler dials and then enables the command groups.
		/// </summary>
		public System.Windows.Forms.Button btnInitModem;
		/// <summary>
		/// Shows the USB search result on load, then the mode and modem call status.
		/// </summary>
		public System.Windows.Forms.Label lblInformation;
		public System.Windows.Forms.GroupBox gbxUploadMessages;
		public System.Windows.Forms.GroupBox gbxDownloadMessages;
		/// <summary>
		/// Hidden by the designer and by both mode branches; btnDetectUSB_Click writes the match
		/// text here.
		/// </summary>
		public System.Windows.Forms.TextBox tbxUSBDevice;
		/// <summary>
		/// MaxLength 4 in the designer matches the four-character check in the change secret code
		/// branch.
		/// </summary>
		public System.Windows.Forms.TextBox tbxOldSecretCode;
		public System.Windows.Forms.TextBox tbxSecretCode;

		/// <summary>
		/// Only builds the controls; the USB search, mode choice and group enabling happen in the
		/// Load handler.
		/// </summary>
		public USB_Test_Client()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Wired to Load in InitializeComponent. The form opens in modem mode, so the device found
		/// here is used only after the user switches to USB.
		/// </summary>
		private void USB_Test_Client_Load(object sender, System.EventArgs e)
		{
			// Fills lblInformation with "USB Device Detected" or the not-detected text before the
			// mode is set.
			findUsb();
				// Index 0 is "Modem". Setting it raises TextChanged, which disables both command
				// groups until a call connects and replaces the text findUsb just put in
				// lblInformation.
				cbxCommMode.SelectedIndex = 0;
		}

		/// <summary>
		/// Checks every path without stopping, so with several matching devices the box still shows
		/// one fixed text.
		/// </summary>
		private void btnDetectUSB_Click(object sender, System.EventArgs e)
		{
			// establishUSBConnection fills this list through the ref argument; an empty list skips
			// the loop and leaves tbxUSBDevice unchanged.
			ArrayList arrDevicePathName = new ArrayList();
			udtAccess.establishUSBConnection(ref arrDevicePathName);

			int j = 0;
			string vendor = "";
			string product = "";
			string strMsg = "";

			// Replaced by findDeviceID for each path before it is tested, so only the current
			// path's result counts.
			int iFlags = -1;

			//Checking for appropriate Device ID in Device Path Name of devices present

			foreach( Object sDevPathName in arrDevicePathName)
			{
				// j passes the device's position in the list. A zero result means the panel
				// matched; the loop does not stop, so any matching path sets the text.
				iFlags = udtAccess.findDeviceID(sDevPathName.ToString(), j, ref vendor, ref product);
				strMsg = "Device Vendor ID " + vendor + 
					" Product ID " + product ;
				strMsg = "";
 				j++;
				
				// A zero result from findDeviceID marks a match.
				if( iFlags ==0)
				{
					tbxUSBDevice.Text = "MS5/10 Panel";
				}
			}
		}

		/// <summary>
		/// Close raises FormClosing, where modem mode hangs up and closes the port if a call was
		/// connected.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// used to get the TransactionCodeFrom.
		/// </summary>
		/// <param name="strTransCode">Transaction Code in form of bytes</param>
		/// <param name="TransactionCode">Hexacoded Transaction code.</param>
		/// <returns>-1 if not handshaking request else 0.</returns>
		public int FormTransactionCode(string strTransCode, ref byte[] TransactionCode)
		{
			// Example: "20B0" sets byte 0 from "20" and byte 1 from "B0". byte.Parse reads
			// HexToDec's result as a decimal number, and two hex digits never exceed 255.
			try
			{
				// A null code leaves TransactionCode untouched and still returns 0.
				if(strTransCode != null) 
				{
					// Expects at least four hex digits. The first pair goes to byte 0 and the next
					// pair to byte 1, each through HexToDec and byte.Parse. A string shorter than
					// four characters makes Substring throw, and the catch returns -1.
					TransactionCode[0] = byte.Parse(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.HexToDec(strTransCode.Substring(0, 2)));
					// Callers here ignore the return value, so after a failure byteTransCode keeps
					// whatever bytes were written before it.
					TransactionCode[1] = byte.Parse(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.HexToDec(strTransCode.Substring(2, 2)));
				}

				// Also reached when strTransCode is null, in which case nothing was written.
				return 0;
			}
			catch(Exception) 
			{
				// Any exception, including a parse failure, is reported as -1.
				return -1;

			}
		}

		/// <summary>
		/// Builds the request for whichever command radio button is checked, stores it in the
		/// byteForSerialWrite buffers and prints it in hex. Any exception, including a null request
		/// or an index past the end of a short request, ends in the catch with "Packet Construction
		/// Error".
		/// </summary>
		public virtual void btnCreatePacket_Click(object sender, System.EventArgs e)
		{
			#region - Test USB To Zone Download--
			// Each branch below replaces the request box or rebuilds it by appending, and returns
			// early through MessageBox when a request cannot be formed.
			try
			{
				// The reply box is cleared for every new request, so replies from an earlier Write
				// are not mixed with the new one.
				txtUplaodPacket.Text = "";
				// Shared by every transaction-code branch; FormTransactionCode fills both bytes in
				// place.
				byte[] byteTransCode = new byte[2];

				// TrimStart below relies on this being '0'.
				padchar[0] = '0';

                // Cleared on every Create; only the history, walktest and custom data upload
                // branches turn it back on.
                Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.isDynamicPacket=false;
				// The branches are tested in order and only the first checked button runs. If no
				// button is checked nothing is built, and the buffers keep the last request.
				if(radZoneDownlaod.Checked)
				{
                    // A static flag on CommunicationManager, set by every config download before
                    // Download is called.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					txtDownloadPacket.Text="";
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					// Selects the zone block of the config download. The USB and modem write paths
					// read this flag to send five chunks, so it must match the number of chunks
					// built here.
					commMgr.intDownloadConfigDataFlag = 4;
					intCommunicationCount = 24;
					// Cleared again after the flags are set. Clearing raises TextChanged, which
					// disables Write until the dump below refills the box.
					txtDownloadPacket.Clear();
					// Called after the flag is set, so commMgr holds the block choice when it
					// builds the request.
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					// Collects one chunk's hex text at a time and is replaced after each chunk is
					// printed.
					StringBuilder strRequest= new StringBuilder();

					if(ReqDownload != null)
					{
						// The first USB chunk is the three header bytes 0, 1 and 18 followed by
						// request bytes 0 to 61, filling all 65 bytes (3 + 62).
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 1;
						byteForSerialWrite[2] = 18;
						// intI walks the request from byte 0 while i walks the chunk from index 3;
						// after the loop intI is 62, where the next chunk begins.
						int intI = 0;
						for(int i=3; i<65; i++)
							byteForSerialWrite[i] = ReqDownload[intI++];

						// Each later chunk carries 64 request bytes after its leading 0. Chunk 1
						// starts at request byte 62, chunk 2 at 126, chunk 3 at 190 and chunk 4 at
						// 254 (62 + 64 × 3). The request must therefore hold at least 254 bytes,
						// or a copy runs past its end and the catch reports the error.
						byteForSerialWrite1 =new byte[65];
						byteForSerialWrite1[0]  = 0;
						int intJ = 62;

						for( int i=1;i<65;i++)
							byteForSerialWrite1[i] = ReqDownload[intJ++];


						byteForSerialWrite2 = new byte[65];
						byteForSerialWrite2[0]  = 0;
						int intK = 126;
						for(int i=1; i<65; i++)
							byteForSerialWrite2[i] = ReqDownload[intK++];

						byteForSerialWrite3 = new byte[65];
						byteForSerialWrite3[0]  = 0;
						int intL = 190;
						for(int i=1; i<65; i++)
							byteForSerialWrite3[i] = ReqDownload[intL++];

						byteForSerialWrite4 = new byte[65];
						byteForSerialWrite4[0]  = 0;
						int intM = 254;

						// The last chunk copies until the request runs out and then writes a 13.
						// That fits only for a request of 254 to 317 bytes: at 254 the 13 lands at
						// index 1, and a longer request is cut off after 64 bytes with no 13
						// written.
						for(int i=1; i<65; i++)
						{
							if( intM == ReqDownload.Length)
							{
								byteForSerialWrite4[i]  = 13;//For carriage return
								break;
							}
							else
								byteForSerialWrite4[i] = ReqDownload[intM++];
						}

					}
					else
					{
						// Returning here leaves the box empty and Write disabled, while the
						// buffers keep the previous request.
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// For the modem each 65-byte chunk loses its leading 0: element i + 1 becomes
					// element i. The result is 64 bytes with the header bytes moved to indices 0
					// and 1.
					if(cbxCommMode.Text == "Modem")
					{
						// Temporaries hold the shifted copies, so each 65-byte source chunk is
						// read in full before its field is replaced.
						byte[] byteForZoneWrite = new byte[64];
						byte[] ByteForZoneWrite1 = new byte[64];
						byte[] ByteForZoneWrite2 = new byte[64];
						byte[] ByteForZoneWrite3 = new byte[64];
						byte[] ByteForZoneWrite4 = new byte[64];
						for(int i=0; i<64; i++)
							byteForZoneWrite[i] = byteForSerialWrite[i+1];

						for(int i=0; i<64; i++)
							ByteForZoneWrite1[i] = byteForSerialWrite1[i+1];
						for(int i=0; i<64;i++)
							ByteForZoneWrite2[i] = byteForSerialWrite2[i+1];
						for(int i=0; i<64; i++)
							ByteForZoneWrite3[i] = byteForSerialWrite3[i+1];

						for(int i = 0; i<64; i++)
							ByteForZoneWrite4[i] = byteForSerialWrite4[i+1];

						// The buffers are replaced with 64-byte arrays, so the modem write always
						// gets 64-byte chunks.
						byteForSerialWrite = new byte[64];
						byteForSerialWrite1 = new byte[64];
						byteForSerialWrite2 = new byte[64];
						byteForSerialWrite3 = new byte[64];
						byteForSerialWrite4 = new byte[64];

						// CopyTo copies the values into the new 64-byte fields, so the temporaries
						// can be dropped.
						byteForZoneWrite.CopyTo(byteForSerialWrite,0);
						ByteForZoneWrite1.CopyTo(byteForSerialWrite1,0);
						ByteForZoneWrite2.CopyTo(byteForSerialWrite2,0);
						ByteForZoneWrite3.CopyTo(byteForSerialWrite3,0);
						ByteForZoneWrite4.CopyTo(byteForSerialWrite4,0);
					}

					// Prints each chunk as "Packet n", numbered from 1, with a separator line. The
					// order shown is the order in which the chunks are sent.
					for(int i=0; i<5; i++)
					{
						byte[] bytePacket;
						if(i == 0)
							bytePacket = byteForSerialWrite;
						else if(i == 1)
							bytePacket = byteForSerialWrite1;
						else if(i == 2)
							bytePacket = byteForSerialWrite2;
						else if(i == 3)
							bytePacket = byteForSerialWrite3;
						else
                            bytePacket = byteForSerialWrite4;

						// This loop and the foreach below together print every byte once, in
						// order: the first twelve here and the rest there.
						for(int j=0; j<12; j++)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(bytePacket[j].ToString()));
							strRequest.Append("  ");
						}
						int intIndex = 0;
						foreach (byte ByteInd in bytePacket)
						{
							if (intIndex++ < 12) continue;

							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
							strRequest.Append("  ");
						}

						// Each append raises TextChanged, and the first one enables Write and
						// Clear.
						this.txtDownloadPacket.Text += "Packet " + (i+1).ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						// A fresh builder, so the next chunk's hex does not include this one's.
						strRequest = new StringBuilder();
					}
				}//end if zone
				else if(radEventCodeDownlaod.Checked)
				{
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					txtDownloadPacket.Text="";
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					// Event code block: six chunks, sent by usbWriteForEvents over USB or by the
					// intTemp == 5 branch over the modem.
					commMgr.intDownloadConfigDataFlag = 5;
					intCommunicationCount = 24;
					txtDownloadPacket.Clear();
					// Called after the flag is set to 5, so commMgr holds the event code block
					// choice when Download runs.
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					StringBuilder strRequest= new StringBuilder();

					if(ReqDownload != null)
					{
						// Same header as the zone download except that the third byte is 64.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 1;
						byteForSerialWrite[2] = 64;
						// i - 3 is the request index, so chunk indices 3 to 64 take request bytes
						// 0 to 61.
						for(int i=3; i<65; i++)
							byteForSerialWrite[i] = ReqDownload[i-3];

						byteForSerialWrite1 =new byte[65];
						byteForSerialWrite1[0]  = 0;

						// Same layout as the zone download, with one more chunk. Request bytes 0
						// to 61 go in the first chunk, and chunks 1 to 4 start at request bytes
						// 62, 126, 190 and 254 (i + 61 at i = 1 is 62).
						for( int i=1;i<65;i++)
							byteForSerialWrite1[i] = ReqDownload[i+61];

						byteForSerialWrite2 = new byte[65];
						byteForSerialWrite2[0]  = 0;
						for(int i=1; i<65; i++)
							byteForSerialWrite2[i] = ReqDownload[i+125];
						byteForSerialWrite3 = new byte[65];
						byteForSerialWrite3[0]  = 0;
						for(int i=1; i<65; i++)
							byteForSerialWrite3[i] = ReqDownload[i+189];
						byteForSerialWrite4 = new byte[65];
						byteForSerialWrite4[0]  = 0;
						for(int i=1; i<65; i++)
							byteForSerialWrite4[i] = ReqDownload[i+253];
						byteForSerialWrite5 = new byte[65];
						byteForSerialWrite5[0]  = 0;

						// Chunk 5 starts at request byte 318 (i + 317 at i = 1) and ends with a 13
						// once the request is used up. That needs a request of 318 to 381 bytes.
						for(int i=1; i<65; i++)
						{
							if( i+317 == ReqDownload.Length)
							{
								byteForSerialWrite5[i]  = 13;//For carriage return
								break;
							}
							else
								byteForSerialWrite5[i] = ReqDownload[i+317];
						}

					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// The same leading-byte drop as the zone download, applied to all six chunks.
					if(cbxCommMode.Text == "Modem")
					{
                        byte[] byteForZoneWrite = new byte[64];
                        byte[] ByteForZoneWrite1 = new byte[64];
                        byte[] ByteForZoneWrite2 = new byte[64];
                        byte[] ByteForZoneWrite3 = new byte[64];
                        byte[] ByteForZoneWrite4 = new byte[64];

                        byte[] ByteForZoneWrite5 = new byte[64];
                        for (int i = 0; i < 64; i++)
                            byteForZoneWrite[i] = byteForSerialWrite[i + 1];

                        for (int i = 0; i < 64; i++)
                            ByteForZoneWrite1[i] = byteForSerialWrite1[i + 1];
                        for (int i = 0; i < 64; i++)
                            ByteForZoneWrite2[i] = byteForSerialWrite2[i + 1];
                        for (int i = 0; i < 64; i++)
                            ByteForZoneWrite3[i] = byteForSerialWrite3[i + 1];

                        for (int i = 0; i < 64; i++)
                            ByteForZoneWrite4[i] = byteForSerialWrite4[i + 1];

                        for (int i = 0; i < 64; i++)
                            ByteForZoneWrite5[i] = byteForSerialWrite5[i + 1];

                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite1 = new byte[64];
                        byteForSerialWrite2 = new byte[64];
                        byteForSerialWrite3 = new byte[64];
                        byteForSerialWrite4 = new byte[64];
                        byteForSerialWrite5 = new byte[64];
                        byteForZoneWrite.CopyTo(byteForSerialWrite, 0);
                        ByteForZoneWrite1.CopyTo(byteForSerialWrite1, 0);
                        ByteForZoneWrite2.CopyTo(byteForSerialWrite2, 0);
                        ByteForZoneWrite3.CopyTo(byteForSerialWrite3, 0);
                        ByteForZoneWrite4.CopyTo(byteForSerialWrite4, 0);
                        ByteForZoneWrite5.CopyTo(byteForSerialWrite5, 0);
					}

					// Prints all six chunks as Packet 1 to Packet 6, the order in which
					// usbWriteForEvents and the modem write send them.
					for(int i=0; i<6; i++)
					{
						byte[] bytePacket;
						if(i == 0)
							bytePacket = byteForSerialWrite;
						else if(i == 1)
							bytePacket = byteForSerialWrite1;
						else if(i == 2)
							bytePacket = byteForSerialWrite2;
						else if(i == 3)
							bytePacket = byteForSerialWrite3;
						else if( i == 4)
							bytePacket = byteForSerialWrite4;
                        else
                            bytePacket = byteForSerialWrite5;

						for(int j=0; j<12; j++)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(bytePacket[j].ToString()));
							strRequest.Append("  ");
						}

						int intIndex = 0;
						foreach (byte ByteInd in bytePacket)
						{
							if (intIndex++ < 12) continue;

							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
							strRequest.Append("  ");
						}

						this.txtDownloadPacket.Text += "Packet " + (i+1).ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
					}
				}//end if event code
                else if (radSystemProgDownlaod.Checked)
                {
                    // From here the system programming, options and DACT downloads share one
                    // shape: a first chunk with a three-byte header and request bytes 0 to 61, and
                    // a second chunk from request byte 62.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					txtDownloadPacket.Text="";
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					// System programming block: two chunks, sent by usbWriteForOptions or by the
					// intTemp 1 to 3 branch of the modem write.
					commMgr.intDownloadConfigDataFlag = 1;
					intCommunicationCount = 25;
					// No box clear follows here, unlike the zone and event code branches; the Text
					// assignment above has already emptied it.
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					StringBuilder strRequest= new StringBuilder();

					if(ReqDownload != null)
					{
						// Header 0, 0, 95, then request bytes 0 to 61 at indices 3 to 64.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 95;
						for(int i=3; i<65; i++)
							byteForSerialWrite[i] = ReqDownload[i-3];

						byteForSerialWrite1 =new byte[65];
						byteForSerialWrite1[0]  = 0;

						// The second chunk takes request bytes from 62 on and puts a 13 right
						// after the last one. The request must be 62 to 125 bytes long: at 62 the
						// 13 lands at index 1, and at 125 it lands at index 64.
						for( int i=1;i<65;i++)
						{
							if( i+61 == ReqDownload.Length)
							{
								byteForSerialWrite1[i]  = 13;//For carriage return
								break;
							}
							else
								byteForSerialWrite1[i] = ReqDownload[i+61];
						}

				
					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// Modem form of both chunks, each one byte shorter with its leading 0 removed.
					if(cbxCommMode.Text == "Modem")
					{

						byte[] byteForZoneWrite = new byte[64];
						byte[] ByteForZoneWrite1 = new byte[64];
						for(int i=0; i<64; i++)
							byteForZoneWrite[i] = byteForSerialWrite[i+1];

						for(int i=0; i<64; i++)
							ByteForZoneWrite1[i] = byteForSerialWrite1[i+1];

						byteForSerialWrite = new byte[64];
						byteForSerialWrite1 = new byte[64];

						byteForZoneWrite.CopyTo(byteForSerialWrite,0);
						ByteForZoneWrite1.CopyTo(byteForSerialWrite1,0);

					}
					// Prints the two chunks as Packet 1 and Packet 2.
					for(int i=0; i<2; i++)
					{
						byte[] bytePacket;
						if(i == 0)
							bytePacket = byteForSerialWrite;
						else
							bytePacket = byteForSerialWrite1;

						for(int j=0; j<12; j++)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(bytePacket[j].ToString()));
							strRequest.Append("  ");
						}

						int intIndex = 0;
						foreach (byte ByteInd in bytePacket)
						{
							if (intIndex++ < 12) continue;

							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += "Packet " + (i+1).ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
					}
				}
				#region - Time Date Download - 
				else if(radTimeDateDownload.Checked)
				{
					// A new dialog each time; its result comes back through the static fields
					// boolCancel and dateTimeForDownlaod on DateTimeForm.
					DateTimeForm objDateTimeForm = new DateTimeForm();
					// ShowDialog blocks until the date form closes, and its static boolCancel then
					// says whether to stop. A cancel leaves the previous request text and buffers
					// unchanged.
					objDateTimeForm.ShowDialog();
					if( DateTimeForm.boolCancel)
						return;
					// Stored before Download is called.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ProtocolManager.setDateTime(DateTimeForm.dateTimeForDownlaod);
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_TIME_DATE;
					// This branch leaves the config flag as it was, so Write treats the request as
					// one chunk only while that flag is outside 1 to 6.
					intCommunicationCount = 27;
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
					StringBuilder strRequest = new StringBuilder();

					if(ReqDownload != null)
					{
						// Only the header and the 13 go in here; the request is copied in
						// afterwards by the mode-specific branch.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						// The length byte 20 and the 13 at index 23 (3 + 20) frame a 20-byte
						// request in the USB chunk.
						byteForSerialWrite[2] = 20;
						byteForSerialWrite[23] = 13;
					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// Any mode text other than exactly "USB", including "Modem", takes the 64-byte
					// branch.
					if(cbxCommMode.Text == "USB")
					{
						// The request is copied in after the header, then ReqDownload is swapped
						// for the whole framed chunk, so the dump below shows the bytes exactly as
						// they will be sent.
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						// Modem form: the request starts at index 2 and the 13 sits at index 22.
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[22] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					// Both arrays have the same length here, so this copy leaves
					// byteForSerialWrite holding the same framed bytes.
					ReqDownload.CopyTo(byteForSerialWrite,0);

					// Prints every byte of the framed chunk, so the dump shows all 65 or 64 bytes,
					// trailing zeros included.
					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Assigning Text replaces the box in one step, unlike the multi-chunk
					// branches, which append.
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Security Download - 
				else if(radSecurityDownlaod.Checked)
				{
					// Unlike the config downloads, this branch sets neither boolFirstTimeDownload
					// nor the config flag.
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_SECURITY;
					intCommunicationCount = 28;
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId, intDownloadProgCode);
					StringBuilder strRequest = new StringBuilder();

					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						// The length byte 24 and the 13 at index 27 (3 + 24).
						byteForSerialWrite[2] = 24;
						byteForSerialWrite[27] = 13;
					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						// Modem form: 24 at index 1, the request from index 2 and the 13 at index
						// 26 (2 + 24).
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 24;
						byteForSerialWrite[26] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					// The copy back leaves byteForSerialWrite with the framed bytes the dump below
					// prints.
					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Option Download - 
				else if(radOptionDownload.Checked)
				{
                    // Same two-chunk shape as the system programming download, with header byte
                    // 72.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					txtDownloadPacket.Text="";
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					// Options block: two chunks, sent the same way as the system programming
					// block.
					commMgr.intDownloadConfigDataFlag = 3;
					intCommunicationCount = 26;
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					StringBuilder strRequest= new StringBuilder();

					if(ReqDownload != null)
					{
						// Header 0, 0, 72; the first chunk takes request bytes 0 to 61.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 72;
						for(int i=3; i<65; i++)
							byteForSerialWrite[i] = ReqDownload[i-3];

						byteForSerialWrite1 =new byte[65];
						byteForSerialWrite1[0]  = 0;

						// The bound i + 61 < Length + 1 ends the loop once the 13 is written, so
						// it never reads past the request. A request longer than 125 bytes runs
						// past the 65-byte chunk and ends in the catch.
						for( int i=1; i+61 < ReqDownload.Length+1; i++)
						{
							if( i+61 == ReqDownload.Length)
							{
								byteForSerialWrite1[i]  = 13;//For carriage return
								break;
							}
							else
								byteForSerialWrite1[i] = ReqDownload[i+61];
						}

				
					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// The modem form drops the leading 0 of both chunks. A second chunk that
					// stopped early still has its trailing zeros, so both modem chunks are 64
					// bytes.
					if(cbxCommMode.Text == "Modem")
					{

						byte[] byteForZoneWrite = new byte[64];
						byte[] ByteForZoneWrite1 = new byte[64];
						for(int i=0; i<64; i++)
							byteForZoneWrite[i] = byteForSerialWrite[i+1];

						for(int i=0; i<64; i++)
							ByteForZoneWrite1[i] = byteForSerialWrite1[i+1];

						byteForSerialWrite = new byte[64];
						byteForSerialWrite1 = new byte[64];

						byteForZoneWrite.CopyTo(byteForSerialWrite,0);
						ByteForZoneWrite1.CopyTo(byteForSerialWrite1,0);

					}
					// Example: an 80-byte request puts bytes 62 to 79 at indices 1 to 18 of chunk
					// 2 and the 13 at index 19, and both chunks are printed in full.
					for(int i=0; i<2; i++)
					{
						byte[] bytePacket;
						if(i == 0)
							bytePacket = byteForSerialWrite;
						else
							bytePacket = byteForSerialWrite1;

						for(int j=0; j<12; j++)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(bytePacket[j].ToString()));
							strRequest.Append("  ");
						}

						int intIndex = 0;
						foreach (byte ByteInd in bytePacket)
						{
							if (intIndex++ < 12) continue;

							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
							strRequest.Append("  ");
						}

						this.txtDownloadPacket.Text += "Packet " + (i+1).ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
					}
				}
				#endregion 
				#region - Dact Download - 
				else if(radDACTDownlaod.Checked)
				{
                    // Same two-chunk shape again; here the third header byte is 0.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					txtDownloadPacket.Text="";
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					intCommunicationCount = 29;
					// DACT block: two chunks, sent the same way as the system programming block.
					commMgr.intDownloadConfigDataFlag = 2;
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					StringBuilder strRequest= new StringBuilder();

					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						// The other config downloads put a nonzero value in this header byte.
						byteForSerialWrite[2] = 0;
						for(int i=3; i<65; i++)
							byteForSerialWrite[i] = ReqDownload[i-3];

						byteForSerialWrite1 =new byte[65];
						byteForSerialWrite1[0]  = 0;

						for( int i=1;i<65;i++)
						{
							// Unlike the other two-chunk downloads, the 13 always goes at index 63
							// whatever the request length. Request bytes 62 to 123 land at indices
							// 1 to 62, so the request must hold at least 124 bytes.
							if(i == 63)
							{
								byteForSerialWrite1[i]  = 13;//For carriage return
								break;
							}
							else
								byteForSerialWrite1[i] = ReqDownload[i+61];
						}

				
					}
					else
					{
						MessageBox.Show("Packet Not Formed Correctly");
						return;
					}
					// In modem form the fixed 13 moves from index 63 to index 62.
					if(cbxCommMode.Text == "Modem")
					{

						byte[] byteForZoneWrite = new byte[64];
						byte[] ByteForZoneWrite1 = new byte[64];
						for(int i=0; i<64; i++)
							byteForZoneWrite[i] = byteForSerialWrite[i+1];

						for(int i=0; i<64; i++)
							ByteForZoneWrite1[i] = byteForSerialWrite1[i+1];

						byteForSerialWrite = new byte[64];
						byteForSerialWrite1 = new byte[64];

						byteForZoneWrite.CopyTo(byteForSerialWrite,0);
						ByteForZoneWrite1.CopyTo(byteForSerialWrite1,0);

					}
					// Prints the two DACT chunks as Packet 1 and Packet 2.
					for(int i=0; i<2; i++)
					{
						byte[] bytePacket;
						if(i == 0)
							bytePacket = byteForSerialWrite;
						else
							bytePacket = byteForSerialWrite1;

						for(int j=0; j<12; j++)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(bytePacket[j].ToString()));
							strRequest.Append("  ");
						}

						int intIndex = 0;
						foreach (byte ByteInd in bytePacket)
						{
							if (intIndex++ < 12) continue;

							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
							strRequest.Append("  ");
						}

						this.txtDownloadPacket.Text += "Packet " + (i+1).ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "\n\n";
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
					}
				}
				#endregion 
				#region - Verify Secret Code - 
				else if(radVerifySecretCode.Checked)
				{
					// Verify and product ID requests go through InitializePanel with "0000" as the
					// code text.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 300;
					intCommunicationCount = 2;
					// Cleared first, so the buffer is filled again only once the framed request
					// exists.
					byteForSerialWrite = null;
					// The code is the raw value 0x1050 cast to InitializeProgramCode.
					intProgCode = (Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode)0x1050;
					byte[] ReqDownload = commMgr.InitializePanel(intProgCode,"0000");

					// If the request is null, byteForSerialWrite stays null (it was cleared
					// above), and the CopyTo below throws into the catch.
					if(ReqDownload != null)
					{
						// USB framing for a 14-byte request: 0, 0, the length 14, the request at
						// indices 3 to 16, then a 13 at index 17 (3 + 14). A request longer than
						// 14 bytes would overwrite the 13 when copied in.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					// Only the exact text "USB" takes the 65-byte framing; any other text takes
					// the 64-byte modem framing.
					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						// Modem framing is one byte shorter: the length at index 1, the request
						// from index 2, and the 13 at index 16 (2 + 14).
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					// ReqDownload and byteForSerialWrite hold the same framed bytes here. The dump
					// prints ReqDownload, and Write sends byteForSerialWrite.
					ReqDownload.CopyTo(byteForSerialWrite,0);
					// Built after the copy, so the dump prints the framed bytes rather than the
					// bare request.
					StringBuilder strRequest = new StringBuilder();

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Request For Product ID - 
				else if(radRequestForProductID.Checked)
				{
					// Same flow as verify secret code, with 0x1040 as the initialise code.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 300;
					intCommunicationCount = 2;
					byteForSerialWrite = null;
					// A raw value cast to InitializeProgramCode, like the verify branch.
					intProgCode = (Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode)0x1040;
					byte[] ReqDownload = commMgr.InitializePanel(intProgCode,"0000");

					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);
					StringBuilder strRequest = new StringBuilder();

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
                #region - Clear Secret Code - 
                else if (radClearSecretCode.Checked)
                {
                    // Set to 14 before the build, the same value the command downloads use.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					intCommunicationCount = 3;
					// Built by ProtocolManager directly, with the five-character text "00000",
					// unlike verify and product ID, which go through CommunicationManager with
					// four.
					byte[] ReqDownload = pack.InitializePanel(Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode.INITIALIZE_CLEAR_SECRET_CODE,"00000");
					StringBuilder strRequest = new StringBuilder();

					if(ReqDownload != null)
					{
						// Example: a 22-byte request gives length byte 22, fills indices 3 to 24
						// and leaves the 13 at index 25 right after it.
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						// The length byte is taken from the request itself. The 13 is fixed at
						// index 25, which is 3 + 22, so it sits right after a 22-byte request.
						byteForSerialWrite[2] = Convert.ToByte(ReqDownload.Length);
						byteForSerialWrite[25] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						// The modem form uses the fixed length byte 14 and a 13 at index 16, not
						// the request length used in the USB form.
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);
					
					// Prints the whole framed buffer in one pass.
					for(int j=0; j<ReqDownload.Length; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Change Code Download - 
				else if(radChangeSecretCode.Checked)
				{
                    // Set before the code boxes are checked, so a rejected code still leaves 14 in
                    // intPacketLength.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					intCommunicationCount = 4;
					byteForSerialWrite = null;

					// Stored in the field; the call below passes the enum member itself.
					intProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode.INITIALIZE_CHANGE_SECRET_CODE;
					// Collects the old code and then the new one, the order InitializePanel
					// receives them in.
					StringBuilder strValue = new StringBuilder();
					// Both codes must be exactly four characters. The length is checked before
					// Trim, so spaces count toward the four and are then removed.
					if(tbxOldSecretCode.Text != null && tbxOldSecretCode.Text.Length == 4)
					{
						strValue.Append(tbxOldSecretCode.Text.Trim());
					}
					else
					{
						MessageBox.Show("Please Provide Old Secret Code");
						// Moves focus to the old code box so it can be retyped; the new code box
						// gets no focus on its own failure.
						tbxOldSecretCode.Select();
						return;
					}
					if(tbxSecretCode.Text != null && tbxSecretCode.Text.Length == 4)
					{
						strValue.Append(tbxSecretCode.Text.Trim());
					}
					else
					{
						MessageBox.Show("Please Provide New Secret Code");
						return;
					}

					// The code text is the old code followed by the new one, eight characters in
					// all.
					byte[] ReqDownload = pack.InitializePanel(Honeywell.Zenvefen.PKPackage.CommunicationConventional.InitializeProgramCode.INITIALIZE_CHANGE_SECRET_CODE,strValue.ToString());
					// A null request leaves byteForSerialWrite null, since it was cleared above,
					// and the CopyTo below throws into the catch.
					StringBuilder strRequest = new StringBuilder();

					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						// The length byte 22 and the 13 at index 25 (3 + 22). The modem form below
						// has 22 at index 1 and the 13 at index 24 (2 + 22).
						byteForSerialWrite[2] = 22;
						byteForSerialWrite[25] = 13;
					}

					// The USB form is 65 bytes and the modem form 64, so the dump length shows
					// which mode built it.
					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 22;
						byteForSerialWrite[24] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Request System Prog Upload - 
				else if(radSysProgUplaod.Checked)
				{
					// The upload branches from here share one shape: format the code as hex, split
					// it into two bytes, wrap them with createTxPacket, then frame the result like
					// the verify request with length 14.
					intCommunicationCount = 5;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_CONFIGURATION;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// Enum format "X" pads the hex digits to the width of the underlying type,
					// which is eight digits if it is int-based, e.g. 00002010. TrimStart removes
					// the pad zeros, leaving "2010", which FormTransactionCode splits into "20"
					// and "10". A code whose trimmed form is shorter than four digits cannot be
					// split.
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2010).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					// The data array is empty, so the request carries only the transaction code in
					// the frame createTxPacket builds.
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					// A null request leaves byteForSerialWrite null, and the CopyTo below throws
					// into the catch with "Packet Construction Error".
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					// USB form: the request at indices 3 to 16 and the 13 at index 17. Modem form:
					// the request at indices 2 to 15 and the 13 at index 16.
					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					// Leaves byteForSerialWrite holding the framed bytes that Write sends.
					ReqDownload.CopyTo(byteForSerialWrite,0);

					// The first twelve bytes go out here and the rest in the foreach, so every
					// byte is printed once, in order.
					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Set after the packet is built. The modem write sets intPacketLength again
					// only when the config flag is 1 to 6, so uploads keep this value.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 91;
					txtDownloadPacket.Text = strRequest.ToString();

				}
				#endregion 
                #region - Custom Data Upload - 
                else if(radCustomDataUpload.Checked)
				{
                    // Custom data upload also marks the packet as dynamic; the modem write sets
                    // this flag again for the same button.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.isDynamicPacket = true;
					// Custom data upload shares the transaction-code shape of the other uploads;
					// it sets no intPacketLength after the build.
					intCommunicationCount = 5;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_CUSTOM_DATA;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x20D0 trims to "20D0", which is split into "20" and "D0".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x20D0).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
                #endregion 
                #region - DACT Request - 
                else if(radDactUplaod.Checked)
				{
					// DACT upload: same shape, with 0x2030 as the code and 120 stored as the
					// packet length afterwards.
					intCommunicationCount = 6;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_DACT;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2030 trims to "2030", which is split into "20" and "30".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2030).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(ByteInd);
						strRequest.Append("  ");
					}
					// Stored after the request is built and left for the modem side, since the
					// single-chunk modem write does not change it.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 120;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Option Request - 
				else if(radOtionUpload.Checked)
				{
					// Option upload: same shape, with 0x2040 as the code and a packet length of
					// 72.
					intCommunicationCount = 7;

					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_OPTION;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2040 trims to "2040", which is split into "20" and "40".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2040).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Stored after the build, like the other upload lengths.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 72;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Security Upload - 
				else if(radSecurityUpload.Checked)
				{
					// Security upload: same shape, with 0x2050 as the code and a packet length of
					// 26.
					intCommunicationCount = 8;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_SECURITY;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2050 trims to "2050", which is split into "20" and "50".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2050).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// 26 is stored after the build for the modem side.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 26;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Event Code Request - 
				else if(radEventCodeUpload.Checked)
				{
					// Event code upload: same shape, with 0x2060 as the code and the largest
					// packet length set here, 320.
					intCommunicationCount = 9;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_EVENTCODE;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2060 trims to "2060", which is split into "20" and "60".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2060).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Stored after the build, so it replaces the length any earlier command left.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 320;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Time Date Request - 
				else if(radTimeDateUpload.Checked)
				{
					// Time/date upload: same shape, with 0x2070 as the code and a packet length of
					// 20.
					intCommunicationCount = 10;

					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_TIMEDATE;
					byteForSerialWrite = null;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";
					// 0x2070 trims to "2070", which is split into "20" and "70".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2070).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// 20 is stored after the build for the modem side.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 20;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Zone Data Upload - 
				else if(radZoneDataUpload.Checked)
				{
					// Uses the same count, 10, as the time/date upload.
					intCommunicationCount = 10;
					boolUploadedRequest = true;
					// A raw cast of 0x20B0 rather than a named member.
					intUploadProgCode = (Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x20B0;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";
					// Built from the raw value 0x20B0 cast to the enum; "X" gives "20B0", which is
					// split into "20" and "B0".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x20B0).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Stored after the build, like the other upload lengths.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 292;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - History Upload - 
				else if(radHistoryUplaod.Checked)
				{
                    // Set for history here and again in modemWriteForSingleMessage when this
                    // button is checked.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.isDynamicPacket = true;
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.blnUploadCommand = true;
					// Turned on only for the four Upload calls below and cleared at the end of the
					// branch.
					filters.blnHistoryData = true ;
					// Each Upload call returns the request for the group named by
					// intHistoryGroupFlag, 1 to 4. The four results become packets 1 to 4.
					commMgr.intHistoryGroupFlag = 1;
					// Group 1 becomes packet 1 in byteForSerialWrite1.
					byte[] Test = commMgr.Upload(filters);
					// 200 is the serial flag; modem (100) and USB (300) both take the 64-byte
					// framing in the else branch.
					if( intCommModemFlag == 200)
					{
						if(Test != null)
						{
							byteForSerialWrite1 = new byte[65];
							byteForSerialWrite1[0] = 0;
							byteForSerialWrite1[1] = 0;
							byteForSerialWrite1[2] = 14;
							byteForSerialWrite1[17] = 13;
						}
						// Outside the null check, so a null request throws here and ends in the
						// catch, which also clears the history filter.
						Test.CopyTo(byteForSerialWrite1,3);
					}
					else
					{
						// Framing: 14 at index 1, the request from index 2 and 13 at index 16.
						if(Test != null)
						{
							byteForSerialWrite1 = new byte[64];
							byteForSerialWrite1[0] = 0;
							byteForSerialWrite1[1] = 14;
							byteForSerialWrite1[16] = 13;
						}
						Test.CopyTo(byteForSerialWrite1,2);
					}
					// Appended under the heading "Upload Request Packet History n".
					addHistoryDataIntoControl(byteForSerialWrite1,1,"History");

					/***** second packet ******/

					commMgr.intHistoryGroupFlag = 2;
					// A null result leaves byteForSerialWrite2 as it was, and the heading and dump
					// below still print it.
					byte[] Test1 = commMgr.Upload(filters);
					// Same mode test as packet 1; only serial uses the 65-byte layout.
					if( intCommModemFlag == 200)
					{
						if(Test1 != null)
						{
							byteForSerialWrite2 = new byte[65];
							byteForSerialWrite2[0] = 0;
							byteForSerialWrite2[1] = 0;
							byteForSerialWrite2[2] = 14;
							byteForSerialWrite2[17] = 13;

							Test1.CopyTo(byteForSerialWrite2,2);
						}
					}
					else
					{
						if(Test1 != null)
						{
							byteForSerialWrite2 = new byte[64];
							byteForSerialWrite2[0] = 0;
							byteForSerialWrite2[1] = 14;
							byteForSerialWrite2[16] = 13;
							Test1.CopyTo(byteForSerialWrite2,2);
						}
					}

					// Appended below packet 1, so the box shows all four requests in order.
					addHistoryDataIntoControl(byteForSerialWrite2,2,"History");

					commMgr.intHistoryGroupFlag = 3;
					byte[] Test2 = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test2 != null)
						{
							byteForSerialWrite3 = new byte[65];
							byteForSerialWrite3[0] = 0;
							byteForSerialWrite3[1] = 0;
							byteForSerialWrite3[2] = 14;
							byteForSerialWrite3[17] = 13;

							Test2.CopyTo(byteForSerialWrite3,2);
						}
					}
					else
					{
						if(Test2 != null)
						{
							byteForSerialWrite3 = new byte[64];
							byteForSerialWrite3[0] = 0;
							byteForSerialWrite3[1] = 14;
							byteForSerialWrite3[16] = 13;
							Test2.CopyTo(byteForSerialWrite3,2);
						}
					}

					addHistoryDataIntoControl(byteForSerialWrite3,3,"History");

					commMgr.intHistoryGroupFlag = 4;
					byte[] Test3 = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test3 != null)
						{
							byteForSerialWrite4 = new byte[65];
							byteForSerialWrite4[0] = 0;
							byteForSerialWrite4[1] = 0;
							byteForSerialWrite4[2] = 14;
							byteForSerialWrite4[17] = 13;
							Test3.CopyTo(byteForSerialWrite4,2);
						}
					}
					else
					{
						if(Test3 != null)
						{
							byteForSerialWrite4 = new byte[64];
							byteForSerialWrite4[0] = 0;
							byteForSerialWrite4[1] = 14;
							byteForSerialWrite4[16] = 13;
							Test3.CopyTo(byteForSerialWrite4,2);
						}
					}

					addHistoryDataIntoControl(byteForSerialWrite4,4,"History");

					// Packet 1 is the default to send; the Packet buttons point byteForSerialWrite
					// at another of the four.
					byteForSerialWrite = byteForSerialWrite1;

					// Shows the packet chooser so one of the four requests can be picked before
					// Write.
					gbxSelectCommands.Visible=true;
					// Cleared again so later uploads do not carry the history filter.
					filters.blnHistoryData = false;
				}
				#endregion 
				#region - Walktest Upload - 
				else if(radWalkTestUplaod.Checked)
				{
                    // Walktest also marks the packet as dynamic and sets blnUploadCommand before
                    // building.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.isDynamicPacket = true;
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.blnUploadCommand = true;
					filters.blnWalkTestData = true;
					// Same scheme as history upload, with intWalktestGroupFlag choosing the group
					// for each of the four requests.
					commMgr.intWalktestGroupFlag = 1;
					// Group 1 becomes packet 1 in byteForSerialWrite1, as in the history branch.
					byte[] Test = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test != null)
						{
							byteForSerialWrite1 = new byte[65];
							byteForSerialWrite1[0] = 0;
							byteForSerialWrite1[1] = 0;
							byteForSerialWrite1[2] = 14;
							byteForSerialWrite1[17] = 13;
							Test.CopyTo(byteForSerialWrite1,2);
						}
					}
					else
					{
						if(Test != null)
						{
							byteForSerialWrite1 = new byte[64];
							byteForSerialWrite1[0] = 0;
							byteForSerialWrite1[1] = 14;
							byteForSerialWrite1[16] = 13;
							Test.CopyTo(byteForSerialWrite1,2);
						}
					}
					// Appended under the heading "Upload Request Packet Walktest 1".
					addHistoryDataIntoControl(byteForSerialWrite1,1,"Walktest");

					/***** second packet ******/

					commMgr.intWalktestGroupFlag = 2;
					byte[] Test1 = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test1 != null)
						{
							byteForSerialWrite2 = new byte[65];
							byteForSerialWrite2[0] = 0;
							byteForSerialWrite2[1] = 0;
							byteForSerialWrite2[2] = 14;
							byteForSerialWrite2[17] = 13;
							Test1.CopyTo(byteForSerialWrite2,2);
						}
					}
					else
					{
						if(Test1 != null)
						{
							byteForSerialWrite2 = new byte[64];
							byteForSerialWrite2[0] = 0;
							byteForSerialWrite2[1] = 14;
							byteForSerialWrite2[16] = 13;
							Test1.CopyTo(byteForSerialWrite2,2);
						}
					}

					addHistoryDataIntoControl(byteForSerialWrite2,2,"Walktest");

					commMgr.intWalktestGroupFlag = 3;
					byte[] Test2 = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test2 != null)
						{
							byteForSerialWrite3 = new byte[65];
							byteForSerialWrite3[0] = 0;
							byteForSerialWrite3[1] = 0;
							byteForSerialWrite3[2] = 14;
							byteForSerialWrite3[17] = 13;
							Test2.CopyTo(byteForSerialWrite3,2);
						}
					}
					else
					{
						if(Test2 != null)
						{
							byteForSerialWrite3 = new byte[64];
							byteForSerialWrite3[0] = 0;
							byteForSerialWrite3[1] = 14;
							byteForSerialWrite3[16] = 13;
							Test2.CopyTo(byteForSerialWrite3,2);
						}
					}

					addHistoryDataIntoControl(byteForSerialWrite3,3,"Walktest");

					commMgr.intWalktestGroupFlag = 4;
					byte[] Test3 = commMgr.Upload(filters);
					if( intCommModemFlag == 200)
					{
						if(Test3 != null)
						{
							byteForSerialWrite4 = new byte[65];
							byteForSerialWrite4[0] = 0;
							byteForSerialWrite4[1] = 0;
							byteForSerialWrite4[2] = 14;
							byteForSerialWrite4[17] = 13;
							Test3.CopyTo(byteForSerialWrite4,2);
						}
					}
					else
					{
						if(Test3 != null)
						{
							byteForSerialWrite4 = new byte[64];
							byteForSerialWrite4[0] = 0;
							byteForSerialWrite4[1] = 14;
							byteForSerialWrite4[16] = 13;
							Test3.CopyTo(byteForSerialWrite4,2);
						}
					}

					addHistoryDataIntoControl(byteForSerialWrite4,4,"Walktest");

					// Packet 1 is the default, and the Packet buttons can point byteForSerialWrite
					// at another of the four.
					byteForSerialWrite = byteForSerialWrite1;

					gbxSelectCommands.Visible=true;
					// Cleared again so later uploads do not carry the walktest filter.
					filters.blnWalkTestData = false;
				}
				#endregion 
				#region - Troubleshootig Upload - 
				else if(radTroubleshootUpload.Checked)
				{
					// Troubleshoot upload: same shape, with 0x2120 as the code and a packet length
					// of 35.
					intCommunicationCount = 15;
					boolUploadedRequest = true;
					intUploadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode.UPLOAD_TROUBLESHOOT;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2120 trims to "2120", which is split into "21" and "20".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2120).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// 35 is stored after the build for the modem side.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 35;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Panel Status Upload - 
				else if(radPanelStatusUplaod.Checked)
				{
					// Panel status upload: same shape, with 0x2110 as the code and a packet length
					// of 139.
					intCommunicationCount = 16;
					boolUploadedRequest = true;
					intUploadProgCode = (Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2110;
					byteForSerialWrite = null;

					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x2110 trims to "2110", which is split into "21" and "10".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.UploadProgramCode)0x2110).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// 139 is stored after the build for the modem side.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 139;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Clear History Download - 
				else if(radClearHistory.Checked)
				{
                    // For these command downloads intPacketLength is set before the build, and the
                    // single-chunk modem write leaves it unchanged.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					// The command downloads from here to alarm silence use the same
					// transaction-code shape as the uploads, with codes from 0x4000 to 0x5040.
					intCommunicationCount = 19;
					byteForSerialWrite = null;
					byteForSerialWrite = null;
					// Stored in the field; the request is built from the hex code below.
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_CONTROL;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// The download codes go through the same conversion: 0x4000 trims to "4000",
					// which is split into "40" and "00".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x4000).ToString("X").TrimStart(padchar);

					// The return value is ignored; a failed split leaves byteTransCode as far as
					// it was filled.
					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Clear Walktest Download - 
				else if(radClearWalkTest.Checked)
				{
					// Clear walktest: same shape as clear history, with 0x4010 as the code.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					intCommunicationCount = 20;
					byteForSerialWrite = null;
					byteForSerialWrite = null;
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_WALKTEST;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x4010 trims to "4010", which is split into "40" and "10".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x4010).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Manual Evacuate - 
				else if(radManualEvac.Checked)
				{
					// Manual evacuate: same shape, with 0x5000 as the code.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					intCommunicationCount = 21;
					byteForSerialWrite = null;
					byteForSerialWrite = null;

					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_MANUAL_EVACUATION;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x5000 trims to "5000", which is split into "50" and "00"; TrimStart removes
					// only leading zeros, so the trailing ones stay.
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x5000).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
                #region - EVAC Restore - 
                else if (radEvacRestore.Checked)
                {
                    // Restore evac sets no intCommunicationCount, so the previous command's count
                    // stays.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
                    byteForSerialWrite = null;
                    byteForSerialWrite = null;
                    intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_RESTORE_EVAC;
                    byte[] byteData = new byte[0];
                    StringBuilder strRequest = new StringBuilder();
                    string strTransCode = "";

                    // 0x5010 trims to "5010", which is split into "50" and "10".
                    strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x5010).ToString("X").TrimStart(padchar);

                    FormTransactionCode(strTransCode, ref byteTransCode);
                    byte[] ReqDownload = pack.createTxPacket("SOH", byteTransCode, byteData);
                    if (ReqDownload != null)
                    {
                        byteForSerialWrite = new byte[65];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 0;
                        byteForSerialWrite[2] = 14;
                        byteForSerialWrite[17] = 13;
                    }

                    if (cbxCommMode.Text == "USB")
                    {
                        ReqDownload.CopyTo(byteForSerialWrite, 3);
                        ReqDownload = new byte[65];
                        byteForSerialWrite.CopyTo(ReqDownload, 0);
                    }
                    else
                    {
                        byteForSerialWrite = new byte[64];
                        byteForSerialWrite[0] = 0;
                        byteForSerialWrite[1] = 14;
                        byteForSerialWrite[16] = 13;
                        ReqDownload.CopyTo(byteForSerialWrite, 2);
                        ReqDownload = new Byte[64];
                        byteForSerialWrite.CopyTo(ReqDownload, 0);
                    }

                    ReqDownload.CopyTo(byteForSerialWrite, 0);

                    for (int j = 0; j < 12; j++)
                    {
                        strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
                        strRequest.Append("  ");
                    }

                    int intIndex = 0;
                    foreach (byte ByteInd in ReqDownload)
                    {
                        if (intIndex++ < 12) continue;

                        strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
                        strRequest.Append("  ");
                    }
                    txtDownloadPacket.Text = strRequest.ToString();
            }
                #endregion
                #region - Panel Reset - 
                else if(radPanelReset.Checked)
				{
					// Panel reset: same shape, with 0x5040 as the code and no
					// intCommunicationCount.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					byteForSerialWrite = null;
					byteForSerialWrite = null;

					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_PANEL_RESET;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x5040 trims to "5040", which is split into "50" and "40".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x5040).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Alarm Silence - 
				else if(radAlarmSilence.Checked)
				{
					// Alarm silence: same shape, with 0x5020 as the code.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					byteForSerialWrite = null;
					byteForSerialWrite = null;
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_ALARM_SOUNDERS;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x5020 trims to "5020", which is split into "50" and "20".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x5020).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
				#region - Restore EVAC Download - 
				else if(radRestoreEvac.Checked)
				{
                    // Despite the button's field name, this branch is the custom data download
                    // shown as "Custom data download"; it splits the request into one to four
                    // chunks by length.
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.boolFirstTimeDownload = true;
					StringBuilder strRequest = new StringBuilder();
					txtDownloadPacket.Text="";
                    intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_CODE_CONFIG;
					// Custom data download: flag 6 sends the chunks through usbWriteForCustom or
					// the intTemp == 6 modem branch, with the count taken from
					// intTestPacketForCustomData.
					commMgr.intDownloadConfigDataFlag = 6;
					// Clearing disables Write until one of the size branches below writes a dump,
					// so a request that matches no branch leaves Write disabled.
					txtDownloadPacket.Clear();
					byte[] ReqDownload = commMgr.Download(CustomerDetail.intCustId,intDownloadProgCode);
					// The length byte carries the request length without the 13 added below. A
					// null request throws here and ends in the catch.
					int TestLength = ReqDownload.Length;
					// One byte longer than the request, so a 13 can follow the last request byte.
					byte[] TestRequest = new byte[ReqDownload.Length+1];
					// The loop stops one short of TestRequest's end, leaving the last index for
					// the 13.
					for(int i=0; i<TestRequest.Length-1; i++)
						TestRequest[i] = ReqDownload[i];

					// Example: a 40-byte request gives a 41-byte TestRequest with the 13 at index
					// 40.
					TestRequest[ReqDownload.Length] = 13;
					// Each extra 64 bytes needs one more chunk: under 64 bytes is one chunk, under
					// 128 two, under 192 three, under 256 four. From 256 up no branch matches.
					// Nothing is shown, and the buffers and intTestPacketForCustomData keep their
					// last values.
					if( TestRequest.Length < 64)
					{
						if(cbxCommMode.Text == "USB")
						{
							// Recorded for the Write step, which sends exactly this many chunks.
							intTestPacketForCustomData = 1;
							// USB layout: 0, 0, the length byte, then the request and its 13 from
							// index 3. Only 62 bytes fit (3 + 62 = 65). A 63-byte TestRequest
							// makes CopyTo throw into the catch, and the same limit holds for the
							// modem form (2 + 62 = 64).
							byte[] tempArrayWrite = new byte[65];
							tempArrayWrite[0] = 0;
							tempArrayWrite[1] = 0;
							// The length byte counts the request without its 13: a 40-byte request
							// gives 40 here while 41 bytes follow.
							tempArrayWrite[2] = Convert.ToByte(TestLength);
							TestRequest.CopyTo(tempArrayWrite,3);

							// Starts just past the 13; for a 62-byte TestRequest it starts at 65
							// and does not run. New arrays already hold zeros.
							for(int i=TestRequest.Length+3; i<65; i++)
								tempArrayWrite[i] = 0;
							// Prints all 65 bytes on one line, without the Packet headings the
							// config downloads use.
							foreach (byte ByteTemp in tempArrayWrite)
							{
								strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
								strRequest.Append("  ");
							}
							this.byteForSerialWrite =new byte[65];
							tempArrayWrite.CopyTo(this.byteForSerialWrite,0);
							this.txtDownloadPacket.Text = strRequest.ToString();
						}
						else
						{
							intTestPacketForCustomData = 1;
							// Modem single chunk: 0, the length byte at index 1, then the request
							// and its 13 from index 2.
							byte[] tempArrayWrite = new byte[64];
							tempArrayWrite[0] = 0;
							tempArrayWrite[1] = Convert.ToByte(TestLength);
							TestRequest.CopyTo(tempArrayWrite,2);

							// For a 41-byte TestRequest this zeroes indices 43 to 63.
							for(int i=TestRequest.Length+2; i<64; i++)
								tempArrayWrite[i] = 0;
							foreach (byte ByteTemp in tempArrayWrite)
							{
								strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
								strRequest.Append("  ");
							}
							this.byteForSerialWrite =new byte[64];
							tempArrayWrite.CopyTo(this.byteForSerialWrite,0);
							this.txtDownloadPacket.Text = strRequest.ToString();
						}
					}
					else if(TestRequest.Length < 128)
					{
						// Two chunks for the Write step to send.
						intTestPacketForCustomData = 2;
						// In the multi-chunk layout the length byte leads the data and the chunks
						// cut it every 64 bytes. For a 100-byte TestRequest, byte 0 is 99, bytes 1
						// to 100 hold the request with its 13, chunk 1 sends bytes 0 to 63, chunk
						// 2 sends bytes 64 to 127, and the rest is zero.
						byte[] tempArray = new byte[130];
						// TestLength is at most 254 in any branch that reaches here, so
						// Convert.ToByte cannot overflow.
						tempArray[0] = Convert.ToByte(TestLength);
						TestRequest.CopyTo(tempArray,1);

						// Example: a 100-byte TestRequest fills indices 1 to 100; the loop starts
						// at 102 and index 101 keeps its default zero.
						for(int i=TestRequest.Length+2; i<130; i++)
							tempArray[i] = 0;

						// Temporary chunks, each with a leading 0 and 64 bytes of tempArray after
						// it.
						byte[] byteForSerialTemp = new byte[65];
						byteForSerialTemp[0] = 0;
						byte[] byteForSerialTemp1 = new byte[65];
						byteForSerialTemp1[0] = 0;

						// Copies tempArray bytes 0 to 63 into chunk indices 1 to 64, so the length
						// byte becomes chunk index 1.
						for(int i=1,j=0; i<65; )
						{
							byteForSerialTemp[i] = tempArray[j];
							i++;
							j++;
						}

						// Chunk 2 starts where chunk 1 stopped, at byte 64. In the longer cases
						// chunks 3 and 4 start at 128 and 192.
						for(int i=1,j=64; i<65; )
						{
							byteForSerialTemp1[i] = tempArray[j];
							i++;
							j++;
						}

						// The fields get fresh arrays, so the temporaries are not shared with
						// them.
						byteForSerialWrite = new byte[65];
						this.byteForSerialWrite1 = new byte[65];
						byteForSerialTemp.CopyTo(byteForSerialWrite,0);
						byteForSerialTemp1.CopyTo(this.byteForSerialWrite1,0);
						// The modem chunks again drop the leading 0 of each 65-byte USB chunk.
						if(cbxCommMode.Text == "Modem")
						{
							byte[] writeTemp = new byte[64];
							byte[] writeTemp1 = new byte[64];

							for(int i=0; i<64; i++)
								writeTemp[i] = byteForSerialWrite[i+1];

							for(int i=0; i<64; i++)
								writeTemp1[i] = this.byteForSerialWrite1[i+1];

							byteForSerialWrite = new byte[64];
							this.byteForSerialWrite1 = new byte[64];

							writeTemp.CopyTo(byteForSerialWrite,0);
							writeTemp1.CopyTo(this.byteForSerialWrite1,0);
						}

						// Prints chunk 1, a separator line and then chunk 2, with no Packet
						// headings.
						foreach (byte ByteTemp in byteForSerialWrite)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text = strRequest.ToString();

						// The separator is appended right after chunk 1's hex with no line break
						// before it.
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite1)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();

					}
					else if(TestRequest.Length < 192)
					{
						// Three chunks: a TestRequest of 128 to 191 bytes in a 195-byte work
						// array, of which bytes 0 to 191 are sent.
						intTestPacketForCustomData = 3;
						byte[] tempArray = new byte[195];
						tempArray[0] = Convert.ToByte(TestLength);
						TestRequest.CopyTo(tempArray,1);

						for(int i=TestRequest.Length+2; i<195; i++)
							tempArray[i] = 0;

						byte[] byteForSerialTemp = new byte[65];
						byteForSerialTemp[0] = 0;
						byte[] byteForSerialTemp1 = new byte[65];
						byteForSerialTemp1[0] = 0;
						byte[] byteForSerialTemp2 = new byte[65];
						byteForSerialTemp2[0] = 0;

						for(int i=1,j=0; i<65; )
						{
							byteForSerialTemp[i] = tempArray[j];
							i++;
							j++;
						}

						for(int i=1,j=64; i<65; )
						{
							byteForSerialTemp1[i] = tempArray[j];
							i++;
							j++;
						}
						// Chunk 3 reads tempArray bytes 128 to 191.
						for(int i=1,j=128; i<65; )
						{
							byteForSerialTemp2[i] = tempArray[j];
							i++;
							j++;
						}
						byteForSerialWrite = new byte[65];
						this.byteForSerialWrite1 = new byte[65];
						this.byteForSerialWrite2 = new byte[65];
						byteForSerialTemp.CopyTo(byteForSerialWrite,0);
						byteForSerialTemp1.CopyTo(this.byteForSerialWrite1,0);
						byteForSerialTemp2.CopyTo(this.byteForSerialWrite2,0);
						// In modem mode all three chunks lose their leading 0 and become 64 bytes.
						if(cbxCommMode.Text == "Modem")
						{
							byte[] writeTemp = new byte[64];
							byte[] writeTemp1 = new byte[64];
							byte[] writeTemp2 = new byte[64];
							for(int i=0; i<64; i++)
								writeTemp[i] = byteForSerialWrite[i+1];

							for(int i=0; i<64; i++)
								writeTemp1[i] = this.byteForSerialWrite1[i+1];

							for(int i=0; i<64; i++)
								writeTemp2[i] = this.byteForSerialWrite2[i+1];

							byteForSerialWrite = new byte[64];
							this.byteForSerialWrite1 = new byte[64];
							this.byteForSerialWrite2 = new byte[64];

							writeTemp.CopyTo(byteForSerialWrite,0);
							writeTemp1.CopyTo(this.byteForSerialWrite1,0);
							writeTemp2.CopyTo(this.byteForSerialWrite2,0);
						}

						// Prints the three chunks one after another, separated by lines of
						// asterisks.
						foreach (byte ByteTemp in byteForSerialWrite)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text = strRequest.ToString();

						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite1)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite2)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();
					}
					else if(TestRequest.Length < 256)
					{
						// Four chunks: a TestRequest of 192 to 255 bytes in a 260-byte work array,
						// of which bytes 0 to 255 are sent.
						intTestPacketForCustomData = 4;
						byte[] tempArray = new byte[260];
						tempArray[0] = Convert.ToByte(TestLength);
						TestRequest.CopyTo(tempArray,1);

						for(int i=TestRequest.Length+2; i<260; i++)
							tempArray[i] = 0;

						byte[] byteForSerialTemp = new byte[65];
						byteForSerialTemp[0] = 0;
						byte[] byteForSerialTemp1 = new byte[65];
						byteForSerialTemp1[0] = 0;
						byte[] byteForSerialTemp2 = new byte[65];
						byteForSerialTemp2[0] = 0;
						byte[] byteForSerialTemp3 = new byte[65];
						byteForSerialTemp3[0] = 0;

						for(int i=1,j=0; i<65; )
						{
							byteForSerialTemp[i] = tempArray[j];
							i++;
							j++;
						}

						for(int i=1,j=64; i<65; )
						{
							byteForSerialTemp1[i] = tempArray[j];
							i++;
							j++;
						}
						for(int i=1,j=128; i<65; )
						{
							byteForSerialTemp2[i] = tempArray[j];
							i++;
							j++;
						}
						// Chunk 4 reads tempArray bytes 192 to 255, the last ones any chunk sends.
						for(int i=1,j=192; i<65; )
						{
							byteForSerialTemp3[i] = tempArray[j];
							i++;
							j++;
						}
						byteForSerialWrite = new byte[65];
						this.byteForSerialWrite1 = new byte[65];
						this.byteForSerialWrite2 = new byte[65];
						this.byteForSerialWrite3 = new byte[65];
						byteForSerialTemp.CopyTo(byteForSerialWrite,0);
						byteForSerialTemp1.CopyTo(this.byteForSerialWrite1,0);
						byteForSerialTemp2.CopyTo(this.byteForSerialWrite2,0);
						byteForSerialTemp3.CopyTo(this.byteForSerialWrite3,0);
						if(cbxCommMode.Text == "Modem")
						{
							byte[] writeTemp = new byte[64];
							byte[] writeTemp1 = new byte[64];
							byte[] writeTemp2 = new byte[64];
							byte[] writeTemp3 = new byte[64];
							for(int i=0; i<64; i++)
								writeTemp[i] = byteForSerialWrite[i+1];

							for(int i=0; i<64; i++)
								writeTemp1[i] = this.byteForSerialWrite1[i+1];

							for(int i=0; i<64; i++)
								writeTemp2[i] = this.byteForSerialWrite2[i+1];

							for(int i=0; i<64; i++)
								writeTemp3[i] = this.byteForSerialWrite3[i+1];

							byteForSerialWrite = new byte[64];
							this.byteForSerialWrite1 = new byte[64];
							this.byteForSerialWrite2 = new byte[64];
							this.byteForSerialWrite3 = new byte[64];

							writeTemp.CopyTo(byteForSerialWrite,0);
							writeTemp1.CopyTo(this.byteForSerialWrite1,0);
							writeTemp2.CopyTo(this.byteForSerialWrite2,0);
							writeTemp3.CopyTo(this.byteForSerialWrite3,0);
						}

						// Prints the four chunks in send order, separated by lines of asterisks.
						foreach (byte ByteTemp in byteForSerialWrite)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text = strRequest.ToString();

						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite1)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();

						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite2)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();
						this.txtDownloadPacket.Text += "***************************************************************************************************************************************************";
						this.txtDownloadPacket.Text += "\n\n";
						strRequest = new StringBuilder();
						foreach (byte ByteTemp in this.byteForSerialWrite3)
						{
							strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strRequest.Append("  ");
						}
						this.txtDownloadPacket.Text += strRequest.ToString();

					}
				}
				#endregion 
				#region - Silence Trouble - 
				else if(radSilenceTrouble.Checked)
				{
					// Silence trouble: same shape as the other command downloads, but
					// intPacketLength is set after the build, to the same value 14.
					intCommunicationCount = 23;
					byteForSerialWrite = null;
					byteForSerialWrite = null;
					intDownloadProgCode = Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode.DOWNLOAD_COMMAND_SILENCE_TROUBLES;
					byte[] byteData = new byte[0];
					StringBuilder strRequest = new StringBuilder();
					string strTransCode="";

					// 0x5030 trims to "5030", which is split into "50" and "30".
					strTransCode = ((Honeywell.Zenvefen.PKPackage.CommunicationConventional.DownloadProgramCode)0x5030).ToString("X").TrimStart(padchar);

					FormTransactionCode(strTransCode,ref byteTransCode);
					byte[] ReqDownload = pack.createTxPacket("SOH",byteTransCode,byteData);
					if(ReqDownload != null)
					{
						byteForSerialWrite = new byte[65];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 0;
						byteForSerialWrite[2] = 14;
						byteForSerialWrite[17] = 13;
					}

					if(cbxCommMode.Text == "USB")
					{
						ReqDownload.CopyTo(byteForSerialWrite, 3);
						ReqDownload = new byte[65];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}
					else
					{
						byteForSerialWrite = new byte[64];
						byteForSerialWrite[0] = 0;
						byteForSerialWrite[1] = 14;
						byteForSerialWrite[16] = 13;
						ReqDownload.CopyTo(byteForSerialWrite, 2);
						ReqDownload =new byte[64];
						byteForSerialWrite.CopyTo(ReqDownload,0);
					}

					ReqDownload.CopyTo(byteForSerialWrite,0);

					for(int j=0; j<12; j++)
					{
						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ReqDownload[j].ToString()));
						strRequest.Append("  ");
					}

					int intIndex = 0;
					foreach (byte ByteInd in ReqDownload)
					{
						if (intIndex++ < 12) continue;

						strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
						strRequest.Append("  ");
					}
					// Set after the build, unlike the other command downloads, which set it first.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					txtDownloadPacket.Text = strRequest.ToString();
				}
				#endregion 
			}
			catch(Exception)
			{
				// Clears every upload filter flag, so a failed build leaves none of them set for
				// the next Upload call.
				if(filters != null)
				{
					// These flags live on the shared filters object, so a flag left on would be
					// sent with the next Upload.
					filters.blnSystemStatusData = false;
					filters.blnVoltageData = false;
					filters.blnHistoryData = false;
					filters.blnWalkTestData = false;
				}
				// Shown for any failure, including a null request, a short request and a null
				// buffer passed to the dump.
				MessageBox.Show("Packet Construction Error");
			}
			#endregion - End creation of packet - 
		}


		/// <summary>
		/// Appends one upload request to the request box under the heading "Upload Request Packet
		/// &lt;group&gt; &lt;n&gt;". The buffer must hold at least twelve bytes, or the first loop
		/// throws.
		/// </summary>
		private void addHistoryDataIntoControl(byte[] byteResponseFromPack,int intPacketNumber,string strGroup)
		{
			// Same split as the Create dumps: bytes 0 to 11 in the loop, the rest in the foreach.
			StringBuilder strRequest= new StringBuilder();

			for(int i=0; i<12; i++)
			{
				strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(byteResponseFromPack[i].ToString()));
				strRequest.Append("  ");
			}
			int j = 0;
			// j counts every byte visited, so the first twelve are skipped here after being
			// printed above.
			foreach (byte ByteInd in byteResponseFromPack)
			{
				if (j++ < 12) continue;

				strRequest.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteInd.ToString()));
				strRequest.Append("  ");
			}

			// Appends rather than replaces, so four calls leave four blocks in the box.
			this.txtDownloadPacket.Text += "Upload Request Packet " + strGroup + " " + intPacketNumber;
			this.txtDownloadPacket.Text += "\n \n";
			this.txtDownloadPacket.Text += strRequest.ToString();
			this.txtDownloadPacket.Text += "\n";
			this.txtDownloadPacket.Text += "**************************************************************************************************************************************************";
			this.txtDownloadPacket.Text += "\n";


		}

		/// <summary>
		/// Radio buttons uncheck each other only within the same container, so entering one group
		/// clears the choice in the other. The config flag is reset to 0 so a later Write takes the
		/// single-packet path unless a download sets the flag again.
		/// </summary>
		private void gbxUploadMessages_Enter(object sender, System.EventArgs e)
		{
			commMgr.intDownloadConfigDataFlag = 0;
			// Emptying the request box disables Write until a new request is built in this group.
			this.txtDownloadPacket.Text = "";
			this.txtUplaodPacket.Text = "";
			// Unchecking a download button raises its CheckedChanged, but no download button has a
			// handler wired in InitializeComponent.
			foreach(Control ctrl in this.gbxDownloadMessages.Controls)
			{
				if(ctrl is RadioButton)
				{
					RadioButton radioButton = new RadioButton();
					radioButton = (RadioButton)  ctrl;
					// Only a checked button is touched, so at most one button in the other group
					// changes.
					if(radioButton.Checked)
						radioButton.Checked = false;
				}
			}			
		}

		/// <summary>
		/// Mirror of the handler above for the download group.
		/// </summary>
		private void gbxDownloadMessages_Enter(object sender, System.EventArgs e)
		{
			commMgr.intDownloadConfigDataFlag = 0;
			this.txtDownloadPacket.Text = "";
			this.txtUplaodPacket.Text = "";
			// Unchecking an upload button raises its CheckedChanged, so Change Secret Code hides
			// its boxes and History or Walktest hides the packet chooser.
			foreach(Control ctrl in this.gbxUploadMessages.Controls)
			{
				if(ctrl is RadioButton)
				{
					RadioButton radioButton = new RadioButton();
					radioButton = (RadioButton)  ctrl;
					// Only the checked button in the upload group is unchecked.
					if(radioButton.Checked)
						radioButton.Checked = false;
				}
			}		
		}

		/// <summary>
		/// The code boxes and their labels are shown only while Change Secret Code is selected.
		/// </summary>
		private void radChangeSecretCode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radChangeSecretCode.Checked)
			{
				// Shown together so both codes can be typed before Create; the change secret code
				// branch reads both boxes.
				this.tbxOldSecretCode.Visible = true;
				this.tbxSecretCode.Visible = true;
				this.lblOldSecretCode.Visible = true;
				this.lblSecretCpde.Visible = true;

			}
			else
			{
				this.tbxOldSecretCode.Visible = false;
				this.tbxSecretCode.Visible = false;
				this.lblOldSecretCode.Visible = false;
				this.lblSecretCpde.Visible = false;
			}
		}

		/// <summary>
		/// Write and Clear are enabled only while a request is shown. A build that fails after the
		/// box was cleared leaves Write disabled.
		/// </summary>
		private void txtDownloadPacket_TextChanged(object sender, System.EventArgs e)
		{
			// The box is read-only, so only code changes its text: Create, Clear, group entry and
			// the early returns in Create.
			if(this.txtDownloadPacket.Text.Length == 0)
			{
				this.btnClear.Enabled = false;
				this.btnWrite.Enabled = false;
			}
			else
			{
				this.btnClear.Enabled = true;
				this.btnWrite.Enabled = true;
			}
		}

		/// <summary>
		/// Clearing the request box raises TextChanged, which disables Clear and Write again; the
		/// byte buffers are left as they are.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Only the displayed text is cleared; a following Create rebuilds the buffers.
			this.txtDownloadPacket.Text="";
			this.txtUplaodPacket.Text = "";
		}

		/// <summary>
		/// Opens a read handle and a write handle on the detected device, sends the prepared
		/// chunks, waits, then reads the replies into the status box. Exceptions are swallowed, so
		/// a failure shows no message, and both handles are closed in finally on every path.
		/// </summary>
		private void writeForUSB()
		{
			// Handles are ints, and 0 is treated as a failed open.
			int hReadHandle;
			int hWriteHandle;
			// The read handle is opened with the overlapped variant and used for the replies.
			hReadHandle = usbManager.Custom_CreateFileReadOverLapped(USBAccess.devicepathName);
			// A second handle on the same path is used for writing.
			hWriteHandle = usbManager.Custom_CreateFile(USBAccess.devicepathName);

			try
			{
				StringBuilder strRequest= new StringBuilder();

				//Handle value for write operation tells you whether access has been defined or not

				if(hWriteHandle == 0)
				{
					if(hReadHandle != 0) 
						usbManager.Custom_CloseHandle(hReadHandle);
				}

				//Handle value for read operation tells you whether communication defined or not 

				if(hReadHandle == 0)
				{
					if ( hWriteHandle != 0)
						usbManager.Custom_CloseHandle(hWriteHandle);
				}
				// The follow-up reads use this same read handle.
				int intHandle = hReadHandle;

				// Holds 0 or -1 from usbWriteForSinglePacket.
				int intWriteVariable;
				bool boolTemp = true;
				// Sends according to the config flag; a nonzero result skips every read below.
				intWriteVariable = usbWriteForSinglePacket(hWriteHandle);
				// Gives the panel 100 ms to answer before the first read.
				System.Threading.Thread.Sleep(100);

				if ( intWriteVariable == 0)
				{
					int intTempHandle=usbManager.Custom_CreateFileRead(USBAccess.devicepathName);
					// Each read asks for one 65-byte report. A null or empty result is shown as a
					// time-out.
					byte[] byteReadBuffer = usbManager.Custom_ReadFile(65, hReadHandle,USBAccess.devicepathName);
					// A null or empty read is shown as a time-out, and the follow-up reads below
					// still run.
					if(byteReadBuffer == null || byteReadBuffer.Length == 0)
					{
						txtUplaodPacket.Text += "\nResponse Time Out\n";
					}
					else
					{
						// Appended to the status text the write already put in the box.
						txtUplaodPacket.Text += "\nData read from panel USB";
						StringBuilder strResponse= new StringBuilder();
						foreach(byte ByteTemp in byteReadBuffer)
						{
							strResponse.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strResponse.Append("  ");
						}

						txtUplaodPacket.Text +="\n";
						txtUplaodPacket.Text +="Data Bytes Read\n";

						txtUplaodPacket.Text +=strResponse.ToString();

					}
					// These uploads answer with more than one report, so a second 65-byte read
					// follows.
					if(radDactUplaod.Checked == true || radSysProgUplaod.Checked  == true || radOtionUpload.Checked  == true || 
						radPanelStatusUplaod.Checked  == true || radHistoryUplaod.Checked  == true || radWalkTestUplaod.Checked  == true || radEventCodeUpload.Checked  == true || 
						radZoneDataUpload.Checked == true)
					{
						// Read on the same read handle as the first; a null result throws in the
						// foreach and ends in the catch, keeping the text appended so far.
						byte[] byteReadBufferSecond = usbManager.Custom_ReadFile(65, intHandle,USBAccess.devicepathName);
						StringBuilder strResponse= new StringBuilder();
						foreach(byte ByteTemp in byteReadBufferSecond)
						{
							strResponse.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strResponse.Append("  ");
						}

						txtUplaodPacket.Text +="\n";
						txtUplaodPacket.Text +="Data Bytes Read\n";

						txtUplaodPacket.Text +=strResponse.ToString();

					}
					// History and walktest are also in the list above, so they read four reports
					// in all: the first one, the second above, and these two.
					if(radHistoryUplaod.Checked==true || radWalkTestUplaod.Checked==true) 
					{
						// Third report for history and walktest.
						byte[] byteReadBufferSecond = usbManager.Custom_ReadFile(65, intHandle,USBAccess.devicepathName);

						StringBuilder strResponse= new StringBuilder();
						foreach(byte ByteTemp in byteReadBufferSecond)
						{
							strResponse.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strResponse.Append("  ");
						}

						txtUplaodPacket.Text +="\n";
						txtUplaodPacket.Text +="Data Bytes Read\n";

						txtUplaodPacket.Text +=strResponse.ToString();
						// Fourth report for history and walktest.
						byte[] byteReadBufferThird = usbManager.Custom_ReadFile(65, intHandle,USBAccess.devicepathName);
						strResponse= new StringBuilder();

						foreach(byte ByteTemp in byteReadBufferThird)
						{
							strResponse.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
							strResponse.Append("  ");
						}

						txtUplaodPacket.Text +="\n";
						txtUplaodPacket.Text +="Data Bytes Read\n";

						txtUplaodPacket.Text +=strResponse.ToString();

					}
				}
			}
			catch( Exception)
			{
				
			}
			finally
			{
				// Runs on every path, including a 0 handle and an exception.
				usbManager.Custom_CloseHandle(hWriteHandle);
				usbManager.Custom_CloseHandle(hReadHandle);
			}
		}

		/// <summary>
		/// A value of 100 means modem; every other value, USB or serial, goes through the USB path.
		/// </summary>
		public virtual void btnWrite_Click(object sender, System.EventArgs e)
		{
			// Any value other than 100, USB (300) or serial (200), takes the USB path.
			if(intCommModemFlag == 100)
			{
				writeForModem();
			}
			else
			{
				writeForUSB();
			}
		}

		/// <summary>
		/// Writes the prepared packet(s) to the panel over USB.
		/// </summary>
		/// <param name="intHandle">Handle for Writing</param>
		/// <returns>0 on success, -1 on failure</returns>
		private int usbWriteForSinglePacket(int intHandle)
		{
			try
			{
				// The flag records which config block the last Create built. Flags 1, 2 and 3
				// (system programming, DACT, options) are two-chunk downloads. Flag 4 is the
				// five-chunk zone download, 5 the six-chunk event code download and 6 the custom
				// data download. Any other value, including the 0 set when a command group is
				// entered, sends byteForSerialWrite alone.
				if(!(commMgr.intDownloadConfigDataFlag == 3 || commMgr.intDownloadConfigDataFlag == 2 || commMgr.intDownloadConfigDataFlag == 1))
				{

					if(commMgr.intDownloadConfigDataFlag == 5)
						usbWriteForEvents(intHandle);
					else if(commMgr.intDownloadConfigDataFlag == 4)
						usbWriteForZones(intHandle);
					else if(commMgr.intDownloadConfigDataFlag == 6)
						usbWriteForCustom(intHandle);					
					else
					{
						// Single-chunk path: only -1 from Custom_WriteFile counts as a failure.
						int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
						if(intReadBytes == -1)
						{
							txtUplaodPacket.Text+="\nUnable to write data to panel USB";
							return -1;
						}
						else
						{
							// No leading newline here, unlike the multi-chunk helpers.
							txtUplaodPacket.Text+="Data sent";
							return 0;
						}
					}
				}
				else
				{
					// Flags 1 to 3 all send exactly two chunks.
					usbWriteForOptions(intHandle);
					return 0;
				}
				// Multi-chunk sends always report 0 here; only the single-write path above can
				// return -1.
				return 0;
			}
			catch(Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Sends the two chunks of a system programming, DACT or options download 100 ms apart.
		/// Only the first write's result decides the message shown.
		/// </summary>
		private void usbWriteForOptions(int intHandle)
		{
			try
			{
				// 100 ms passes between the two writes.
				int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);

				if(intReadBytes == -1)
				{
					txtUplaodPacket.Text+="Unable to write data to panel USB";
				}
				else
				{
					txtUplaodPacket.Text+="\nData sent";
				}
			}
			catch(Exception)
			{
			}
		}

        /// <summary>
        /// Sends the six event code chunks 100 ms apart. Only the first write's result decides the
        /// message shown.
        /// </summary>
        private void usbWriteForEvents(int intHandle)
		{
			try
			{
				// Six writes with 100 ms between each, in the order the chunks were built.
				int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes2 = usbManager.Custom_WriteFile(byteForSerialWrite2,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes3 = usbManager.Custom_WriteFile(byteForSerialWrite3,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes4 = usbManager.Custom_WriteFile(byteForSerialWrite4,intHandle);
				System.Threading.Thread.Sleep(100);
                // The sixth chunk, which the zone sender does not send.
                int intReadBytes5 = usbManager.Custom_WriteFile(byteForSerialWrite5, intHandle);
				if(intReadBytes == -1)
				{
					txtUplaodPacket.Text+="Unable to write data to panel USB";
				}
				else
				{
					txtUplaodPacket.Text+="\nData sent";
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Sends the five zone chunks 100 ms apart. Only the first write's result decides the
		/// message shown.
		/// </summary>
		private void usbWriteForZones(int intHandle)
		{
			try
			{
				// Five writes with 100 ms between each, in the order the chunks were built.
				int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes2 = usbManager.Custom_WriteFile(byteForSerialWrite2,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes3 = usbManager.Custom_WriteFile(byteForSerialWrite3,intHandle);
				System.Threading.Thread.Sleep(100);
				int intReadBytes4 = usbManager.Custom_WriteFile(byteForSerialWrite4,intHandle);

				if(intReadBytes == -1)
				{
					txtUplaodPacket.Text+="Unable to write data to panel USB";
				}
				else
				{
					txtUplaodPacket.Text+="\nData sent";
				}
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// Sends as many chunks as the last custom data build recorded. Any other value, such as
		/// the starting 0, sends nothing and shows no message.
		/// </summary>
		private void usbWriteForCustom(int intHandle)
		{
			try
			{
				// Each branch sends chunks in build order with 100 ms gaps; no branch writes
				// status text.
				if(intTestPacketForCustomData == 1)
				{
					// One chunk only, so no pause is needed.
					int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
				}
				else if(intTestPacketForCustomData == 2)
				{
					int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);

				}
				else if(intTestPacketForCustomData == 3)
				{
					int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes2 = usbManager.Custom_WriteFile(byteForSerialWrite2,intHandle);
				}
				else if(intTestPacketForCustomData == 4)
				{
					int intReadBytes = usbManager.Custom_WriteFile(byteForSerialWrite,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes1 = usbManager.Custom_WriteFile(byteForSerialWrite1,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes2 = usbManager.Custom_WriteFile(byteForSerialWrite2,intHandle);
					System.Threading.Thread.Sleep(100);
					int intReadBytes3 = usbManager.Custom_WriteFile(byteForSerialWrite3,intHandle);
				}
			}
			catch(Exception)
			{
			}
		}


		/// <summary>
		/// Stops at the first path for which findDeviceID returns 0, and reports the result in
		/// lblInformation.
		/// </summary>
		public void findUsb()
		{
			bool blnUSBFoundFlag = false;
			ArrayList arrDevicePathName = new ArrayList();
			// The list is filled through the ref argument; an empty list leaves the flag false and
			// shows the not-detected text.
			udtAccess.establishUSBConnection(ref arrDevicePathName);

			int j = 0;
			string vendor = "";
			string product = "";
			string strMsg = "";

			int iFlags = -1;

			//Checking for appropriate Device ID in Device Path Name of devices present

			foreach( Object sDevPathName in arrDevicePathName)
			{
				// j is passed as the position of the path in the list.
				iFlags = udtAccess.findDeviceID(sDevPathName.ToString(), j, ref vendor, ref product);
				strMsg = "Device " + vendor + 
					" " + product + "\\n";
				strMsg = "";
				j++;
				
				// The first match ends the search, so later paths are not checked.
				if( iFlags ==0)
				{
					this.lblInformation.Text = "USB Device Detected";
					blnUSBFoundFlag = true;
					break;
				}
			}

			// Reached with the flag false after every path fails or when the list is empty.
			if(!blnUSBFoundFlag)
			{
				this.lblInformation.Text = "PK5 Unable to detect Panel USB Device";
			}
		}

		private void radHistoryUplaod_CheckedChanged(object sender, System.EventArgs e)
		{
			Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.blnUploadCommand = true;
			if(radHistoryUplaod.Checked)
				gbxSelectCommands.Visible = true;
			else
				gbxSelectCommands.Visible = false;
		}

		private void radWalkTestUplaod_CheckedChanged(object sender, System.EventArgs e)
		{
			Honeywell.Zenvefen.PKPackage.CommunicationConventional.CommunicationManager.blnUploadCommand = true;
			if(radWalkTestUplaod.Checked)
				gbxSelectCommands.Visible = true;
			else
				gbxSelectCommands.Visible = false;
		}

		/// <summary>
		/// Wired to History Upload. It only hides the packet chooser when the button is unchecked;
		/// the history Create branch shows it again.
		/// </summary>
		private void radHistoryUplaod_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (!radHistoryUplaod.Checked)
			{
				gbxSelectCommands.Visible = false;
			}
			else
			{
				
			}
			
		}

		/// <summary>
		/// Wired to Walktest Upload, with the same behaviour as the history handler.
		/// </summary>
		private void radWalkTestUplaod_CheckedChanged_1(object sender, System.EventArgs e)
		{
			if (!radWalkTestUplaod.Checked)
			{
				gbxSelectCommands.Visible = false;
			}
			else
			{
				
			}
		}

		/// <summary>
		/// Assigns the array itself, not a copy, so afterwards byteForSerialWrite and
		/// byteForSerialWrite1 are the same buffer. Packet 1 starts checked in the designer, so
		/// this runs only when it is chosen again after another Packet button.
		/// </summary>
		private void radPacket1_CheckedChanged(object sender, System.EventArgs e)
		{
			// The null check keeps byteForSerialWrite unchanged when packet 1 has not been built.
			if(radPacket1.Checked && byteForSerialWrite1 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite1;
			}
		}

		private void radPacket2_ClientSizeChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Same aliasing as radPacket1: byteForSerialWrite becomes the packet 3 buffer itself.
		/// </summary>
		private void radPacket3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket3.Checked && byteForSerialWrite3 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite3;
			}
		}

		/// <summary>
		/// Same aliasing as radPacket1: byteForSerialWrite becomes the packet 4 buffer itself.
		/// </summary>
		private void radPacket4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket4.Checked && byteForSerialWrite4 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite4;
			}
		}

		/// <summary>
		/// Modem disables both command groups until btnInitModem_Click connects a call, while USB
		/// enables them at once. The flag set here picks the write path in btnWrite_Click.
		/// </summary>
		private void cbxCommMode_TextChanged(object sender, System.EventArgs e)
		{

			// Compares the displayed text, so the item strings in InitializeComponent must stay
			// exactly "Modem" and "USB".
			if(cbxCommMode.Text == "Modem")
			{
				btnDetectUSB.Visible = false;
				tbxUSBDevice.Visible = false;
				btnInitModem.Visible = true;
				lblInformation.Text = "Communication mode -> Modem";
				// 100 routes Write to writeForModem.
				intCommModemFlag = 100;
				this.gbxDownloadMessages.Enabled = false;
				this.gbxUploadMessages.Enabled = false;
			}
			else if(cbxCommMode.Text == "Serial")
			{
				btnInitModem.Visible = false;
				lblInformation.Text = "Communication mode -> Serial";
				gbxDownloadMessages.Enabled = true;
				gbxUploadMessages.Enabled = true;
				intCommModemFlag = 200;
			}
			else if(cbxCommMode.Text == "USB")
			{
				btnInitModem.Visible = false;
				lblInformation.Text = "Communication mode -> USB";
				btnDetectUSB.Visible = false;
				tbxUSBDevice.Visible = false;
				this.gbxDownloadMessages.Enabled = true;
				this.gbxUploadMessages.Enabled= true;
				// 300 routes Write to writeForUSB, the same as any value other than 100.
				intCommModemFlag = 300;
			}
		}

		/// <summary>
		/// Owner must be the Upload_Download_Conventional that opened this form; its methods
		/// initialise the modem and dial. The command groups are enabled only after the call
		/// connects, so after a failed init or dial they stay disabled.
		/// </summary>
		public virtual void btnInitModem_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is restored on every path below.
			Cursor = Cursors.WaitCursor;

			// A null Owner or one of another type makes this line or the next throw, and nothing
			// here catches it.
			Upload_Download_Conventional udtTempUploadDownload = (Upload_Download_Conventional)this.Owner;
			udtTempUploadDownload.setModemFlags();

			// The serial port is the one chosen in the connection settings (as in
			// Unit_Test_Client_Addressable); its name cannot change while it is open. It is opened
			// at the baud rate held in ModemManager before the owner initialises the modem.
			if(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.IsOpen)
				Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.Close();
			Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.objCom.PortName = CustomerDetail.strComportForModem;
			udtModemManager.InitializeSerialPort(Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intBaudrateModem);

			// -1 marks a failed initialise; any other value goes on to dial.
			int intTempFlag = udtTempUploadDownload.initModemForConnection();
			if(intTempFlag == -1)
			{
				lblInformation.Text = "Modem Init Failed";
				Cursor = Cursors.Default;
			}
			else
			{
				// A failed dial restores the cursor but leaves lblInformation unchanged.
				intTempFlag = udtTempUploadDownload.callPhoneNumber();
				if(intTempFlag == -1)
				{
					Cursor = Cursors.Default;
				}
				else
				{
					// Only a connected call enables both command groups, which FormClosing later
					// checks before hanging up.
					lblInformation.Text = "Call Connected";
					Cursor = Cursors.Default;
					gbxUploadMessages.Enabled = true;
					gbxDownloadMessages.Enabled = true;
				}
			}

		}

		/// <summary>
		/// Writes the prepared packet(s) to the panel over the modem.
		/// </summary>
		/// <returns>0 on success, -1 on failure</returns>
		public virtual int modemWriteForSingleMessage(byte[] ByteRequestUSB)
		{
			try
			{
				if(radHistoryUplaod.Checked || radWalkTestUplaod.Checked || radCustomDataUpload.Checked)
				{
                    Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.isDynamicPacket = true;
				}
				// intTemp is the config flag copied at the start of writeForModem. Flags 1 to 3
				// send two chunks, 4 sends five, 5 sends six and 6 sends the custom data chunks.
				// Any other value sends only the buffer passed in. Config chunks go 600 ms apart
				// and custom data chunks 300 ms apart.
				if(intTemp == 3 || intTemp == 2 || intTemp == 1)
				{
					// Two chunks with 600 ms between them; each write replaces intResult, and none
					// is checked.
					int intResult = udtModemManager.Write(byteForSerialWrite);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite1);
					// Set after the chunks have gone out, so it replaces whatever the Create step
					// left in intPacketLength.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 16;
					System.Threading.Thread.Sleep(100);
				}
				else if(intTemp == 5)
				{
					int intResult = udtModemManager.Write(byteForSerialWrite);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite1);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite2);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite3);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite4);
					System.Threading.Thread.Sleep(600);
                    intResult = udtModemManager.Write(byteForSerialWrite5);
					// 14 is stored after the six event code chunks, 16 after the two-chunk
					// downloads.
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					System.Threading.Thread.Sleep(100);
				}
				else if(intTemp == 4)
				{
					int intResult = udtModemManager.Write(byteForSerialWrite);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite1);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite2);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite3);
					System.Threading.Thread.Sleep(600);
					intResult = udtModemManager.Write(byteForSerialWrite4);
					Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
					System.Threading.Thread.Sleep(100);
				}
				else if(intTemp == 6)
				{
					// The count is taken from the static intTestPacketForCustomData; a value
					// outside 1 to 4 sends nothing and still returns 0.
					if(intTestPacketForCustomData == 1)
					{
						int intResult = udtModemManager.Write(byteForSerialWrite);
						Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
						System.Threading.Thread.Sleep(100);
					}
					else if(intTestPacketForCustomData == 2)
					{
						int intResult = udtModemManager.Write(byteForSerialWrite);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite1);
						Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
						System.Threading.Thread.Sleep(100);
					}
					else if(intTestPacketForCustomData == 3)
					{
						int intResult = udtModemManager.Write(byteForSerialWrite);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite1);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite2);
						Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
						System.Threading.Thread.Sleep(100);
					}
					else if(intTestPacketForCustomData == 4)
					{
						int intResult = udtModemManager.Write(byteForSerialWrite);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite1);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite2);
						System.Threading.Thread.Sleep(300);
						intResult = udtModemManager.Write(byteForSerialWrite3);
						Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.intPacketLength = 14;
						System.Threading.Thread.Sleep(100);
					}
				}
				else
				{
					// Single-message commands send the buffer passed in, which writeForModem takes
					// from byteForSerialWrite.
					int intResult = udtModemManager.Write(ByteRequestUSB);
					// A 100 ms pause after the single write before the method returns.
					System.Threading.Thread.Sleep(100);
				}
				// 0 is returned whatever ModemManager.Write reported; only an exception gives -1.
				return 0;

			}
			catch ( Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Sends the prepared chunks over the modem and prints the reply. The flag must be copied
		/// into intTemp before the write, because modemWriteForSingleMessage picks its branch from
		/// it.
		/// </summary>
		private void writeForModem()
		{
			intTemp = commMgr.intDownloadConfigDataFlag;
			// Modem flags are set on the owning upload/download form before each write.
			udtUploadDownload.setModemFlags();
			// The result is not checked, so the reply read below runs after any write.
			int intTempWriteFlag = modemWriteForSingleMessage(byteForSerialWrite);
			// A 100 ms pause between the write and the reply read.
			System.Threading.Thread.Sleep(100);


			// If no reply is read, the method returns without printing anything.
			bool boolReadFlag = udtUploadDownload.readResponseFromModem(byteForSerialWrite);
			// Returning here leaves the request box as it is and adds no status text.
			if(!boolReadFlag)
				return;
			// Copies the bytes collected in ModemManager.udtArrayResponse into an array for the
			// dump.
			byte[] readBuffer = new byte[Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.Count];
			Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.udtArrayResponse.CopyTo(readBuffer,0);
			if(readBuffer == null)
				return;

			StringBuilder strResponse= new StringBuilder();

			// Each reply byte is printed as hex and followed by two spaces.
			foreach(byte ByteTemp in readBuffer)
			{
				strResponse.Append(Honeywell.Zenvefen.PKPackage.CommunicationConventional.Utility.DecToHex(ByteTemp.ToString()));
				strResponse.Append("  ");
			}

			// Appended after earlier text, so replies build up until Clear, Create or a group
			// entry empties the box.
			txtUplaodPacket.Text +="\n";
			txtUplaodPacket.Text +="Data Bytes Read\n";

			txtUplaodPacket.Text += strResponse.ToString();
		}

		/// <summary>
		/// Acts only in modem mode, and exitFlag is set first. The call is hung up and the port
		/// closed only when the download group is enabled, which in modem mode happens only after a
		/// connected call.
		/// </summary>
		public virtual void USB_Test_Client_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Also runs when the window is closed from its title bar, not only through btnClose.
			if(this.intCommModemFlag == 100)
			{
				Honeywell.Zenvefen.PKPackage.CommunicationConventional.ModemManager.exitFlag = true;
				// The enabled download group stands for a connected call in modem mode.
				if(this.gbxDownloadMessages.Enabled == true)
				{
					// Needs udtUploadDownload to have been set by the code that opened this form.
					this.udtUploadDownload.hangingUp();
					this.udtModemManager.closePort();
				}
			}
		}

		/// <summary>
		/// Same aliasing as radPacket1: byteForSerialWrite becomes the packet 2 buffer itself.
		/// </summary>
		private void radPacket2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radPacket2.Checked && byteForSerialWrite2 != null)
			{
				byteForSerialWrite = new byte[65];
				byteForSerialWrite = byteForSerialWrite2;
			}
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is null here, so only the base call does work.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates every control, adds the command buttons to their two groups and
		/// wires the handlers. Packet 1 starts checked, while the packet chooser, the code boxes
		/// and the USB detection controls start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbxUploadMessages = new System.Windows.Forms.GroupBox();
			this.radZoneDataUpload = new System.Windows.Forms.RadioButton();
			this.radVerifySecretCode = new System.Windows.Forms.RadioButton();
			this.radSecurityUpload = new System.Windows.Forms.RadioButton();
			this.radOtionUpload = new System.Windows.Forms.RadioButton();
			this.radPanelStatusUplaod = new System.Windows.Forms.RadioButton();
			this.radEventCodeUpload = new System.Windows.Forms.RadioButton();
			this.radDactUplaod = new System.Windows.Forms.RadioButton();
			this.radTimeDateUpload = new System.Windows.Forms.RadioButton();
			this.radRequestForProductID = new System.Windows.Forms.RadioButton();
			this.radTroubleshootUpload = new System.Windows.Forms.RadioButton();
			this.radChangeSecretCode = new System.Windows.Forms.RadioButton();
			this.radSysProgUplaod = new System.Windows.Forms.RadioButton();
			this.radWalkTestUplaod = new System.Windows.Forms.RadioButton();
			this.radHistoryUplaod = new System.Windows.Forms.RadioButton();
			this.radClearSecretCode = new System.Windows.Forms.RadioButton();
			this.gbxDownloadMessages = new System.Windows.Forms.GroupBox();
			this.radAlarmSilence = new System.Windows.Forms.RadioButton();
			this.radPanelReset = new System.Windows.Forms.RadioButton();
			this.radCustomDataUpload = new System.Windows.Forms.RadioButton();
			this.radEvacRestore = new System.Windows.Forms.RadioButton();
			this.radSilenceTrouble = new System.Windows.Forms.RadioButton();
			this.radRestoreEvac = new System.Windows.Forms.RadioButton();
			this.radManualEvac = new System.Windows.Forms.RadioButton();
			this.radClearWalkTest = new System.Windows.Forms.RadioButton();
			this.radClearHistory = new System.Windows.Forms.RadioButton();
			this.radTimeDateDownload = new System.Windows.Forms.RadioButton();
			this.radEventCodeDownlaod = new System.Windows.Forms.RadioButton();
			this.radSecurityDownlaod = new System.Windows.Forms.RadioButton();
			this.radOptionDownload = new System.Windows.Forms.RadioButton();
			this.radDACTDownlaod = new System.Windows.Forms.RadioButton();
			this.radZoneDownlaod = new System.Windows.Forms.RadioButton();
			this.radSystemProgDownlaod = new System.Windows.Forms.RadioButton();
			this.gbxRequestToPanel = new System.Windows.Forms.GroupBox();
			this.txtDownloadPacket = new System.Windows.Forms.RichTextBox();
			this.gbxResponseFromPanel = new System.Windows.Forms.GroupBox();
			this.txtUplaodPacket = new System.Windows.Forms.RichTextBox();
			this.btnWrite = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnCreatePacket = new System.Windows.Forms.Button();
			this.btnDetectUSB = new System.Windows.Forms.Button();
			this.tbxUSBDevice = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.tbxOldSecretCode = new System.Windows.Forms.TextBox();
			this.lblOldSecretCode = new System.Windows.Forms.Label();
			this.lblSecretCpde = new System.Windows.Forms.Label();
			this.tbxSecretCode = new System.Windows.Forms.TextBox();
			this.lblInformation = new System.Windows.Forms.Label();
			this.gbxSelectCommands = new System.Windows.Forms.GroupBox();
			this.radPacket4 = new System.Windows.Forms.RadioButton();
			this.radPacket2 = new System.Windows.Forms.RadioButton();
			this.radPacket3 = new System.Windows.Forms.RadioButton();
			this.radPacket1 = new System.Windows.Forms.RadioButton();
			this.lblCommMode = new System.Windows.Forms.Label();
			this.cbxCommMode = new System.Windows.Forms.ComboBox();
			this.btnInitModem = new System.Windows.Forms.Button();
			this.gbxUploadMessages.SuspendLayout();
			this.gbxDownloadMessages.SuspendLayout();
			this.gbxRequestToPanel.SuspendLayout();
			this.gbxResponseFromPanel.SuspendLayout();
			this.gbxSelectCommands.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxUploadMessages
			// 
			this.gbxUploadMessages.Controls.Add(this.radZoneDataUpload);
			this.gbxUploadMessages.Controls.Add(this.radVerifySecretCode);
			this.gbxUploadMessages.Controls.Add(this.radSecurityUpload);
			this.gbxUploadMessages.Controls.Add(this.radOtionUpload);
			this.gbxUploadMessages.Controls.Add(this.radPanelStatusUplaod);
			this.gbxUploadMessages.Controls.Add(this.radEventCodeUpload);
			this.gbxUploadMessages.Controls.Add(this.radDactUplaod);
			this.gbxUploadMessages.Controls.Add(this.radTimeDateUpload);
			this.gbxUploadMessages.Controls.Add(this.radRequestForProductID);
			this.gbxUploadMessages.Controls.Add(this.radTroubleshootUpload);
			this.gbxUploadMessages.Controls.Add(this.radChangeSecretCode);
			this.gbxUploadMessages.Controls.Add(this.radSysProgUplaod);
			this.gbxUploadMessages.Controls.Add(this.radWalkTestUplaod);
			this.gbxUploadMessages.Controls.Add(this.radHistoryUplaod);
			this.gbxUploadMessages.Controls.Add(this.radClearSecretCode);
			this.gbxUploadMessages.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxUploadMessages.Location = new System.Drawing.Point(12, 48);
			this.gbxUploadMessages.Name = "gbxUploadMessages";
			this.gbxUploadMessages.Size = new System.Drawing.Size(810, 115);
			this.gbxUploadMessages.TabIndex = 23;
			this.gbxUploadMessages.TabStop = false;
			this.gbxUploadMessages.Text = "Upload messages and handshake";
			this.gbxUploadMessages.Enter += new System.EventHandler(this.gbxUploadMessages_Enter);
			// 
			// radZoneDataUpload
			// 
			this.radZoneDataUpload.AutoSize = true;
			this.radZoneDataUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radZoneDataUpload.Location = new System.Drawing.Point(665, 85);
			this.radZoneDataUpload.Name = "radZoneDataUpload";
			this.radZoneDataUpload.Size = new System.Drawing.Size(113, 17);
			this.radZoneDataUpload.TabIndex = 18;
			this.radZoneDataUpload.TabStop = true;
			this.radZoneDataUpload.Text = "Zone Data Upload";
			this.radZoneDataUpload.UseVisualStyleBackColor = true;
			// 
			// radVerifySecretCode
			// 
			this.radVerifySecretCode.AutoSize = true;
			this.radVerifySecretCode.ForeColor = System.Drawing.Color.Maroon;
			this.radVerifySecretCode.Location = new System.Drawing.Point(21, 19);
			this.radVerifySecretCode.Name = "radVerifySecretCode";
			this.radVerifySecretCode.Size = new System.Drawing.Size(113, 17);
			this.radVerifySecretCode.TabIndex = 0;
			this.radVerifySecretCode.TabStop = true;
			this.radVerifySecretCode.Text = "Verify Secret Code";
			this.radVerifySecretCode.UseVisualStyleBackColor = true;
			// 
			// radSecurityUpload
			// 
			this.radSecurityUpload.AutoSize = true;
			this.radSecurityUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radSecurityUpload.Location = new System.Drawing.Point(186, 85);
			this.radSecurityUpload.Name = "radSecurityUpload";
			this.radSecurityUpload.Size = new System.Drawing.Size(100, 17);
			this.radSecurityUpload.TabIndex = 10;
			this.radSecurityUpload.TabStop = true;
			this.radSecurityUpload.Text = "Security Upload";
			this.radSecurityUpload.UseVisualStyleBackColor = true;
			// 
			// radOtionUpload
			// 
			this.radOtionUpload.AutoSize = true;
			this.radOtionUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radOtionUpload.Location = new System.Drawing.Point(352, 51);
			this.radOtionUpload.Name = "radOtionUpload";
			this.radOtionUpload.Size = new System.Drawing.Size(93, 17);
			this.radOtionUpload.TabIndex = 9;
			this.radOtionUpload.TabStop = true;
			this.radOtionUpload.Text = "Option Upload";
			this.radOtionUpload.UseVisualStyleBackColor = true;
			// 
			// radPanelStatusUplaod
			// 
			this.radPanelStatusUplaod.AutoSize = true;
			this.radPanelStatusUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radPanelStatusUplaod.Location = new System.Drawing.Point(665, 17);
			this.radPanelStatusUplaod.Name = "radPanelStatusUplaod";
			this.radPanelStatusUplaod.Size = new System.Drawing.Size(122, 17);
			this.radPanelStatusUplaod.TabIndex = 17;
			this.radPanelStatusUplaod.TabStop = true;
			this.radPanelStatusUplaod.Text = "Panel Status Upload";
			this.radPanelStatusUplaod.UseVisualStyleBackColor = true;
			// 
			// radEventCodeUpload
			// 
			this.radEventCodeUpload.AutoSize = true;
			this.radEventCodeUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radEventCodeUpload.Location = new System.Drawing.Point(492, 17);
			this.radEventCodeUpload.Name = "radEventCodeUpload";
			this.radEventCodeUpload.Size = new System.Drawing.Size(118, 17);
			this.radEventCodeUpload.TabIndex = 11;
			this.radEventCodeUpload.TabStop = true;
			this.radEventCodeUpload.Text = "Event Code Upload";
			this.radEventCodeUpload.UseVisualStyleBackColor = true;
			// 
			// radDactUplaod
			// 
			this.radDactUplaod.AutoSize = true;
			this.radDactUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radDactUplaod.Location = new System.Drawing.Point(352, 17);
			this.radDactUplaod.Name = "radDactUplaod";
			this.radDactUplaod.Size = new System.Drawing.Size(85, 17);
			this.radDactUplaod.TabIndex = 8;
			this.radDactUplaod.TabStop = true;
			this.radDactUplaod.Text = "Dact Upload";
			this.radDactUplaod.UseVisualStyleBackColor = true;
			// 
			// radTimeDateUpload
			// 
			this.radTimeDateUpload.AutoSize = true;
			this.radTimeDateUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radTimeDateUpload.Location = new System.Drawing.Point(352, 85);
			this.radTimeDateUpload.Name = "radTimeDateUpload";
			this.radTimeDateUpload.Size = new System.Drawing.Size(109, 17);
			this.radTimeDateUpload.TabIndex = 12;
			this.radTimeDateUpload.TabStop = true;
			this.radTimeDateUpload.Text = "Time date Upload";
			this.radTimeDateUpload.UseVisualStyleBackColor = true;
			// 
			// radRequestForProductID
			// 
			this.radRequestForProductID.AutoSize = true;
			this.radRequestForProductID.ForeColor = System.Drawing.Color.Maroon;
			this.radRequestForProductID.Location = new System.Drawing.Point(18, 51);
			this.radRequestForProductID.Name = "radRequestForProductID";
			this.radRequestForProductID.Size = new System.Drawing.Size(137, 17);
			this.radRequestForProductID.TabIndex = 1;
			this.radRequestForProductID.TabStop = true;
			this.radRequestForProductID.Text = "Request For Product ID";
			this.radRequestForProductID.UseVisualStyleBackColor = true;
			// 
			// radTroubleshootUpload
			// 
			this.radTroubleshootUpload.AutoSize = true;
			this.radTroubleshootUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radTroubleshootUpload.Location = new System.Drawing.Point(665, 51);
			this.radTroubleshootUpload.Name = "radTroubleshootUpload";
			this.radTroubleshootUpload.Size = new System.Drawing.Size(120, 17);
			this.radTroubleshootUpload.TabIndex = 16;
			this.radTroubleshootUpload.TabStop = true;
			this.radTroubleshootUpload.Text = "Zone Status Uplaod";
			this.radTroubleshootUpload.UseVisualStyleBackColor = true;
			// 
			// radChangeSecretCode
			// 
			this.radChangeSecretCode.AutoSize = true;
			this.radChangeSecretCode.ForeColor = System.Drawing.Color.Maroon;
			this.radChangeSecretCode.Location = new System.Drawing.Point(18, 85);
			this.radChangeSecretCode.Name = "radChangeSecretCode";
			this.radChangeSecretCode.Size = new System.Drawing.Size(124, 17);
			this.radChangeSecretCode.TabIndex = 2;
			this.radChangeSecretCode.TabStop = true;
			this.radChangeSecretCode.Text = "Change Secret Code";
			this.radChangeSecretCode.UseVisualStyleBackColor = true;
			this.radChangeSecretCode.CheckedChanged += new System.EventHandler(this.radChangeSecretCode_CheckedChanged);
			// 
			// radSysProgUplaod
			// 
			this.radSysProgUplaod.AutoSize = true;
			this.radSysProgUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSysProgUplaod.Location = new System.Drawing.Point(186, 51);
			this.radSysProgUplaod.Name = "radSysProgUplaod";
			this.radSysProgUplaod.Size = new System.Drawing.Size(152, 17);
			this.radSysProgUplaod.TabIndex = 6;
			this.radSysProgUplaod.TabStop = true;
			this.radSysProgUplaod.Text = "System Programing Uplaod";
			this.radSysProgUplaod.UseVisualStyleBackColor = true;
			// 
			// radWalkTestUplaod
			// 
			this.radWalkTestUplaod.AutoSize = true;
			this.radWalkTestUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radWalkTestUplaod.Location = new System.Drawing.Point(492, 85);
			this.radWalkTestUplaod.Name = "radWalkTestUplaod";
			this.radWalkTestUplaod.Size = new System.Drawing.Size(104, 17);
			this.radWalkTestUplaod.TabIndex = 15;
			this.radWalkTestUplaod.TabStop = true;
			this.radWalkTestUplaod.Text = "Walktest Upload";
			this.radWalkTestUplaod.UseVisualStyleBackColor = true;
			this.radWalkTestUplaod.CheckedChanged += new System.EventHandler(this.radWalkTestUplaod_CheckedChanged_1);
			// 
			// radHistoryUplaod
			// 
			this.radHistoryUplaod.AutoSize = true;
			this.radHistoryUplaod.ForeColor = System.Drawing.Color.Maroon;
			this.radHistoryUplaod.Location = new System.Drawing.Point(492, 51);
			this.radHistoryUplaod.Name = "radHistoryUplaod";
			this.radHistoryUplaod.Size = new System.Drawing.Size(94, 17);
			this.radHistoryUplaod.TabIndex = 14;
			this.radHistoryUplaod.TabStop = true;
			this.radHistoryUplaod.Text = "History Upload";
			this.radHistoryUplaod.UseVisualStyleBackColor = true;
			this.radHistoryUplaod.CheckedChanged += new System.EventHandler(this.radHistoryUplaod_CheckedChanged_1);
			// 
			// radClearSecretCode
			// 
			this.radClearSecretCode.AutoSize = true;
			this.radClearSecretCode.ForeColor = System.Drawing.Color.Red;
			this.radClearSecretCode.Location = new System.Drawing.Point(186, 19);
			this.radClearSecretCode.Name = "radClearSecretCode";
			this.radClearSecretCode.Size = new System.Drawing.Size(111, 17);
			this.radClearSecretCode.TabIndex = 3;
			this.radClearSecretCode.TabStop = true;
			this.radClearSecretCode.Text = "Clear Secret Code";
			this.radClearSecretCode.UseVisualStyleBackColor = true;
			// 
			// gbxDownloadMessages
			// 
			this.gbxDownloadMessages.Controls.Add(this.radAlarmSilence);
			this.gbxDownloadMessages.Controls.Add(this.radPanelReset);
			this.gbxDownloadMessages.Controls.Add(this.radCustomDataUpload);
			this.gbxDownloadMessages.Controls.Add(this.radEvacRestore);
			this.gbxDownloadMessages.Controls.Add(this.radSilenceTrouble);
			this.gbxDownloadMessages.Controls.Add(this.radRestoreEvac);
			this.gbxDownloadMessages.Controls.Add(this.radManualEvac);
			this.gbxDownloadMessages.Controls.Add(this.radClearWalkTest);
			this.gbxDownloadMessages.Controls.Add(this.radClearHistory);
			this.gbxDownloadMessages.Controls.Add(this.radTimeDateDownload);
			this.gbxDownloadMessages.Controls.Add(this.radEventCodeDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radSecurityDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radOptionDownload);
			this.gbxDownloadMessages.Controls.Add(this.radDACTDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radZoneDownlaod);
			this.gbxDownloadMessages.Controls.Add(this.radSystemProgDownlaod);
			this.gbxDownloadMessages.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxDownloadMessages.Location = new System.Drawing.Point(12, 168);
			this.gbxDownloadMessages.Name = "gbxDownloadMessages";
			this.gbxDownloadMessages.Size = new System.Drawing.Size(810, 132);
			this.gbxDownloadMessages.TabIndex = 24;
			this.gbxDownloadMessages.TabStop = false;
			this.gbxDownloadMessages.Text = "Download messages";
			this.gbxDownloadMessages.Enter += new System.EventHandler(this.gbxDownloadMessages_Enter);
			// 
			// radAlarmSilence
			// 
			this.radAlarmSilence.AutoSize = true;
			this.radAlarmSilence.ForeColor = System.Drawing.Color.Maroon;
			this.radAlarmSilence.Location = new System.Drawing.Point(18, 108);
			this.radAlarmSilence.Name = "radAlarmSilence";
			this.radAlarmSilence.Size = new System.Drawing.Size(89, 17);
			this.radAlarmSilence.TabIndex = 42;
			this.radAlarmSilence.TabStop = true;
			this.radAlarmSilence.Text = "Alarm Silence";
			this.radAlarmSilence.UseVisualStyleBackColor = true;
			// 
			// radPanelReset
			// 
			this.radPanelReset.AutoSize = true;
			this.radPanelReset.ForeColor = System.Drawing.Color.Maroon;
			this.radPanelReset.Location = new System.Drawing.Point(667, 85);
			this.radPanelReset.Name = "radPanelReset";
			this.radPanelReset.Size = new System.Drawing.Size(83, 17);
			this.radPanelReset.TabIndex = 41;
			this.radPanelReset.TabStop = true;
			this.radPanelReset.Text = "Panel Reset";
			this.radPanelReset.UseVisualStyleBackColor = true;
			// 
			// radCustomDataUpload
			// 
			this.radCustomDataUpload.AutoSize = true;
			this.radCustomDataUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radCustomDataUpload.Location = new System.Drawing.Point(667, 51);
			this.radCustomDataUpload.Name = "radCustomDataUpload";
			this.radCustomDataUpload.Size = new System.Drawing.Size(121, 17);
			this.radCustomDataUpload.TabIndex = 40;
			this.radCustomDataUpload.TabStop = true;
			this.radCustomDataUpload.Text = "Custom data Upload";
			this.radCustomDataUpload.UseVisualStyleBackColor = true;
			// 
			// radEvacRestore
			// 
			this.radEvacRestore.AutoSize = true;
			this.radEvacRestore.ForeColor = System.Drawing.Color.Maroon;
			this.radEvacRestore.Location = new System.Drawing.Point(667, 19);
			this.radEvacRestore.Name = "radEvacRestore";
			this.radEvacRestore.Size = new System.Drawing.Size(90, 17);
			this.radEvacRestore.TabIndex = 17;
			this.radEvacRestore.TabStop = true;
			this.radEvacRestore.Text = "Restore Evac";
			this.radEvacRestore.UseVisualStyleBackColor = true;
			// 
			// radSilenceTrouble
			// 
			this.radSilenceTrouble.AutoSize = true;
			this.radSilenceTrouble.ForeColor = System.Drawing.Color.Maroon;
			this.radSilenceTrouble.Location = new System.Drawing.Point(492, 19);
			this.radSilenceTrouble.Name = "radSilenceTrouble";
			this.radSilenceTrouble.Size = new System.Drawing.Size(99, 17);
			this.radSilenceTrouble.TabIndex = 16;
			this.radSilenceTrouble.TabStop = true;
			this.radSilenceTrouble.Text = "Silence Trouble";
			this.radSilenceTrouble.UseVisualStyleBackColor = true;
			// 
			// radRestoreEvac
			// 
			this.radRestoreEvac.AutoSize = true;
			this.radRestoreEvac.ForeColor = System.Drawing.Color.Maroon;
			this.radRestoreEvac.Location = new System.Drawing.Point(492, 85);
			this.radRestoreEvac.Name = "radRestoreEvac";
			this.radRestoreEvac.Size = new System.Drawing.Size(133, 17);
			this.radRestoreEvac.TabIndex = 15;
			this.radRestoreEvac.TabStop = true;
			this.radRestoreEvac.Text = "Custom data download";
			this.radRestoreEvac.UseVisualStyleBackColor = true;
			// 
			// radManualEvac
			// 
			this.radManualEvac.AutoSize = true;
			this.radManualEvac.ForeColor = System.Drawing.Color.Maroon;
			this.radManualEvac.Location = new System.Drawing.Point(492, 51);
			this.radManualEvac.Name = "radManualEvac";
			this.radManualEvac.Size = new System.Drawing.Size(109, 17);
			this.radManualEvac.TabIndex = 13;
			this.radManualEvac.TabStop = true;
			this.radManualEvac.Text = "Manual Evacuate";
			this.radManualEvac.UseVisualStyleBackColor = true;
			// 
			// radClearWalkTest
			// 
			this.radClearWalkTest.AutoSize = true;
			this.radClearWalkTest.ForeColor = System.Drawing.Color.Maroon;
			this.radClearWalkTest.Location = new System.Drawing.Point(352, 85);
			this.radClearWalkTest.Name = "radClearWalkTest";
			this.radClearWalkTest.Size = new System.Drawing.Size(98, 17);
			this.radClearWalkTest.TabIndex = 14;
			this.radClearWalkTest.TabStop = true;
			this.radClearWalkTest.Text = "Clear WalkTest";
			this.radClearWalkTest.UseVisualStyleBackColor = true;
			// 
			// radClearHistory
			// 
			this.radClearHistory.AutoSize = true;
			this.radClearHistory.ForeColor = System.Drawing.Color.Maroon;
			this.radClearHistory.Location = new System.Drawing.Point(352, 51);
			this.radClearHistory.Name = "radClearHistory";
			this.radClearHistory.Size = new System.Drawing.Size(84, 17);
			this.radClearHistory.TabIndex = 12;
			this.radClearHistory.TabStop = true;
			this.radClearHistory.Text = "Clear History";
			this.radClearHistory.UseVisualStyleBackColor = true;
			// 
			// radTimeDateDownload
			// 
			this.radTimeDateDownload.AutoSize = true;
			this.radTimeDateDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radTimeDateDownload.Location = new System.Drawing.Point(352, 19);
			this.radTimeDateDownload.Name = "radTimeDateDownload";
			this.radTimeDateDownload.Size = new System.Drawing.Size(125, 17);
			this.radTimeDateDownload.TabIndex = 10;
			this.radTimeDateDownload.TabStop = true;
			this.radTimeDateDownload.Text = "Time Date Downlaod";
			this.radTimeDateDownload.UseVisualStyleBackColor = true;
			// 
			// radEventCodeDownlaod
			// 
			this.radEventCodeDownlaod.AutoSize = true;
			this.radEventCodeDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radEventCodeDownlaod.Location = new System.Drawing.Point(186, 19);
			this.radEventCodeDownlaod.Name = "radEventCodeDownlaod";
			this.radEventCodeDownlaod.Size = new System.Drawing.Size(129, 17);
			this.radEventCodeDownlaod.TabIndex = 11;
			this.radEventCodeDownlaod.TabStop = true;
			this.radEventCodeDownlaod.Text = "EventCode Download";
			this.radEventCodeDownlaod.UseVisualStyleBackColor = true;
			// 
			// radSecurityDownlaod
			// 
			this.radSecurityDownlaod.AutoSize = true;
			this.radSecurityDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSecurityDownlaod.Location = new System.Drawing.Point(186, 85);
			this.radSecurityDownlaod.Name = "radSecurityDownlaod";
			this.radSecurityDownlaod.Size = new System.Drawing.Size(114, 17);
			this.radSecurityDownlaod.TabIndex = 9;
			this.radSecurityDownlaod.TabStop = true;
			this.radSecurityDownlaod.Text = "Security Downlaod";
			this.radSecurityDownlaod.UseVisualStyleBackColor = true;
			// 
			// radOptionDownload
			// 
			this.radOptionDownload.AutoSize = true;
			this.radOptionDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radOptionDownload.Location = new System.Drawing.Point(187, 51);
			this.radOptionDownload.Name = "radOptionDownload";
			this.radOptionDownload.Size = new System.Drawing.Size(112, 17);
			this.radOptionDownload.TabIndex = 7;
			this.radOptionDownload.TabStop = true;
			this.radOptionDownload.Text = "Options Downlaod";
			this.radOptionDownload.UseVisualStyleBackColor = true;
			// 
			// radDACTDownlaod
			// 
			this.radDACTDownlaod.AutoSize = true;
			this.radDACTDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radDACTDownlaod.Location = new System.Drawing.Point(18, 51);
			this.radDACTDownlaod.Name = "radDACTDownlaod";
			this.radDACTDownlaod.Size = new System.Drawing.Size(105, 17);
			this.radDACTDownlaod.TabIndex = 8;
			this.radDACTDownlaod.TabStop = true;
			this.radDACTDownlaod.Text = "DACT Downlaod";
			this.radDACTDownlaod.UseVisualStyleBackColor = true;
			// 
			// radZoneDownlaod
			// 
			this.radZoneDownlaod.AutoSize = true;
			this.radZoneDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radZoneDownlaod.Location = new System.Drawing.Point(18, 85);
			this.radZoneDownlaod.Name = "radZoneDownlaod";
			this.radZoneDownlaod.Size = new System.Drawing.Size(98, 17);
			this.radZoneDownlaod.TabIndex = 4;
			this.radZoneDownlaod.TabStop = true;
			this.radZoneDownlaod.Text = "ZoneDownlaod";
			this.radZoneDownlaod.UseVisualStyleBackColor = true;
			// 
			// radSystemProgDownlaod
			// 
			this.radSystemProgDownlaod.AutoSize = true;
			this.radSystemProgDownlaod.ForeColor = System.Drawing.Color.Maroon;
			this.radSystemProgDownlaod.Location = new System.Drawing.Point(18, 19);
			this.radSystemProgDownlaod.Name = "radSystemProgDownlaod";
			this.radSystemProgDownlaod.Size = new System.Drawing.Size(135, 17);
			this.radSystemProgDownlaod.TabIndex = 5;
			this.radSystemProgDownlaod.TabStop = true;
			this.radSystemProgDownlaod.Text = "System Prog Downlaod";
			this.radSystemProgDownlaod.UseVisualStyleBackColor = true;
			// 
			// gbxRequestToPanel
			// 
			this.gbxRequestToPanel.Controls.Add(this.txtDownloadPacket);
			this.gbxRequestToPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxRequestToPanel.ForeColor = System.Drawing.Color.Black;
			this.gbxRequestToPanel.Location = new System.Drawing.Point(9, 382);
			this.gbxRequestToPanel.Name = "gbxRequestToPanel";
			this.gbxRequestToPanel.Size = new System.Drawing.Size(819, 138);
			this.gbxRequestToPanel.TabIndex = 25;
			this.gbxRequestToPanel.TabStop = false;
			this.gbxRequestToPanel.Text = "Request To Panel";
			// 
			// txtDownloadPacket
			// 
			this.txtDownloadPacket.BackColor = System.Drawing.Color.White;
			this.txtDownloadPacket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDownloadPacket.Location = new System.Drawing.Point(12, 20);
			this.txtDownloadPacket.Name = "txtDownloadPacket";
			this.txtDownloadPacket.ReadOnly = true;
			this.txtDownloadPacket.Size = new System.Drawing.Size(792, 106);
			this.txtDownloadPacket.TabIndex = 1;
			this.txtDownloadPacket.Text = "";
			this.txtDownloadPacket.TextChanged += new System.EventHandler(this.txtDownloadPacket_TextChanged);
			// 
			// gbxResponseFromPanel
			// 
			this.gbxResponseFromPanel.Controls.Add(this.txtUplaodPacket);
			this.gbxResponseFromPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxResponseFromPanel.ForeColor = System.Drawing.Color.Black;
			this.gbxResponseFromPanel.Location = new System.Drawing.Point(12, 522);
			this.gbxResponseFromPanel.Name = "gbxResponseFromPanel";
			this.gbxResponseFromPanel.Size = new System.Drawing.Size(819, 138);
			this.gbxResponseFromPanel.TabIndex = 26;
			this.gbxResponseFromPanel.TabStop = false;
			this.gbxResponseFromPanel.Text = "Communication Status";
			// 
			// txtUplaodPacket
			// 
			this.txtUplaodPacket.BackColor = System.Drawing.Color.White;
			this.txtUplaodPacket.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUplaodPacket.Location = new System.Drawing.Point(9, 19);
			this.txtUplaodPacket.Name = "txtUplaodPacket";
			this.txtUplaodPacket.ReadOnly = true;
			this.txtUplaodPacket.Size = new System.Drawing.Size(792, 106);
			this.txtUplaodPacket.TabIndex = 3;
			this.txtUplaodPacket.Text = "";
			// 
			// btnWrite
			// 
			this.btnWrite.Enabled = false;
			this.btnWrite.Location = new System.Drawing.Point(331, 335);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(131, 36);
			this.btnWrite.TabIndex = 29;
			this.btnWrite.Text = "Write Data";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// btnClear
			// 
			this.btnClear.Enabled = false;
			this.btnClear.Location = new System.Drawing.Point(189, 335);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(122, 36);
			this.btnClear.TabIndex = 28;
			this.btnClear.Text = "Clear Display";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnCreatePacket
			// 
			this.btnCreatePacket.Location = new System.Drawing.Point(30, 335);
			this.btnCreatePacket.Name = "btnCreatePacket";
			this.btnCreatePacket.Size = new System.Drawing.Size(137, 36);
			this.btnCreatePacket.TabIndex = 27;
			this.btnCreatePacket.Text = "Create Packet";
			this.btnCreatePacket.UseVisualStyleBackColor = true;
			this.btnCreatePacket.Click += new System.EventHandler(this.btnCreatePacket_Click);
			// 
			// btnDetectUSB
			// 
			this.btnDetectUSB.Location = new System.Drawing.Point(373, 12);
			this.btnDetectUSB.Name = "btnDetectUSB";
			this.btnDetectUSB.Size = new System.Drawing.Size(78, 30);
			this.btnDetectUSB.TabIndex = 31;
			this.btnDetectUSB.Text = "Detect USB ";
			this.btnDetectUSB.UseVisualStyleBackColor = true;
			this.btnDetectUSB.Visible = false;
			this.btnDetectUSB.Click += new System.EventHandler(this.btnDetectUSB_Click);
			// 
			// tbxUSBDevice
			// 
			this.tbxUSBDevice.BackColor = System.Drawing.Color.White;
			this.tbxUSBDevice.Location = new System.Drawing.Point(457, 18);
			this.tbxUSBDevice.Name = "tbxUSBDevice";
			this.tbxUSBDevice.ReadOnly = true;
			this.tbxUSBDevice.Size = new System.Drawing.Size(55, 20);
			this.tbxUSBDevice.TabIndex = 32;
			this.tbxUSBDevice.Visible = false;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(735, 665);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(78, 24);
			this.btnClose.TabIndex = 33;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// tbxOldSecretCode
			// 
			this.tbxOldSecretCode.Location = new System.Drawing.Point(616, 20);
			this.tbxOldSecretCode.MaxLength = 4;
			this.tbxOldSecretCode.Name = "tbxOldSecretCode";
			this.tbxOldSecretCode.Size = new System.Drawing.Size(39, 20);
			this.tbxOldSecretCode.TabIndex = 36;
			this.tbxOldSecretCode.Visible = false;
			// 
			// lblOldSecretCode
			// 
			this.lblOldSecretCode.AutoSize = true;
			this.lblOldSecretCode.Location = new System.Drawing.Point(528, 23);
			this.lblOldSecretCode.Name = "lblOldSecretCode";
			this.lblOldSecretCode.Size = new System.Drawing.Size(85, 13);
			this.lblOldSecretCode.TabIndex = 35;
			this.lblOldSecretCode.Text = "Old Secret Code";
			this.lblOldSecretCode.Visible = false;
			// 
			// lblSecretCpde
			// 
			this.lblSecretCpde.AutoSize = true;
			this.lblSecretCpde.Location = new System.Drawing.Point(680, 23);
			this.lblSecretCpde.Name = "lblSecretCpde";
			this.lblSecretCpde.Size = new System.Drawing.Size(94, 13);
			this.lblSecretCpde.TabIndex = 34;
			this.lblSecretCpde.Text = "Enter Secret Code";
			this.lblSecretCpde.Visible = false;
			// 
			// tbxSecretCode
			// 
			this.tbxSecretCode.Location = new System.Drawing.Point(780, 20);
			this.tbxSecretCode.MaxLength = 4;
			this.tbxSecretCode.Name = "tbxSecretCode";
			this.tbxSecretCode.Size = new System.Drawing.Size(39, 20);
			this.tbxSecretCode.TabIndex = 37;
			this.tbxSecretCode.Visible = false;
			// 
			// lblInformation
			// 
			this.lblInformation.AutoSize = true;
			this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInformation.Location = new System.Drawing.Point(27, 667);
			this.lblInformation.Name = "lblInformation";
			this.lblInformation.Size = new System.Drawing.Size(0, 13);
			this.lblInformation.TabIndex = 38;
			// 
			// gbxSelectCommands
			// 
			this.gbxSelectCommands.Controls.Add(this.radPacket4);
			this.gbxSelectCommands.Controls.Add(this.radPacket2);
			this.gbxSelectCommands.Controls.Add(this.radPacket3);
			this.gbxSelectCommands.Controls.Add(this.radPacket1);
			this.gbxSelectCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbxSelectCommands.ForeColor = System.Drawing.Color.Black;
			this.gbxSelectCommands.Location = new System.Drawing.Point(568, 306);
			this.gbxSelectCommands.Name = "gbxSelectCommands";
			this.gbxSelectCommands.Size = new System.Drawing.Size(222, 81);
			this.gbxSelectCommands.TabIndex = 39;
			this.gbxSelectCommands.TabStop = false;
			this.gbxSelectCommands.Text = "Select Packet To Send";
			this.gbxSelectCommands.Visible = false;
			// 
			// radPacket4
			// 
			this.radPacket4.AutoSize = true;
			this.radPacket4.Location = new System.Drawing.Point(117, 58);
			this.radPacket4.Name = "radPacket4";
			this.radPacket4.Size = new System.Drawing.Size(68, 17);
			this.radPacket4.TabIndex = 3;
			this.radPacket4.TabStop = true;
			this.radPacket4.Text = "Packet 4";
			this.radPacket4.UseVisualStyleBackColor = true;
			this.radPacket4.CheckedChanged += new System.EventHandler(this.radPacket4_CheckedChanged);
			// 
			// radPacket2
			// 
			this.radPacket2.AutoSize = true;
			this.radPacket2.Location = new System.Drawing.Point(15, 58);
			this.radPacket2.Name = "radPacket2";
			this.radPacket2.Size = new System.Drawing.Size(68, 17);
			this.radPacket2.TabIndex = 2;
			this.radPacket2.TabStop = true;
			this.radPacket2.Text = "Packet 2";
			this.radPacket2.UseVisualStyleBackColor = true;
			this.radPacket2.CheckedChanged += new System.EventHandler(this.radPacket2_CheckedChanged);
			this.radPacket2.ClientSizeChanged += new System.EventHandler(this.radPacket2_ClientSizeChanged);
			// 
			// radPacket3
			// 
			this.radPacket3.AutoSize = true;
			this.radPacket3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radPacket3.Location = new System.Drawing.Point(117, 19);
			this.radPacket3.Name = "radPacket3";
			this.radPacket3.Size = new System.Drawing.Size(68, 17);
			this.radPacket3.TabIndex = 1;
			this.radPacket3.TabStop = true;
			this.radPacket3.Text = "Packet 3";
			this.radPacket3.UseVisualStyleBackColor = true;
			this.radPacket3.CheckedChanged += new System.EventHandler(this.radPacket3_CheckedChanged);
			// 
			// radPacket1
			// 
			this.radPacket1.AutoSize = true;
			this.radPacket1.Checked = true;
			this.radPacket1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radPacket1.Location = new System.Drawing.Point(15, 19);
			this.radPacket1.Name = "radPacket1";
			this.radPacket1.Size = new System.Drawing.Size(68, 17);
			this.radPacket1.TabIndex = 0;
			this.radPacket1.TabStop = true;
			this.radPacket1.Text = "Packet 1";
			this.radPacket1.UseVisualStyleBackColor = true;
			this.radPacket1.CheckedChanged += new System.EventHandler(this.radPacket1_CheckedChanged);
			// 
			// lblCommMode
			// 
			this.lblCommMode.AutoSize = true;
			this.lblCommMode.Location = new System.Drawing.Point(30, 20);
			this.lblCommMode.Name = "lblCommMode";
			this.lblCommMode.Size = new System.Drawing.Size(109, 13);
			this.lblCommMode.TabIndex = 45;
			this.lblCommMode.Text = "Communication Mode";
			// 
			// cbxCommMode
			// 
			this.cbxCommMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCommMode.FormattingEnabled = true;
			this.cbxCommMode.Items.AddRange(new object[] {
			"Modem",
			"USB"});
			this.cbxCommMode.Location = new System.Drawing.Point(152, 15);
			this.cbxCommMode.Name = "cbxCommMode";
			this.cbxCommMode.Size = new System.Drawing.Size(102, 21);
			this.cbxCommMode.TabIndex = 44;
			this.cbxCommMode.TextChanged += new System.EventHandler(this.cbxCommMode_TextChanged);
			// 
			// btnInitModem
			// 
			this.btnInitModem.Location = new System.Drawing.Point(272, 12);
			this.btnInitModem.Name = "btnInitModem";
			this.btnInitModem.Size = new System.Drawing.Size(93, 30);
			this.btnInitModem.TabIndex = 46;
			this.btnInitModem.Text = "Init Modem";
			this.btnInitModem.UseVisualStyleBackColor = true;
			this.btnInitModem.Click += new System.EventHandler(this.btnInitModem_Click);
			// 
			// USB_Test_Client
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(838, 692);
			this.Controls.Add(this.btnInitModem);
			this.Controls.Add(this.lblCommMode);
			this.Controls.Add(this.cbxCommMode);
			this.Controls.Add(this.gbxSelectCommands);
			this.Controls.Add(this.lblInformation);
			this.Controls.Add(this.tbxOldSecretCode);
			this.Controls.Add(this.lblOldSecretCode);
			this.Controls.Add(this.lblSecretCpde);
			this.Controls.Add(this.tbxSecretCode);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.tbxUSBDevice);
			this.Controls.Add(this.btnDetectUSB);
			this.Controls.Add(this.btnWrite);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnCreatePacket);
			this.Controls.Add(this.gbxResponseFromPanel);
			this.Controls.Add(this.gbxRequestToPanel);
			this.Controls.Add(this.gbxDownloadMessages);
			this.Controls.Add(this.gbxUploadMessages);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "USB_Test_Client";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "USB Test Client";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.USB_Test_Client_FormClosing);
			this.Load += new System.EventHandler(this.USB_Test_Client_Load);
			this.gbxUploadMessages.ResumeLayout(false);
			this.gbxUploadMessages.PerformLayout();
			this.gbxDownloadMessages.ResumeLayout(false);
			this.gbxDownloadMessages.PerformLayout();
			this.gbxRequestToPanel.ResumeLayout(false);
			this.gbxResponseFromPanel.ResumeLayout(false);
			this.gbxSelectCommands.ResumeLayout(false);
			this.gbxSelectCommands.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
