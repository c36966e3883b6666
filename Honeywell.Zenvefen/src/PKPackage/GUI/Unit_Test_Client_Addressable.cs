/*
 * Builds one test message at a time for an addressable panel, shows it in hex, and sends it over a
 * serial port or a dialled modem before appending the panel's reply. The constructor picks a
 * protocol manager, pack, from the stored panel revision. btnCreatePacket_Click builds the packet
 * for the checked radio button and stores it in byteResponseFromPack. It also keeps a modem copy
 * in 256-byte chunk fields and sets intNumberofPackets, plus the static reply lengths and dynamic
 * flags on ModemManagerAddressable and SerialCommunicationManager. btnWrite_Click then sends the
 * bare packet over serial, or the chunks over the modem, where
 * modemWriteForSingleMessageTestClient uses intNumberofPackets to choose how many chunks go out.
 * The owner form, held in the dynamic udtCust, does the flag setup, reading, dialling and hanging
 * up, so a build or btnInitModem_Click must run before any write.
 */
#region Using Directives and headers

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using Honeywell.Zenvefen.PKPlus.Communication;
using Honeywell.Zenvefen.PKPlus.GUI;

#endregion

namespace Honeywell.Zenvefen.PKPackage.GUI
{
	/// <summary>
	/// Test client that builds upload and download packets for addressable panels
	/// and sends them over the serial port or the modem.
	/// </summary>
	public class Unit_Test_Client_Addressable : USB_Test_Client
	{
		#region variables

		/// <summary>
		/// Firmware ids FacpObject.CreatePanelObject takes for the 40 series panels (revisions 5
		/// and 6, FirmwareVersion 40 in PanelRevisionInfo).
		/// </summary>
		private enum eReleaseCode { FSM707_5 = 40, FACP9200_7 = 40 }

		/// <summary>
		/// This class declares only the controls it adds: the extra upload and download radio
		/// buttons, the helper box and the security password group. Controls it uses but does not
		/// declare, such as radVerifySecretCode, cbxCommMode, txtDownloadPacket and the two message
		/// group boxes, come from USB_Test_Client. InitializeComponent moves or relabels several of
		/// those inherited controls.
		/// </summary>
		private System.Windows.Forms.RadioButton radDetectorSensitivity;
		/// <summary>
		/// The last built packet, without terminator or padding; the serial path writes it as is.
		/// </summary>
		private byte[] byteResponseFromPack;
		/// <summary>
		/// Chosen once in the constructor by panel revision and kept for the life of the form.
		/// Every branch of btnCreatePacket_Click builds through it, and the time/date, event code
		/// and restore evacuation branches also set or read state on it. A different panel revision
		/// therefore needs a new form instance.
		/// </summary>
		private ProtocolManager pack;
		/// <summary>
		/// A zero-length payload that the clear history, clear walk test, evacuation restore mode,
		/// alarm silence, manual evacuation, panel reset and trouble silence branches hand to
		/// createTxPacket. Nothing in this class assigns it again, so all seven pass the same empty
		/// array.
		/// </summary>
		private byte[] dataPacket = new byte[0];
		private string strTransCode = "";
		/// <summary>
		/// The number of chunks the modem writer sends; every build sets it.
		/// </summary>
		private int intNumberofPackets = 1;
		/// <summary>
		/// False until the first packet build, which flips it and then fetches the owner and
		/// prepares the serial port. Nothing sets it back to false, so that setup runs once per
		/// form instance, however many packets are built afterwards.
		/// </summary>
		private bool boolCheckForFirstTime = false;
		/// <summary>
		/// Declared dynamic, so calls on it such as setModemFlags, readResponseFromModem,
		/// readResponseFromCommPort, initModemForConnection and hangingUp are bound at run time
		/// against the actual owner form. A member the owner lacks fails only when that call runs.
		/// It stays null until the first build or btnInitModem_Click assigns Owner, so
		/// btnWrite_Click needs one of those to have run first.
		/// </summary>
		private dynamic udtCust = null;

		/// <summary>
		/// The constructor adds this text to cbxCommMode, and each build compares cbxCommMode.Text
		/// with it to choose the serial or modem hex view. btnWrite_Click and the closing handler
		/// compare with the literal "Serial" instead. Changing this value without changing those
		/// literals would let the view and the write path disagree.
		/// </summary>
		private string strSerialString = "Serial";		
		/// <summary>
		/// Each download branch stores its DownloadProgramCode here and formats it into the
		/// transaction code within the same build. Upload branches format their UploadProgramCode
		/// directly and leave this field at its last download value.
		/// </summary>
		private DownloadProgramCode intDownloadProgCode = 0x00;
		private System.Windows.Forms.RadioButton radPointStatus2;
		private System.Windows.Forms.RadioButton radPointStaus1;
		private bool boolAdressableConnected = false;
		private System.Windows.Forms.RadioButton radAnnBusDownload;
		/// <summary>
		/// The instance used for every modem chunk write and for opening the modem port in
		/// btnInitModem_Click. The port object that btnInitModem_Click names and the closing
		/// handler closes, ModemManagerAddressable.objCom, is a static member reached through the
		/// class rather than through this instance.
		/// </summary>
		private ModemManagerAddressable udtModemManager = new ModemManagerAddressable();
		/// <summary>
		/// Modem chunks of 256 bytes. byteForSerialWriteAddR1 starts as 256 zeros and the later
		/// chunks start empty, until a split fills them.
		/// </summary>
		private byte[] byteForSerialWriteAddR = new byte[256];
		/// <summary>
		/// byteForSerialWriteAddR1 is replaced by the ANN bus download branch and by every split in
		/// createPacketForModemAddressable. The modem writer sends it for each handled count of 2
		/// or more. The later fields are replaced only by splits that reach them, so each keeps its
		/// contents from the last build that did.
		/// </summary>
		private byte[] byteForSerialWriteAddR1 = new byte[256];
		private byte[] byteForSerialWriteAddR2 = new byte[0];
		private byte[] byteForSerialWriteAddR3 = new byte[0];
		private byte[] byteForSerialWriteAddR4 = new byte[0];
		private byte[] byteForSerialWriteAddR5 = new byte[0];
		private byte[] byteForSerialWriteAddR6 = new byte[0];
		private byte[] byteForSerialWriteAddR7 = new byte[0];
		private byte[] byteForSerialWriteAddR8 = new byte[0];
		private byte[] byteForSerialWriteAddR9 = new byte[0];
		private byte[] byteForSerialWriteAddR10 = new byte[0];
		private byte[] byteForSerialWriteAddR11 = new byte[0];
		private byte[] byteForSerialWriteAddR12 = new byte[0];
		private System.Windows.Forms.RadioButton radANNBUSUpload;
		private System.Windows.Forms.RadioButton radReadSecretCode;
		private System.Windows.Forms.RadioButton radPointUpload;
		/// <summary>
		/// One box, limited to one character, feeds four branches. Event code download and point
		/// download read it as a packet number, event code upload sends it as the single payload
		/// byte, and point upload maps it to a request range. The first three stop with a message
		/// when it is empty; point upload has no such check.
		/// </summary>
		private System.Windows.Forms.TextBox txtPointUploadHelper;
		private System.Windows.Forms.RadioButton radPointTest;
		private System.Windows.Forms.RadioButton radPointDownload;
		private System.Windows.Forms.GroupBox gbxSecurity;
		private System.Windows.Forms.TextBox tbxRemotePassword;
		private System.Windows.Forms.TextBox tbxSecurityPassword;
		private System.Windows.Forms.TextBox tbxMaintence;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Designer container for components that need disposal; Dispose releases it when disposing
		/// is true. It stays null here, because the designer code for this class creates no such
		/// components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		
		#region methods
		
		public Unit_Test_Client_Addressable():base()
		{
			// InitializeComponent repositions and restyles inherited controls such as
			// gbxUploadMessages and radSecurityUpload. It therefore relies on the base
			// constructor, which runs first, having created them; without them it would hit null
			// references.
			InitializeComponent();

			// Revision 5 uses panel type 1 and XML set 5; every other revision uses panel type 2
			// and XML set 6. On the second path pack stays null unless the revision is 6, which is
			// why loadXML is guarded. Both paths add the serial entry.
			if(CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
			{
				// The return value of createProtocolManager is not read; only whether pack ended
				// up non-null decides if loadXML runs. For revision 5, createProtocolManager has
				// already assigned the new manager before its customer lookup, so loadXML(5) runs
				// even when that lookup returns -1.
				createProtocolManager(1, ref pack);
				if(pack != null)
					pack.loadXML(5);
				// Adding the item does not select it, so cbxCommMode.Text stays whatever the base
				// form put there until the user picks an entry. The serial and modem choices
				// throughout this class compare that text.
				cbxCommMode.Items.Add(strSerialString);
			}
			else
			{
				cbxCommMode.Items.Add(strSerialString);				
				createProtocolManager(2, ref pack);
				if(pack != null)
					pack.loadXML(6);				
			}
		}

		/// <summary>
		/// Builds the packet for the first checked radio button in this chain. The buttons sit in
		/// two group boxes, and WinForms only makes radio buttons exclusive within one container.
		/// So one button in each group can be checked at once, and the test that comes earlier in
		/// this chain wins.
		/// </summary>
		public override void btnCreatePacket_Click(Object sender, EventArgs e)
		{
			try
			{
				// Responses are appended to this box, so it is cleared on each build.
				txtUplaodPacket.Text = "";
				// Passed by ref to FormTransactionCode in every branch that uses createTxPacket,
				// which fills it from the trimmed hex code text. The four InitializePanel branches
				// at the top never touch it.
				byte[] transactionCode = new byte[2];
				// The pad character removed from the left of each hex code string, so every code
				// reaches FormTransactionCode without leading zeros.
				char[] padchar  = new char[] {'0'};
			    string strTransactionCode;

				// Runs on the first build only. It takes the owning form (UploadDownload or
				// Upload_Download, both share UploadDownload.comMgr). It then sets up the serial port named in
				// CustomerDetail.strComportForModem. Later builds reuse both, so a port change
				// made while this form is open is not picked up here.
				if(!boolCheckForFirstTime)
				{
					boolCheckForFirstTime = true;
					// Owner is read here and not in the constructor, because a form's Owner is
					// only assigned after the form object exists, by whoever opens it.
					// btnInitModem_Click reads it again, so either action can supply udtCust
					// first.
					udtCust = Owner;
					// The port name comes from CustomerDetail.strComportForModem, the same setting
					// btnInitModem_Click applies to the modem port. It is set before
					// InitializeSerialPort runs, so the port is prepared under that name.
					UploadDownload.comMgr.setComPort(CustomerDetail.strComportForModem);
					UploadDownload.comMgr.InitializeSerialPort();
				}

				// Cleared on every build. Only the history, walk test, point upload and custom
				// data upload branches set them again.
				ModemManagerAddressable.isDynamicPacket = false;
				SerialCommunicationManager.isDynamicPacket = false;

				// Every building branch follows the same pattern. It sets intNumberofPackets and
				// the expected reply length in ModemManagerAddressable.intPacketLength, and
				// usually sets intCommunicationCount to 2. It then clears byteForSerialWriteAddR,
				// builds through pack, and copies the result into a 256-byte modem buffer with a
				// 0x0D terminator. Last, it shows either that buffer or the bare packet in hex.
				if(radVerifySecretCode.Checked)
				{
					// This branch, like the product ID and change secret code branches below,
					// leaves intCommunicationCount as the previous build set it. Every other
					// building branch sets it to 2.
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 15;
					// Cleared before building, so that when the protocol manager returns null, no
					// chunk from an earlier message stays in place to be written.
					byteForSerialWriteAddR = null;				

					// InitializePanel returns a complete packet, so the four secret code and
					// product ID branches skip FormTransactionCode and createTxPacket. The code
					// string passed here is a fixed literal and is not read from the form.
					byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.VERIFY_SECURITY_CODE, "0000");
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						// If the packet is longer than 256 bytes, CopyTo throws ArgumentException.
						// At exactly 256 bytes the copy fits, but the terminator index below is
						// out of range. Either way the outer catch shows "Packet not created" and
						// the serial length stays unchanged.
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						// The modem copy is the packet plus a 0x0D terminator, in a 256-byte
						// buffer padded with zeros. The packet must therefore be under 256 bytes
						// for the terminator to fit. The serial path writes byteResponseFromPack
						// without the terminator or the padding.
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					// Modem mode shows the whole 256-byte buffer, including the terminator and
					// zero padding. Serial mode shows only the bare packet. Each view matches what
					// that path writes.
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							// Each byte is turned into its decimal string and passed to
							// Utility.DecToHex, with two spaces between values. The same
							// formatting is repeated in every branch and in both read paths.
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					// txtDownloadPacket holds the request just built and is replaced on each
					// build. Replies go to txtUplaodPacket, where the write paths append them.
					txtDownloadPacket.Text = builder.ToString();
				}// end if
				else if(radRequestForProductID.Checked)
				{
					intNumberofPackets = 1;
					// 107 is copied to the serial reader as 105 at the end of the handler, by the
					// same minus-two rule every branch shares.
					ModemManagerAddressable.intPacketLength = 107;
					// ProtocolManager.intPanelType is static. Only the product ID, change secret
					// code and clear secret code branches set it; the others keep the last value.
					ProtocolManager.intPanelType = 2;
					byteForSerialWriteAddR = null;
					byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.REQUEST_PRODUCTID_PROJECTID, "0000");
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radChangeSecretCode.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 15;
					ProtocolManager.intPanelType = 2;
					byteForSerialWriteAddR = null;
					// The old code comes first, then the new one, joined into one string.
					byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.CHANGE_SECURITY_CODE, tbxOldSecretCode.Text+tbxSecretCode.Text);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radClearSecretCode.Checked)
				{
					intNumberofPackets = 1;
					// The clear secret code branch expects 16 here, and 14 over serial, where
					// verify and change expect 15. It is also the only InitializePanel branch that
					// sets intCommunicationCount.
					ModemManagerAddressable.intPacketLength = 16;
					ProtocolManager.intPanelType = 2;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					byteResponseFromPack = pack.InitializePanel(InitializeProgramCode.CLEAR_SECURITY_CODE, "0000");
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radClearHistory.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					// From this branch on, the download commands differ mainly in the
					// DownloadProgramCode and the payload they pass. The hex formatting, trimming
					// and FormTransactionCode steps are the same in each.
					intDownloadProgCode = DownloadProgramCode.CLEAR_HISTORY_BUFFER;
					// An enum formatted with "X" gives eight hex digits, and the leading zeros are
					// trimmed before FormTransactionCode. For example, a code of 0x15 becomes
					// "00000015" and then "15".
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					// FormTransactionCode writes the code bytes into transactionCode through ref,
					// and the array is then handed to createTxPacket, so these two calls must stay
					// in this order.
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// The frame type is passed by name as "SOH". Every createTxPacket call in this
					// class passes the same text, and only the transaction code and payload
					// change.
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radClearWalkTest.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.START_STOP_WALKTEST;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radEvacRestore.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.EVACUATION_RESTORE_MODE;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radAlarmSilence.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.ALARM_SILENCE;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radManualEvac.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.MANUAL_EVAC;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radPanelReset.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.PANEL_RESET;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radSilenceTrouble.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.TROUBLE_BUZZER_SILENCE;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, dataPacket);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radSecurityDownlaod.Checked)
				{
					// Each password box allows at most five characters, so this check requires
					// exactly five. Shorter input stops here, before any packet field is changed.
					if(tbxMaintence.Text.Length < 5 || tbxSecurityPassword.Text.Length < 5 || tbxRemotePassword.Text.Length < 5)
					{
						MessageBox.Show("Please provide security passwords.");
						return;
					}
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.SECURITY_PASSWORD;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					try
					{
						 // Payload layout: bytes 0 to 4 hold the security password, 5 to 9 the
						 // maintenance password and 10 to 14 the remote password, one byte per
						 // character. Bytes 15 to 81 stay zero. This order differs from the
						 // on-screen order of maintenance, security, remote.
						 byteResponseFromPack = new byte[82];

						for(int i = 0; i<5; i++)
						{
							// Convert.ToByte on a char takes its UTF-16 code, so typing 'A' stores
							// 65 (0x41) in that byte.
							byteResponseFromPack[i] = Convert.ToByte(tbxSecurityPassword.Text[i]);
						}

						// i walks the source text while j walks the payload, so the maintenance
						// characters land at indexes 5 to 9, and in the next loop the remote ones
						// land at 10 to 14.
						for(int i = 0, j = 5; i<5; i++, j++)
						{
							byteResponseFromPack[j] = Convert.ToByte(tbxMaintence.Text[i]);
						}

						for(int i = 0, j = 10; i<5; i++, j++)
						{
							byteResponseFromPack[j] = Convert.ToByte(tbxRemotePassword.Text[i]);
						}
					
					}
					catch(Exception)
					{
						// Convert.ToByte throws OverflowException for a character above 255. The
						// user sees this message and no packet is built.
						MessageBox.Show("Please provide security passwords and try again.");
						return;
					}
					// The unframed payload goes in, and the framed result overwrites
					// byteResponseFromPack. After this line the field holds the full packet that
					// both write paths use.
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radTimeDateDownload.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;

					// The dialog is modal, and its result comes back through the static
					// DateTimeForm.boolCancel and dateTimeForDownlaod. Refresh repaints this form
					// once the dialog has closed.
					DateTimeForm frmDateTime = new DateTimeForm();
					// ShowDialog blocks until the dialog closes, so the static result fields are
					// settled when read below. Cancelling returns after byteForSerialWriteAddR has
					// already been set to null, while the serial length keeps its previous value.
					frmDateTime.ShowDialog();
					this.Refresh();
					if(DateTimeForm.boolCancel)
					{
						return;
					}

					// The date must be set on the protocol manager before FormTimeDatePacket reads
					// it.
					pack.setDateTime(DateTimeForm.dateTimeForDownlaod);


					intDownloadProgCode = DownloadProgramCode.TIME_DATE;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// The payload comes from pack rather than from this form, and the framed
					// result replaces it in the same field.
					byteResponseFromPack = pack.FormTimeDatePacket();
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radOptionDownload.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.OPTION_MODE;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// As with time and date, pack produces the payload, here through
					// FormOptionPacket, before it is framed. Nothing on this form feeds the option
					// data.
					byteResponseFromPack = pack.FormOptionPacket();
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radDACTDownlaod.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.DACT;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// DACT download and system programming download pass null as the payload,
					// while point test and most upload branches pass an empty array.
					// createTxPacket receives each as given.
					byteResponseFromPack = null;
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radZoneDownlaod.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.ZONE_DATA;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// Zone download takes its payload from FormZoneDataPacket. Unlike event code
					// and point download, it copies the framed result into a single 256-byte
					// chunk.
					byteResponseFromPack = pack.FormZoneDataPacket();
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radEventCodeDownlaod.Checked)
				{
					intNumberofPackets = 1;
					// These two values are set before the empty check below. An empty helper box
					// therefore returns with intNumberofPackets at 1 and the modem reply length at
					// 16, while the serial length stays unchanged.
					ModemManagerAddressable.intPacketLength = 16;

					// The helper box holds one character, so the packet number is 0 to 9. A
					// non-digit makes Convert.ToInt32 throw, and the outer catch shows a
					// message.
					if(txtPointUploadHelper.Text == "")
					{
						MessageBox.Show("Please provide packet number.");
						return;
					}
					// The static iEventCodeNumber must be set before FormEventCodePacket builds
					// the data.
					ProtocolManager.iEventCodeNumber = Convert.ToInt32(txtPointUploadHelper.Text);
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.EVENT_CODE_DATA;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.FormEventCodePacket();
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						// Integer division plus one. A 600-byte packet gives 600 / 256 = 2, plus
						// 1, so three chunks. The same count later decides how many chunks the
						// modem writer sends.
						int noOfPackets = Convert.ToInt32(byteResponseFromPack.Length/256 + 1);
						intNumberofPackets = noOfPackets;
						// This branch hands the packet to the splitter whatever the count. Point
						// download below copies a one-chunk packet itself and splits only larger
						// ones.
						createPacketForModemAddressable(noOfPackets, byteResponseFromPack);
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						// Shows the first three modem chunks. A chunk the split did not fill keeps
						// its earlier contents. byteForSerialWriteAddR1 starts as 256 zeros, and
						// the later chunks start empty.
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR1)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR2)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();

				
				}// end if
				else if(radPointTest.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.POINT_TEST;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);

					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();

				
				}// end if
				else if(radPointDownload.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.POINT_DATA;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);

					// The empty check comes after the count, reply length, intCommunicationCount
					// and byteForSerialWriteAddR have been set. Returning here keeps those new
					// values, while the serial length keeps its old one.
					if(txtPointUploadHelper.Text == "")
					{
						MessageBox.Show("Please provide packet number.");
						return;
					}

					int packet = Convert.ToInt32(txtPointUploadHelper.Text);
					byteResponseFromPack = null;
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						int noOfPackets = Convert.ToInt32(byteResponseFromPack.Length/256 + 1);
						intNumberofPackets = noOfPackets;
						// For example, a 200-byte packet gives 200 / 256 + 1 = 1 and is copied
						// here with 0x0D at index 200. A 700-byte packet gives 3 and goes to
						// createPacketForModemAddressable.
						if(noOfPackets == 1)
						{
							byteForSerialWriteAddR = new byte[256];
							byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
							byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
						}
						else
							createPacketForModemAddressable(noOfPackets, byteResponseFromPack);
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						// Shows the first five modem chunks, under the same rule about unfilled
						// chunks.
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR1)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR2)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR3)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR4)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();

				
				}// end if
				else if(radAnnBusDownload.Checked)
				{
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					// Two chunks: the modem writer sends byteForSerialWriteAddR, waits 1200 ms,
					// then sends byteForSerialWriteAddR1.
					intNumberofPackets = 2;
					intDownloadProgCode = DownloadProgramCode.ANN_BUS_DATA;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// A fixed 400-byte payload that createAnnBusPacket fills in place before it is
					// wrapped.
					byteResponseFromPack = new byte[400];
					pack.createAnnBusPacket(ref byteResponseFromPack);
					// createTxPacket frames the 400-byte payload, and the split below reads the
					// framed result, not the raw 400 bytes.
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						// The loop copies element by element instead of using CopyTo, because only
						// the first 256 bytes belong in this chunk.
						for(int i = 0; i < 256; i++)
						{
							byteForSerialWriteAddR[i] =  byteResponseFromPack[i];
						}
						// The ANN bus packet is split at fixed offsets. Bytes 0 to 255 form the
						// first chunk and bytes 256 to 413 (158 of them) form the second, so 0x0D
						// goes to index 158 of the second chunk. The built packet must hold at
						// least 414 bytes, and anything past byte 413 is not sent over the modem.
						byteForSerialWriteAddR1 = new byte[256];
						for(int i = 256, j = 0; i < 414; i++, j++)
						{
							byteForSerialWriteAddR1[j] =  byteResponseFromPack[i];
						}
						byteForSerialWriteAddR1[158] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
						foreach(byte item in byteForSerialWriteAddR1)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						// Serial mode shows the whole framed packet, including any bytes past 413
						// that the modem chunks leave out.
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();

				}// end if
				else if(radSystemProgDownlaod.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 16;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					intDownloadProgCode = DownloadProgramCode.SYSTEM_PROGRAMMING;
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = null;
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();

				}
				else if(radSysProgUplaod.Checked)
				{
					intNumberofPackets = 1;
					// intPacketLength is the response length the modem reader expects for this
					// upload. The serial reader gets the same value minus two at the end of this
					// handler.
					ModemManagerAddressable.intPacketLength = 190;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					// Upload branches format an UploadProgramCode directly, with the same "X"
					// formatting and zero trimming as the download codes.
					strTransactionCode = UploadProgramCode.SYSTEM_PROGRAMMING_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// An empty array is passed as the payload, so this request carries only what
					// createTxPacket adds around the transaction code.
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radTimeDateUpload.Checked)
				{
					intNumberofPackets = 1;
					// With 21 here, the serial reader expects 19. Each upload branch sets its own
					// fixed length in this handler; none of these values is taken from pack.
					ModemManagerAddressable.intPacketLength = 21;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.TIME_DATE_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radOtionUpload.Checked)
				{
					intNumberofPackets = 1;
					// 65 here becomes 63 for the serial reader.
					ModemManagerAddressable.intPacketLength = 65;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.OPTION_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radDactUplaod.Checked)
				{
					intNumberofPackets = 1;
					// 185 here gives 183 for the serial reader. Custom data upload and restore
					// evacuation use the same 185.
					ModemManagerAddressable.intPacketLength = 185;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.DACT_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}

					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radZoneDataUpload.Checked)
				{
					intNumberofPackets = 1;
					// 216 here becomes 214 for the serial reader. Zone data upload chooses the
					// modem or bare view by comm mode, as do the system programming, time/date,
					// option and DACT uploads before it.
					ModemManagerAddressable.intPacketLength = 216;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.ZONE_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radEventCodeUpload.Checked)
				{
					if(txtPointUploadHelper.Text == "")
					{
						MessageBox.Show("Please provide packet number.");
						return;
					}
					// The number is read before any field changes, so an empty box or a non-digit
					// leaves the previous build's lengths, counts and chunks in place. A single
					// digit always fits in the byte made from it below.
					int packetNumber = Convert.ToInt32(txtPointUploadHelper.Text);
					intNumberofPackets = 1;
					// 615 here gives 613 for the serial reader, even though the request itself
					// fits one chunk. intNumberofPackets counts request chunks, not reply bytes.
					ModemManagerAddressable.intPacketLength = 615;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.EVENT_CODE_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					// The packet number is sent as the single payload byte.
					byteResponseFromPack = new byte[1];
					
					byteResponseFromPack[0] = Convert.ToByte(packetNumber);
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radSecurityUpload.Checked)
				{
					intNumberofPackets = 1;
					// 101 here becomes 99 for the serial reader.
					ModemManagerAddressable.intPacketLength = 101;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.SECURITY_PASSWORD_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radDetectorSensitivity.Checked)
				{
					intNumberofPackets = 1;
					// 510 here becomes 508 for the serial reader.
					ModemManagerAddressable.intPacketLength = 510;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.DETECTOR_SENSITIVITY_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radPointStaus1.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 416;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.POINT_STATUS_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					// The one-byte payload selects the page. It is 0x01 here and 0x02 for Point
					// Status 2, with the same transaction code and expected length.
					byteResponseFromPack = new byte[1];
					byteResponseFromPack[0] = 0x01;
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					// This upload always shows the modem buffer, padding included, whatever comm
					// mode is selected.
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radPointStatus2.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 416;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.POINT_STATUS_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[1];
					byteResponseFromPack[0] = 0x02;
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radPanelStatusUplaod.Checked)
				{
					intNumberofPackets = 1;
					// 132 here becomes 130 for the serial reader.
					ModemManagerAddressable.intPacketLength = 132;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.CURRENT_ALARM_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					// Like every upload branch from Point Status 1 onward, this one shows the
					// 256-byte modem buffer even in serial mode, so the view can differ from the
					// bytes writeToSerial sends.
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radTroubleshootUpload.Checked)
				{
					intNumberofPackets = 1;
					// 131 here becomes 129 for the serial reader.
					ModemManagerAddressable.intPacketLength = 131;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.TROUBLESHOOT_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radANNBUSUpload.Checked)
				{
					intNumberofPackets = 1;
					// ANN bus upload expects 416, as the two point status uploads do, so the
					// serial reader expects 414. The request itself still fits one chunk.
					ModemManagerAddressable.intPacketLength = 416;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.ANNBUS_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radReadSecretCode.Checked)
				{
					intNumberofPackets = 1;
					// Read secret code expects 15, the same as verify and change secret code, and
					// 13 over serial.
					ModemManagerAddressable.intPacketLength = 15;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.READ_SECURITY_CODE.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radHistoryUplaod.Checked)
				{
					intNumberofPackets = 1;
					// Only the history, walk test, point upload and custom data upload branches
					// use dynamic-length responses. These flags are cleared again at the start of
					// the next build.
					ModemManagerAddressable.isDynamicPacket = true;
					SerialCommunicationManager.isDynamicPacket = true;
					// 15 is still copied to the serial reader as 13 at the end of the handler,
					// alongside the dynamic flags set just above.
					ModemManagerAddressable.intPacketLength = 15;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.HISTORY_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radWalkTestUplaod.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.isDynamicPacket = true;
					SerialCommunicationManager.isDynamicPacket = true;
					ModemManagerAddressable.intPacketLength = 15;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					strTransactionCode = UploadProgramCode.WALKTEST_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = new byte[0];
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radPointUpload.Checked)
				{
					ModemManagerAddressable.isDynamicPacket = true;
					intNumberofPackets = 1;
					ModemManagerAddressable.isDynamicPacket = true;
					SerialCommunicationManager.isDynamicPacket = true;
					ModemManagerAddressable.intPacketLength = 15;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					// There is no empty check on this path. An empty or non-digit helper box
					// throws, and the outer catch shows a message.
					int packet = Convert.ToInt32(txtPointUploadHelper.Text);
					// Three bytes start at zero before the lead byte and the range are written, so
					// any byte not set below goes out as zero.
					byteResponseFromPack = new byte[3];
					// Packets 1 to 3 put 1 in the first request byte and packets 4 to 6 put 2.
					// Bytes 1 and 2 come from setDataBytesForPointUpload, so packet 5, for
					// example, gives {2, 34, 66}.
					if(packet <= 3)
						byteResponseFromPack[0] = Convert.ToByte(1);
					else
						byteResponseFromPack[0] = Convert.ToByte(2);
					// The one-digit box covers 0 to 9. Packets 1 to 6 get a range, while 0 leaves
					// {1, 0, 0} and 7 to 9 leave {2, 0, 0}, because setDataBytesForPointUpload
					// changes nothing outside 1 to 6.
					setDataBytesForPointUpload(ref byteResponseFromPack, packet);
					strTransactionCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteResponseFromPack);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radCustomDataUpload.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.isDynamicPacket = true;
					SerialCommunicationManager.isDynamicPacket = true;
					ModemManagerAddressable.intPacketLength = 185;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;

					// A fixed request of {10, 0, 0}, sent under the upload point data code.
					byte[] byteRequest = new byte[3];
					byteRequest[0] = Convert.ToByte(10);
					strTransactionCode = UploadProgramCode.POINT_DATA.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					// The request goes out under the upload point data code, the same one point
					// upload uses, with a lead byte of 10 in place of 1 or 2.
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteRequest);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(byte item in byteForSerialWriteAddR)
					{
						builder.Append(Utility.DecToHex(item.ToString()));
						builder.Append("  ");
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else if(radRestoreEvac.Checked)
				{
					intNumberofPackets = 1;
					ModemManagerAddressable.intPacketLength = 185;
					intCommunicationCount = 2;
					byteForSerialWriteAddR = null;
					
					// Uses the download point data code with a 0x0A lead byte. The custom data
					// upload sends the same lead byte under the upload code.
					intDownloadProgCode = DownloadProgramCode.POINT_DATA;
					byte[] byteRequest = new byte[3];
					int intTemp = 0;
					int intTemp1 = 0;
					// createCustomAdjectiveNoun fills intTemp and intTemp1 through ref. Whatever
					// it writes to byteRequest, all three bytes are then set below. The two values
					// go in the opposite order to the parameters: intTemp1 in byte 1 and intTemp
					// in byte 2. A value above 255 makes Convert.ToByte throw.
					int creationOfPacket = pack.createCustomAdjectiveNoun(ref byteRequest, ref intTemp, ref intTemp1);
					
					
					byteRequest[0] = 0x0A;
					byteRequest[1] = Convert.ToByte(intTemp1);
					byteRequest[2] = Convert.ToByte(intTemp);
					
					strTransactionCode = intDownloadProgCode.ToString("X").TrimStart(padchar);
					CommunicationHelper.FormTransactionCode(strTransactionCode, ref transactionCode);
					
					byteResponseFromPack = pack.createTxPacket("SOH", transactionCode, byteRequest);
					if(byteResponseFromPack != null)
					{
						byteForSerialWriteAddR = new byte[256];
						byteResponseFromPack.CopyTo(byteForSerialWriteAddR,0);
						byteForSerialWriteAddR[byteResponseFromPack.Length] = 0x0D;
					}
					
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					// Restore evacuation sits after the uploads, but it chooses the modem or bare
					// view by comm mode, like the download branches.
					if(cbxCommMode.Text != strSerialString)
					{
						foreach(byte item in byteForSerialWriteAddR)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					else
					{
						foreach(byte item in byteResponseFromPack)
						{
							builder.Append(Utility.DecToHex(item.ToString()));
							builder.Append("  ");
						}
					}
					txtDownloadPacket.Text = builder.ToString();
				
				}// end if
				else
				{
					// Reached when none of the handled buttons is checked.
					MessageBox.Show("In Progress");
				}

				// This runs after whichever branch built the packet, so the serial reader always
				// expects two bytes fewer than the modem reader. For example, 16 becomes 14 and
				// 416 becomes 414. Branches that return early skip this line, and so does any
				// exception caught below. Either way, the serial length from the previous build
				// stays in place.
				SerialCommunicationManager.intPacketLength = ModemManagerAddressable.intPacketLength - 2;
			}// end of try
			catch(Exception)
			{
				// Any exception from a branch lands here, such as a failed Convert on the helper
				// box, a copy past 256 bytes or a throw from pack. Fields the branch already
				// changed keep their new values, and the serial length keeps its old one.
				MessageBox.Show("Packet not created, please try again");
			}
		}
		
		/// <summary>
		/// Writes a start and end value into bytes 1 and 2 of a request that must be at least three
		/// bytes long. Packets 1 and 4 give 1 to 33, packets 2 and 5 give 34 to 66, and packets 3
		/// and 6 give 67 to 99. Any other number leaves both bytes unchanged. The return value is 0
		/// in every case.
		/// </summary>
		private int setDataBytesForPointUpload(ref byte[] byteRequest, int intPointPacketNumber)
		{
			if(intPointPacketNumber == 1 || intPointPacketNumber == 4)
			{
				byteRequest[1] = Convert.ToByte(1);
				byteRequest[2] = Convert.ToByte(33);
				return 0;
			}
			else if(intPointPacketNumber == 2 || intPointPacketNumber == 5)
			{
				byteRequest[1] = Convert.ToByte(34);
				byteRequest[2] = Convert.ToByte(66);
				return 0;
			}
			else if(intPointPacketNumber == 3 || intPointPacketNumber == 6)
			{
				byteRequest[1] = Convert.ToByte(67);
				byteRequest[2] = Convert.ToByte(99);
				return 0;
			}
			// Reached for any number outside 1 to 6. From the one-character helper box that means
			// 0, 7, 8 or 9, and byteRequest is left as the caller made it.
			return 0;
		}

		/// <summary>
		/// Compares against the literal "Serial", the same text as strSerialString, and any other
		/// mode goes to the modem. Serial writes byteResponseFromPack and the modem writes the
		/// chunk buffers, so a packet must be built first.
		/// </summary>
		public override void btnWrite_Click(Object sender, EventArgs e)
		{
			if (cbxCommMode.Text == "Serial")
			{
				// The return value of writeToSerial is not shown to the user; a failed read only
				// means that no reply text is added.
				writeToSerial(byteResponseFromPack);				
			}// end if
			else
			{
				writeForModem();
			}
		}

		/// <summary>
		/// Sends the built modem chunks, waits 100 ms, reads the reply, and appends it in hex to
		/// the upload text box.
		/// </summary>
		private void writeForModem()
		{
			// The owner's modem flags are set before any chunk is written. After the writer's own
			// closing pause, this method waits another 100 ms before reading.
			udtCust.setModemFlags();
			int iError = modemWriteForSingleMessage(byteForSerialWriteAddR);
			System.Threading.Thread.Sleep(100);
			// boolTestChecker is raised only for the duration of this read.
			UploadDownload.boolTestChecker = true;
			// This call does not return the reply itself. The owner fills the static
			// ModemManagerAddressable.udtArrayResponse, which is copied out below, and false ends
			// the method with nothing shown.
			bool bResult = udtCust.readResponseFromModem(byteForSerialWriteAddR);
			UploadDownload.boolTestChecker = false;

			if (bResult == false)
				return;

			// The reply is copied out of the shared static list. Replies are appended to the text
			// box, so they accumulate until the next build clears it.
			byte[] byteResponse = new byte[ModemManagerAddressable.udtArrayResponse.Count];
			ModemManagerAddressable.udtArrayResponse.CopyTo(byteResponse,0);
			if(byteResponse == null)
				return;
			
			System.Text.StringBuilder builder = new System.Text.StringBuilder();			
			foreach(byte item in byteResponse)
			{
				builder.Append(Utility.DecToHex(item.ToString()));
				builder.Append("  ");
			}
			txtUplaodPacket.Text += "\n";
			txtUplaodPacket.Text += "Data Bytes Read\n";
			txtUplaodPacket.Text += builder.ToString();            
		}

		/// <summary>
		/// This method sends the data to the Fire-Lite Panels <BR></BR>
		/// <include file='Documentation.xml' path='CommMgr/SerialCommunicationManager/writetoSerial/*'/>
		/// </summary>
		private int writeToSerial(byte[] byteRequest)
		{
			// Writes first, then sets the owner's comm flags, waits 100 ms and reads. Returns -1
			// when the read reports failure and 0 once the reply is shown.
			UploadDownload.comMgr.Write(byteRequest);

			// The serial path sets its flags after writing, whereas writeForModem sets the modem
			// flags before writing.
			udtCust.setCommFlags();

			System.Threading.Thread.Sleep(100);
			bool bResult = udtCust.readResponseFromCommPort(byteRequest);

			if (bResult == false)
				return -1;

			// Count is read when the array is made, so the copy holds exactly what the read left
			// in the static SerialCommunicationManager.udtArrayResponse.
			byte[] byteResponse = new byte[SerialCommunicationManager.udtArrayResponse.Count];
			SerialCommunicationManager.udtArrayResponse.CopyTo(byteResponse,0);
			if(byteResponse == null)
				return -1;
			
			System.Text.StringBuilder builder = new System.Text.StringBuilder();			
			foreach(byte item in byteResponse)
			{
				builder.Append(Utility.DecToHex(item.ToString()));
				builder.Append("  ");
			}
			txtUplaodPacket.Text += "\n";
			txtUplaodPacket.Text += "Data Bytes Read\n";
			txtUplaodPacket.Text += builder.ToString();
            
			return 0;
		}

		/// <summary>
		/// Always returns 0; the inner write's result is not passed on.
		/// </summary>
		public override int modemWriteForSingleMessage(byte[] ByteRequestUSB)
		{
			// Overriding the base method routes any base-class call for a single message through
			// the chunked writer below, which reads intNumberofPackets and the chunk fields of
			// this instance.
			modemWriteForSingleMessageTestClient(ByteRequestUSB);
			return 0;
		}
		/// <summary>
		/// Panel type 1 creates the revision-5 manager only when the stored revision is 5, and a
		/// plain ProtocolManager otherwise. Panel type 2 creates the revision-6 manager only for
		/// revision 6 and otherwise leaves pack unchanged. Panel type 3 creates another variant.
		/// Returns -1 only when GetFACPForDownload returns -1.
		/// </summary>
		private int createProtocolManager(int intPanelType, ref ProtocolManager pack)
		{
			// The intPanelType parameter here is the constructor's choice of 1 or 2. It is
			// separate from the static ProtocolManager.intPanelType that some build branches set.
			if(intPanelType == 1)
			{
				if(CustomerDetail.objPanelRevision.lngPanelRevisionID == 5)
				{
					// eReleaseCode.FSM707_5 and FACP9200_7 both equal 40, so the revision 5 and
					// revision 6 managers are created with the same release code and differ only
					// in panel type and class.
					pack = new ProtocolManager9600LS_40();
					int intRetVal = pack.createFACPForProtocol((int)Honeywell.Zenvefen.PKPlus.Panel.panel_Types.MS_9600, (int)eReleaseCode.FSM707_5);
					if(pack.udtFACP != null)
						pack.udtFACP.intRevisionID = 5;
					// The customer id comes from CustomerDetail.intCustId, so pack is loaded for
					// whichever customer is current when the form is constructed.
					intRetVal = pack.GetFACPForDownload(CustomerDetail.intCustId);
					if(intRetVal == -1) 
						return -1;
				}
				else
					pack = new ProtocolManager();
			}
			else if(intPanelType == 2)
			{
				if(CustomerDetail.objPanelRevision.lngPanelRevisionID == 6)
				{
					pack = new ProtocolManager9200UD_40();
					int intRetVal = pack.createFACPForProtocol((int)Honeywell.Zenvefen.PKPlus.Panel.panel_Types.MS_9200, (int)eReleaseCode.FACP9200_7);
					if(pack.udtFACP != null)
						pack.udtFACP.intRevisionID = 6;
					intRetVal = pack.GetFACPForDownload(CustomerDetail.intCustId);
					if(intRetVal == -1) 
						return -1;
				}
			}
			else if(intPanelType == 3)
				pack = new ProtocolManager9050();
			return 0;
		}

		public override void btnInitModem_Click(object sender, EventArgs e)
		{
			// Each of the three exits below puts the default cursor back: after an init failure,
			// after a dial failure and after a connection.
			this.Cursor = Cursors.WaitCursor;
			// The owner is the UploadDownload or Upload_Download form that opened this one.
			udtCust = Owner;
			// SerialPort.PortName cannot be changed while the port is open, so the port is closed
			// before the name is set.
			if(ModemManagerAddressable.objCom.IsOpen)
				ModemManagerAddressable.objCom.Close();
			// Falls back to COM1 and stores it back, so later connections use the same port.
			if(CustomerDetail.strComportForModem == null || CustomerDetail.strComportForModem.Length == 0)
			{
				CustomerDetail.strComportForModem = "COM1";
			}
			ModemManagerAddressable.objCom.PortName = CustomerDetail.strComportForModem;
			udtCust.setModemFlags();
			// udtModemManager opens the port at ModemManagerAddressable.intBaudrateModem. This
			// happens after the name was set on the shared objCom above and before the owner
			// initialises the modem.
			udtModemManager.InitializeSerialPort(ModemManagerAddressable.intBaudrateModem);
			// A return of -1 from initModemForConnection or callPhoneNumber stops the sequence
			// with a status message; any other value is taken as success.
			int iError = udtCust.initModemForConnection();
			if(iError == -1)	
			{
				lblInformation.Text = "Modem Init Failed";
				this.Cursor = Cursors.Default;
				return;
			}
			iError = udtCust.callPhoneNumber();
			if(iError == -1)	
			{
				lblInformation.Text = "No connection";
				this.Cursor = Cursors.Default; 
				return;
			}			
			else
			{
				// Set only after a successful dial. When the form closes, it hangs up only if this
				// is true.
				boolAdressableConnected = true;
				lblInformation.Text = "Call Connected";
				this.Cursor = Cursors.Default;
				// The message groups are enabled only once the call connects.
				gbxUploadMessages.Enabled = true;
				gbxDownloadMessages.Enabled = true;
			}
		}

		/// <summary>
		/// The handler compares with the literals "Modem" and "Serial", so any other combo text
		/// closes no port here.
		/// </summary>
		public override void USB_Test_Client_FormClosing(object sender, FormClosingEventArgs e)
		{
			// In modem mode, hangs up if a call was made, then closes the static modem port.
			if(cbxCommMode.Text == "Modem")
			{
				if(boolAdressableConnected)
				{
					// A non-zero hang-up result leaves the label as it was, but the modem port is
					// still closed below.
					int iError = udtCust.hangingUp();
					if(iError == 0)
						lblInformation.Text = "Haged up";
				}
				// The static modem port is closed whenever it is open, whether or not a call was
				// made.
				if(ModemManagerAddressable.objCom.IsOpen)
					ModemManagerAddressable.objCom.Close();
			}
			else if(cbxCommMode.Text == "Serial")
			{
				// A return of 0 from IsOpen() is taken to mean the port is open.
				if(UploadDownload.comMgr.IsOpen() == 0)
					UploadDownload.comMgr.objCom.Close();
			}
		}

		/// <summary> Writes the packet to the modem, followed by the remaining packets
		/// when the message spans several packets. </summary>
		/// <param name="ByteRequestUSB"> The packet that needs to be sent to the panel. </param>
		/// <returns>0 if the writes complete, -1 on error.</returns>
		internal int modemWriteForSingleMessageTestClient(byte[] ByteRequestUSB)
		{
			try
			{
				// Waits 1200 ms between chunks and 100 ms after the last one. Counts with no
				// branch here send nothing and return 0, and any exception returns -1.
				if(intNumberofPackets == 1)
				{
					// The first chunk is always the argument; the others come from the chunk
					// fields.
					int iError = udtModemManager.Write(ByteRequestUSB);
					// For one chunk, the pauses before writeForModem's read add up to 100 ms here
					// plus 100 ms there, 200 ms in all.
					System.Threading.Thread.Sleep(100);
				}
				else if(intNumberofPackets == 2)
				{
					// Two chunks spend 1200 ms between the writes and 100 ms after them, and
					// writeForModem then waits another 100 ms, giving 1400 ms of pauses before the
					// read.
					int iError = udtModemManager.Write(ByteRequestUSB);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR1);
					System.Threading.Thread.Sleep(100);
				}
				else if(intNumberofPackets == 3)
				{
					// Three chunks take two 1200 ms gaps, 2400 ms, before the closing 100 ms
					// pause.
					int iError = udtModemManager.Write(ByteRequestUSB);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR1);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR2);
					System.Threading.Thread.Sleep(100);
				}
				else if(intNumberofPackets == 5)
				{
					// Five chunks take four 1200 ms gaps, 4800 ms, before the closing pause.
					// Counts 4, 6, 7, 9 and 10 reach none of these branches.
					int iError = udtModemManager.Write(ByteRequestUSB);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR1);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR2);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR3);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR4);
					System.Threading.Thread.Sleep(100);
					
				}
				else if(intNumberofPackets == 8)
				{
					// Eight chunks take seven 1200 ms gaps, 8400 ms, before the closing 100 ms
					// pause.
					int iError = udtModemManager.Write(ByteRequestUSB);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR1);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR2);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR3);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR4);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR5);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR6);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR7);
					System.Threading.Thread.Sleep(100);
				}
				else if(intNumberofPackets == 11 || intNumberofPackets == 12)
				{
					// Eleven writes with ten 1200 ms gaps give 12000 ms of pauses before the count
					// is checked below.
					int iError = udtModemManager.Write(ByteRequestUSB);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR1);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR2);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR3);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR4);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR5);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR6);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR7);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR8);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR9);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR10);
					System.Threading.Thread.Sleep(1200);
					iError = udtModemManager.Write(byteForSerialWriteAddR11);
					// The 11-chunk case stops here. The 12-chunk case waits 1000 ms before its
					// final write.
					if(intNumberofPackets == 11)
					{
						System.Threading.Thread.Sleep(100);
						return 0;
					}
					System.Threading.Thread.Sleep(1000);
					iError = udtModemManager.Write(byteForSerialWriteAddR12);
					System.Threading.Thread.Sleep(100);
				}
				return 0;
			}
			catch(Exception)
			{
				return -1;
			}
		}

		/// <summary>
		/// Splits a built packet into 256-byte modem chunks, starting with byteForSerialWriteAddR
		/// and then byteForSerialWriteAddR1 onward. A 0x0D is written right after the last data
		/// byte. Only counts 2, 3, 5, 8, 11 and 12 are handled; any other count returns 0 and
		/// leaves every chunk as it was. Reading or writing past an array's end throws, which shows
		/// a message and returns -1.
		/// </summary>
		internal int createPacketForModemAddressable(int iNumberOfPackets, byte[] byteResponseFromPack)
		{
			try
			{
				// A null packet returns -1 without a message; only an exception shows one.
				if(byteResponseFromPack == null)
					return -1;
				if(iNumberOfPackets == 2)
				{
					byteForSerialWriteAddR = new byte[256];
					// Every handled count first fills chunk 0 with bytes 0 to 255, replacing the
					// buffer that the build branch cleared to null.
					for(int i = 0; i < 256; i++)
					{
						byteForSerialWriteAddR[i] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR1 = new byte[256];
					// The loop runs to the packet's end, so only the used part of the second chunk
					// is filled, and the rest stays zero from the new array.
					for(int i = 256, j = 0; i < byteResponseFromPack.Length; i++, j++)
					{
						byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
					}

					// The terminator index equals the number of bytes in the second chunk. For a
					// 300-byte packet, 44 bytes are copied and 0x0D goes to index 44. The packet
					// must be shorter than 512 bytes for the terminator to fit.
					byteForSerialWriteAddR1[byteResponseFromPack.Length - 256] = 0x0D;
				}
				else if(iNumberOfPackets == 3)
				{
					byteForSerialWriteAddR = new byte[256];
					for(int i = 0; i < 256; i++)
					{
						byteForSerialWriteAddR[i] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR1 = new byte[256];
					for(int i = 256, j = 0; i < 512; i++, j++)
					{
						byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR2 = new byte[256];
					int count = 0;
					// When the packet is exactly 512 bytes, the loop does not run, count stays 0
					// and the terminator goes to index 1 of an otherwise empty chunk.
					for(int i = 512, j = 0; i < byteResponseFromPack.Length; i++, j++)
					{
						count = j;
						byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
					}
					// count ends on the index of the last copied byte, so count + 1 is the slot
					// right after the data. For a 600-byte packet the third chunk holds 88 bytes
					// (indexes 0 to 87) and 0x0D lands at 88.
					count = count + 1;
					byteForSerialWriteAddR2[count] = 0x0D;
				}
				else if(iNumberOfPackets == 8)
				{
					// Chunks 0 to 6 are full 256-byte slices starting at 0, 256, 512 and so on up
					// to 1536, so this count needs at least 1792 bytes. A shorter packet throws in
					// one of these loops, and the catch returns -1.
					byteForSerialWriteAddR = new byte[256];
					for(int i = 0; i < 256; i++)
					{
						byteForSerialWriteAddR[i] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR1 = new byte[256];
					for(int i = 256, j = 0; i < 512; i++, j++)
					{
						byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR2 = new byte[256];
					for(int i = 512, j = 0; i < 768; i++, j++)
					{
						byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR3 = new byte[256];
					for(int i = 768, j = 0; i < 1024; i++, j++)
					{
						byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR4 = new byte[256];
					for(int i = 1024, j = 0; i < 1280; i++, j++)
					{
						byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR5 = new byte[256];
					for(int i = 1280, j = 0; i < 1536; i++, j++)
					{
						byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR6 = new byte[256];
					for(int i = 1536, j = 0; i < 1792; i++, j++)
					{
						byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR7 = new byte[256];
					// The last chunk takes whatever lies from byte 1792 to the end. For a packet
					// counted as eight chunks, that is 0 to 255 bytes.
					for(int i = 1792, j = 0; i < byteResponseFromPack.Length; i++, j++)
					{
						byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
					}

					// The index is fixed, so the terminator follows the data only when the eighth
					// chunk holds exactly 25 bytes. That is a packet of 1817 bytes (1792 + 25).
					byteForSerialWriteAddR7[25] = 0X0D;
				}
				else if(iNumberOfPackets == 5)
				{
					// Four full chunks cover bytes 0 to 1023, and the fifth takes the rest. A
					// 1024-byte packet copies nothing into it, so, as in the three-chunk case,
					// count stays 0 and 0x0D lands at index 1.
					byteForSerialWriteAddR = new byte[256];
					for(int i = 0; i < 256; i++)
					{
						byteForSerialWriteAddR[i] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR1 = new byte[256];
					for(int i = 256, j = 0; i < 512; i++, j++)
					{
						byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR2 = new byte[256];
					for(int i = 512, j = 0; i < 768; i++, j++)
					{
						byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR3 = new byte[256];
					for(int i = 768, j = 0; i < 1024; i++, j++)
					{
						byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR4 = new byte[256];
					int count = 0;
					for(int i = 1024, j = 0; i < byteResponseFromPack.Length; i++, j++)
					{
						count = j;
						byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
					}
					// Same rule as the three-chunk case. For a 1100-byte packet the fifth chunk
					// holds 76 bytes and 0x0D lands at index 76.
					count = count + 1;
					byteForSerialWriteAddR4[count] = 0x0D;
				}
				else if(iNumberOfPackets == 12 || iNumberOfPackets == 11)
				{
					// Chunks 0 to 9 are full slices covering bytes 0 to 2559 for both counts, so
					// both need at least 2560 bytes.
					byteForSerialWriteAddR = new byte[256];
					for(int i = 0; i < 256; i++)
					{
						byteForSerialWriteAddR[i] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR1 = new byte[256];
					for(int i = 256, j = 0; i < 512; i++, j++)
					{
						byteForSerialWriteAddR1[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR2 = new byte[256];
					for(int i = 512, j = 0; i < 768; i++, j++)
					{
						byteForSerialWriteAddR2[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR3 = new byte[256];
					for(int i = 768, j = 0; i < 1024; i++, j++)
					{
						byteForSerialWriteAddR3[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR4 = new byte[256];
					for(int i = 1024, j = 0; i < 1280; i++, j++)
					{
						byteForSerialWriteAddR4[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR5 = new byte[256];
					for(int i = 1280, j = 0; i < 1536; i++, j++)
					{
						byteForSerialWriteAddR5[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR6 = new byte[256];
					for(int i = 1536, j = 0; i < 1792; i++, j++)
					{
						byteForSerialWriteAddR6[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR7 = new byte[256];
					for(int i = 1792, j = 0; i < 2048; i++, j++)
					{
						byteForSerialWriteAddR7[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR8 = new byte[256];
					for(int i = 2048, j = 0; i < 2304; i++, j++)
					{
						byteForSerialWriteAddR8[j] = byteResponseFromPack[i];
					}

					byteForSerialWriteAddR9 = new byte[256];
					for(int i = 2304, j = 0; i < 2560; i++, j++)
					{
						byteForSerialWriteAddR9[j] = byteResponseFromPack[i];
					}

					if(iNumberOfPackets == 12)
					{
						// With 12 chunks, chunk 10 is a full slice of bytes 2560 to 2815, and the
						// rest of the packet goes to chunk 11 below.
						byteForSerialWriteAddR10 = new byte[256];
						for(int i = 2560, j = 0; i < 2816; i++, j++)
						{
							byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
						}
					}
					else
					{
						byteForSerialWriteAddR10 = new byte[256];
						for(int i = 2560, j = 0; i < byteResponseFromPack.Length; i++, j++)
						{
							byteForSerialWriteAddR10[j] = byteResponseFromPack[i];
						}
						// With 11 chunks the last one starts at 2560 and the terminator follows
						// its data. This path returns before byteForSerialWriteAddR11 is touched.
						byteForSerialWriteAddR10[byteResponseFromPack.Length - 2560] = 0x0D;
						return 0;
					}
					if(iNumberOfPackets == 12)
					{
						byteForSerialWriteAddR11 = new byte[256];
						// A packet counted as 12 chunks holds 2816 to 3071 bytes, so this loop
						// copies 0 to 255 of them into chunk 11.
						for(int i = 2816, j = 0; i < byteResponseFromPack.Length; i++, j++)
						{
							byteForSerialWriteAddR11[j] = byteResponseFromPack[i];
						}

						// The index is fixed and matches a twelfth chunk of 161 bytes, which is a
						// packet of 2977 bytes (2816 + 161).
						byteForSerialWriteAddR11[161] = 0X0D;						
					}
				}
				return 0;
			}
			catch(Exception)
			{
				// The text matches the catch in btnCreatePacket_Click, so the user sees one
				// message whichever stage failed.
				MessageBox.Show("Packet not created, please try again");
				return -1;
			}
		}

		#endregion

		#region Windows Forms Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, as when called from a finalizer, only base.Dispose runs and
			// the components container is left alone, following the standard dispose pattern.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		/// <summary>
		/// Designer code. It limits the helper box to one character and each password box to five,
		/// each preset to "00000".
		/// </summary>
		private void InitializeComponent()
		{
			this.radDetectorSensitivity = new System.Windows.Forms.RadioButton();
			this.radPointStatus2 = new System.Windows.Forms.RadioButton();
			this.radPointStaus1 = new System.Windows.Forms.RadioButton();
			this.radAnnBusDownload = new System.Windows.Forms.RadioButton();
			this.radANNBUSUpload = new System.Windows.Forms.RadioButton();
			this.radReadSecretCode = new System.Windows.Forms.RadioButton();
			this.radPointUpload = new System.Windows.Forms.RadioButton();
			this.txtPointUploadHelper = new System.Windows.Forms.TextBox();
			this.radPointTest = new System.Windows.Forms.RadioButton();
			this.radPointDownload = new System.Windows.Forms.RadioButton();
			this.gbxSecurity = new System.Windows.Forms.GroupBox();
			this.tbxRemotePassword = new System.Windows.Forms.TextBox();
			this.tbxSecurityPassword = new System.Windows.Forms.TextBox();
			this.tbxMaintence = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.gbxUploadMessages.SuspendLayout();
			this.gbxDownloadMessages.SuspendLayout();
			this.gbxSecurity.SuspendLayout();
			this.SuspendLayout();
			// 
			// radSecurityUpload
			// 
			this.radSecurityUpload.Location = new System.Drawing.Point(159, 85);
			// 
			// radOtionUpload
			// 
			this.radOtionUpload.Location = new System.Drawing.Point(276, 51);
			// 
			// radPanelStatusUplaod
			// 
			this.radPanelStatusUplaod.Location = new System.Drawing.Point(519, 17);
			// 
			// radEventCodeUpload
			// 
			this.radEventCodeUpload.Location = new System.Drawing.Point(393, 17);
			// 
			// radDactUplaod
			// 
			this.radDactUplaod.Location = new System.Drawing.Point(276, 17);
			// 
			// radTimeDateUpload
			// 
			this.radTimeDateUpload.Location = new System.Drawing.Point(276, 85);
			// 
			// radTroubleshootUpload
			// 
			this.radTroubleshootUpload.Location = new System.Drawing.Point(519, 51);
			this.radTroubleshootUpload.Size = new System.Drawing.Size(129, 17);
			this.radTroubleshootUpload.Text = "Trouble Shoot Upload";
			// 
			// radSysProgUplaod
			// 
			this.radSysProgUplaod.Location = new System.Drawing.Point(159, 51);
			this.radSysProgUplaod.Size = new System.Drawing.Size(121, 17);
			this.radSysProgUplaod.Text = "System Prog Uplaod";
			// 
			// radWalkTestUplaod
			// 
			this.radWalkTestUplaod.Location = new System.Drawing.Point(393, 85);
			// 
			// radHistoryUplaod
			// 
			this.radHistoryUplaod.Location = new System.Drawing.Point(393, 51);
			// 
			// radClearSecretCode
			// 
			this.radClearSecretCode.Location = new System.Drawing.Point(159, 19);
			// 
			// radSilenceTrouble
			// 
			this.radSilenceTrouble.Location = new System.Drawing.Point(425, 19);
			// 
			// radRestoreEvac
			// 
			this.radRestoreEvac.Location = new System.Drawing.Point(425, 74);
			// 
			// radManualEvac
			// 
			this.radManualEvac.Location = new System.Drawing.Point(425, 51);
			// 
			// radClearWalkTest
			// 
			this.radClearWalkTest.Location = new System.Drawing.Point(294, 85);
			// 
			// radClearHistory
			// 
			this.radClearHistory.Location = new System.Drawing.Point(294, 51);
			// 
			// radTimeDateDownload
			// 
			this.radTimeDateDownload.Location = new System.Drawing.Point(294, 19);
			// 
			// radEventCodeDownlaod
			// 
			this.radEventCodeDownlaod.Location = new System.Drawing.Point(159, 19);
			// 
			// radSecurityDownlaod
			// 
			this.radSecurityDownlaod.Location = new System.Drawing.Point(159, 85);
			// 
			// radOptionDownload
			// 
			this.radOptionDownload.Location = new System.Drawing.Point(158, 51);
			// 
			// btnCreatePacket
			// 
			this.btnCreatePacket.Location = new System.Drawing.Point(33, 335);
			// 
			// radZoneDataUpload
			// 
			this.radZoneDataUpload.Location = new System.Drawing.Point(519, 85);
			// 
			// radEvacRestore
			// 
			this.radEvacRestore.Location = new System.Drawing.Point(556, 19);
			// 
			// radCustomDataUpload
			// 
			this.radCustomDataUpload.Location = new System.Drawing.Point(560, 51);
			// 
			// radPanelReset
			// 
			this.radPanelReset.Location = new System.Drawing.Point(560, 74);
			// 
			// lblInformation
			// 
			this.lblInformation.Size = new System.Drawing.Size(238, 13);
			this.lblInformation.Text = "PK5 Unable to detect Panel USB Device";
			// 
			// gbxUploadMessages
			// 
			this.gbxUploadMessages.Controls.Add(this.radPointStaus1);
			this.gbxUploadMessages.Controls.Add(this.radPointStatus2);
			this.gbxUploadMessages.Controls.Add(this.radDetectorSensitivity);
			this.gbxUploadMessages.Location = new System.Drawing.Point(12, 43);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radDetectorSensitivity, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radZoneDataUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radTroubleshootUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radPanelStatusUplaod, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radEventCodeUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radWalkTestUplaod, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radHistoryUplaod, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radTimeDateUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radOtionUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radDactUplaod, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radSecurityUpload, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radSysProgUplaod, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radClearSecretCode, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radChangeSecretCode, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radRequestForProductID, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radVerifySecretCode, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radPointStatus2, 0);
			this.gbxUploadMessages.Controls.SetChildIndex(this.radPointStaus1, 0);
			// 
			// gbxDownloadMessages
			// 
			this.gbxDownloadMessages.Controls.Add(this.radPointTest);
			this.gbxDownloadMessages.Controls.Add(this.radPointDownload);
			this.gbxDownloadMessages.Controls.Add(this.radPointUpload);
			this.gbxDownloadMessages.Controls.Add(this.radReadSecretCode);
			this.gbxDownloadMessages.Controls.Add(this.radANNBUSUpload);
			this.gbxDownloadMessages.Controls.Add(this.radAnnBusDownload);
			this.gbxDownloadMessages.Location = new System.Drawing.Point(12, 163);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radAnnBusDownload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radSystemProgDownlaod, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radZoneDownlaod, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radDACTDownlaod, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radOptionDownload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radSecurityDownlaod, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radEventCodeDownlaod, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radTimeDateDownload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radClearHistory, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radClearWalkTest, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radManualEvac, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radRestoreEvac, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radSilenceTrouble, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radEvacRestore, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radCustomDataUpload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radPanelReset, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radAlarmSilence, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radANNBUSUpload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radReadSecretCode, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointUpload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointDownload, 0);
			this.gbxDownloadMessages.Controls.SetChildIndex(this.radPointTest, 0);
			// 
			// radDetectorSensitivity
			// 
			this.radDetectorSensitivity.AutoSize = true;
			this.radDetectorSensitivity.BackColor = System.Drawing.Color.Silver;
			this.radDetectorSensitivity.ForeColor = System.Drawing.Color.Maroon;
			this.radDetectorSensitivity.Location = new System.Drawing.Point(647, 17);
			this.radDetectorSensitivity.Name = "radDetectorSensitivity";
			this.radDetectorSensitivity.Size = new System.Drawing.Size(92, 17);
			this.radDetectorSensitivity.TabIndex = 19;
			this.radDetectorSensitivity.TabStop = true;
			this.radDetectorSensitivity.Text = "Det Sensitivity";
			this.radDetectorSensitivity.UseVisualStyleBackColor = false;
			// 
			// radPointStatus2
			// 
			this.radPointStatus2.AutoSize = true;
			this.radPointStatus2.BackColor = System.Drawing.Color.Silver;
			this.radPointStatus2.ForeColor = System.Drawing.Color.Maroon;
			this.radPointStatus2.Location = new System.Drawing.Point(647, 85);
			this.radPointStatus2.Name = "radPointStatus2";
			this.radPointStatus2.Size = new System.Drawing.Size(128, 17);
			this.radPointStatus2.TabIndex = 20;
			this.radPointStatus2.TabStop = true;
			this.radPointStatus2.Text = "Point Status 2 Upload";
			this.radPointStatus2.UseVisualStyleBackColor = false;
			// 
			// radPointStaus1
			// 
			this.radPointStaus1.AutoSize = true;
			this.radPointStaus1.BackColor = System.Drawing.Color.Silver;
			this.radPointStaus1.ForeColor = System.Drawing.Color.Maroon;
			this.radPointStaus1.Location = new System.Drawing.Point(647, 51);
			this.radPointStaus1.Name = "radPointStaus1";
			this.radPointStaus1.Size = new System.Drawing.Size(128, 17);
			this.radPointStaus1.TabIndex = 21;
			this.radPointStaus1.TabStop = true;
			this.radPointStaus1.Text = "Point Status 1 Upload";
			this.radPointStaus1.UseVisualStyleBackColor = false;
			// 
			// radAnnBusDownload
			// 
			this.radAnnBusDownload.AutoSize = true;
			this.radAnnBusDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radAnnBusDownload.Location = new System.Drawing.Point(158, 108);
			this.radAnnBusDownload.Name = "radAnnBusDownload";
			this.radAnnBusDownload.Size = new System.Drawing.Size(122, 17);
			this.radAnnBusDownload.TabIndex = 43;
			this.radAnnBusDownload.TabStop = true;
			this.radAnnBusDownload.Text = "ANN BUS download";
			this.radAnnBusDownload.UseVisualStyleBackColor = true;
			// 
			// radANNBUSUpload
			// 
			this.radANNBUSUpload.AutoSize = true;
			this.radANNBUSUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radANNBUSUpload.Location = new System.Drawing.Point(294, 108);
			this.radANNBUSUpload.Name = "radANNBUSUpload";
			this.radANNBUSUpload.Size = new System.Drawing.Size(110, 17);
			this.radANNBUSUpload.TabIndex = 44;
			this.radANNBUSUpload.TabStop = true;
			this.radANNBUSUpload.Text = "ANN BUS Uplaod";
			this.radANNBUSUpload.UseVisualStyleBackColor = true;
			// 
			// radReadSecretCode
			// 
			this.radReadSecretCode.AutoSize = true;
			this.radReadSecretCode.ForeColor = System.Drawing.Color.Maroon;
			this.radReadSecretCode.Location = new System.Drawing.Point(425, 108);
			this.radReadSecretCode.Name = "radReadSecretCode";
			this.radReadSecretCode.Size = new System.Drawing.Size(113, 17);
			this.radReadSecretCode.TabIndex = 45;
			this.radReadSecretCode.TabStop = true;
			this.radReadSecretCode.Text = "Read Secret Code";
			this.radReadSecretCode.UseVisualStyleBackColor = true;
			// 
			// radPointUpload
			// 
			this.radPointUpload.AutoSize = true;
			this.radPointUpload.ForeColor = System.Drawing.Color.Maroon;
			this.radPointUpload.Location = new System.Drawing.Point(563, 108);
			this.radPointUpload.Name = "radPointUpload";
			this.radPointUpload.Size = new System.Drawing.Size(86, 17);
			this.radPointUpload.TabIndex = 46;
			this.radPointUpload.TabStop = true;
			this.radPointUpload.Text = "Point Upload";
			this.radPointUpload.UseVisualStyleBackColor = true;
			// 
			// txtPointUploadHelper
			// 
			this.txtPointUploadHelper.Location = new System.Drawing.Point(468, 344);
			this.txtPointUploadHelper.MaxLength = 1;
			this.txtPointUploadHelper.Name = "txtPointUploadHelper";
			this.txtPointUploadHelper.Size = new System.Drawing.Size(78, 20);
			this.txtPointUploadHelper.TabIndex = 47;
			// 
			// radPointDownload
			// 
			this.radPointDownload.AutoSize = true;
			this.radPointDownload.ForeColor = System.Drawing.Color.Maroon;
			this.radPointDownload.Location = new System.Drawing.Point(689, 19);
			this.radPointDownload.Name = "radPointDownload";
			this.radPointDownload.Size = new System.Drawing.Size(100, 17);
			this.radPointDownload.TabIndex = 47;
			this.radPointDownload.TabStop = true;
			this.radPointDownload.Text = "Point Download";
			this.radPointDownload.UseVisualStyleBackColor = true;
			// 
			// radPointTest
			// 
			this.radPointTest.AutoSize = true;
			this.radPointTest.ForeColor = System.Drawing.Color.Maroon;
			this.radPointTest.Location = new System.Drawing.Point(689, 51);
			this.radPointTest.Name = "radPointTest";
			this.radPointTest.Size = new System.Drawing.Size(73, 17);
			this.radPointTest.TabIndex = 48;
			this.radPointTest.TabStop = true;
			this.radPointTest.Text = "Point Test";
			this.radPointTest.UseVisualStyleBackColor = true;
			// 
			// gbxSecurity
			// 
			this.gbxSecurity.Controls.Add(this.label3);
			this.gbxSecurity.Controls.Add(this.label2);
			this.gbxSecurity.Controls.Add(this.label1);
			this.gbxSecurity.Controls.Add(this.tbxRemotePassword);
			this.gbxSecurity.Controls.Add(this.tbxSecurityPassword);
			this.gbxSecurity.Controls.Add(this.tbxMaintence);
			this.gbxSecurity.ForeColor = System.Drawing.Color.Black;
			this.gbxSecurity.Location = new System.Drawing.Point(12, 299);
			this.gbxSecurity.Name = "gbxSecurity";
			this.gbxSecurity.Size = new System.Drawing.Size(550, 33);
			this.gbxSecurity.TabIndex = 48;
			this.gbxSecurity.TabStop = false;
			this.gbxSecurity.Text = "Security Passwords ";
			// 
			// tbxRemotePassword
			// 
			this.tbxRemotePassword.Location = new System.Drawing.Point(438, 10);
			this.tbxRemotePassword.MaxLength = 5;
			this.tbxRemotePassword.Name = "tbxRemotePassword";
			this.tbxRemotePassword.Size = new System.Drawing.Size(100, 20);
			this.tbxRemotePassword.TabIndex = 2;
			this.tbxRemotePassword.Text = "00000";
			// 
			// tbxSecurityPassword
			// 
			this.tbxSecurityPassword.Location = new System.Drawing.Point(276, 10);
			this.tbxSecurityPassword.MaxLength = 5;
			this.tbxSecurityPassword.Name = "tbxSecurityPassword";
			this.tbxSecurityPassword.Size = new System.Drawing.Size(100, 20);
			this.tbxSecurityPassword.TabIndex = 1;
			this.tbxSecurityPassword.Text = "00000";
			// 
			// tbxMaintence
			// 
			this.tbxMaintence.Location = new System.Drawing.Point(119, 10);
			this.tbxMaintence.MaxLength = 5;
			this.tbxMaintence.Name = "tbxMaintence";
			this.tbxMaintence.Size = new System.Drawing.Size(100, 20);
			this.tbxMaintence.TabIndex = 0;
			this.tbxMaintence.Text = "00000";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(375, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Remote";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(225, 13);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(45, 13);
			this.label2.TabIndex = 4;
			this.label2.Text = "Security";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(45, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(69, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Maintenance";
			// 
			// Unit_Test_Client_Addressable
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtPointUploadHelper);
			this.Controls.Add(this.gbxSecurity);
			this.Name = "Unit_Test_Client_Addressable";
			this.Text = "Unit_Test_Client_Addressable";
			this.Controls.SetChildIndex(this.btnWrite, 0);
			this.Controls.SetChildIndex(this.gbxSecurity, 0);
			this.Controls.SetChildIndex(this.btnCreatePacket, 0);
			this.Controls.SetChildIndex(this.txtPointUploadHelper, 0);
			this.Controls.SetChildIndex(this.gbxUploadMessages, 0);
			this.Controls.SetChildIndex(this.gbxDownloadMessages, 0);
			this.Controls.SetChildIndex(this.tbxUSBDevice, 0);
			this.Controls.SetChildIndex(this.tbxSecretCode, 0);
			this.Controls.SetChildIndex(this.tbxOldSecretCode, 0);
			this.Controls.SetChildIndex(this.lblInformation, 0);
			this.Controls.SetChildIndex(this.cbxCommMode, 0);
			this.Controls.SetChildIndex(this.btnInitModem, 0);
			this.gbxUploadMessages.ResumeLayout(false);
			this.gbxUploadMessages.PerformLayout();
			this.gbxDownloadMessages.ResumeLayout(false);
			this.gbxDownloadMessages.PerformLayout();
			this.gbxSecurity.ResumeLayout(false);
			this.gbxSecurity.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
