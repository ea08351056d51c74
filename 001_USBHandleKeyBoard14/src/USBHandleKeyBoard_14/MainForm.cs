using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14
{
	public partial class MainForm : Form
	{
		private IContainer Components;

		private GroupBox UsbGroup;

		private Button ConnectButton2;

		private GroupBox ExtraOptionsGroup;

		private RadioButton LongPressRadio;

		private RadioButton ModeRadioTwo;

		private PictureBox StatusPicture;

		private CheckBox EnableCheck;

		private PictureBox IconPicture;

		private CheckBox AutoConnectCheck;

		private GroupBox FunctionKeyGroup;

		private GroupBox ConfigGroup;

		private TextBox MouseXBox;

		private CheckBox FirstModifierCheck;

		private TextBox InputTextBox;

		private TextBox DataTextBox;

		private Label TitleLabel;

		private Label DeviceLabel;

		private Label CountLabel;

		private CheckBox ShowHiddenCheck;

		private CheckBox ExtraCheck;

		private CheckBox RepeatCheck;

		private CheckBox BeepCheck;

		private CheckBox TopmostCheck;

		private CheckBox AutoStartCheck;

		private Panel MainPanel;

		private Button StartButton;

		private Button StopButton;

		private PictureBox LogoPicture;

		private PictureBox BannerPicture;

		private Panel FooterPanel;

		private Button OkButton;

		private Button CancelButton;

		private Label StatusLabel;

		private Label NameLabel;

		private Label VersionLabel;

		private Label ProductLabel;

		private Label HintLabel;

		private Label SerialLabel;

		private Button ConnectButton;

		private Button DisconnectButton;

		/// <summary>
		/// Public, so code outside the form can start or stop this timer. Its Tick handler runs on
		/// the UI thread.
		/// </summary>
		public System.Windows.Forms.Timer timer1;

		private System.Windows.Forms.Timer RetryTimer;

		private Label ErrorLabel;

		private CheckBox LogCheck;

		private RadioButton ReadRadio;

		private RadioButton WriteRadio;

		private RadioButton BothRadio;

		private PictureBox ArrowPicture;

		private PictureBox IndicatorPicture;

		private PictureBox SignalPicture;

		private GroupBox BaseGroup;

		private TextBox BaseTextBox;

		private RichTextBox LogTextBox;

		private TabPage MonitorTab;

		private Panel InputPanel;

		private Label VendorIdLabel;

		private TextBox VendorIdBox;

		private Label ProductIdLabel;

		private TextBox ProductIdBox;

		private Label SerialNoLabel;

		private TextBox SerialNoBox;

		private Label ManufacturerLabel;

		private TextBox ManufacturerBox;

		private Label ReleaseLabel;

		private TextBox ReleaseBox;

		private Label ClassLabel;

		private TextBox ClassBox;

		private Label SubClassLabel;

		private TextBox SubClassBox;

		private TextBox ProtocolBox;

		private Label ProtocolLabel;

		private TextBox MaxPowerBox;

		private Label MaxPowerLabel;

		private TextBox SpeedBox;

		private Label SpeedLabel;

		private TextBox ConfigCountBox;

		private Label ConfigCountLabel;

		private TextBox InterfaceBox;

		private Label InterfaceLabel;

		private TextBox EndpointBox;

		private Label EndpointLabel;

		private TextBox StringBox;

		private Label StringLabel;

		private TabPage DescriptorTab;

		private Panel DescriptorPanel;

		private TextBox BufferBox;

		private Label BufferLabel;

		private TextBox KeyBox5;

		private Label KeyLabel4;

		private TextBox KeyBox4;

		private Label KeyLabel3;

		private TextBox KeyBox3;

		private Label KeyLabel2;

		private TextBox KeyBox2;

		private Label KeyLabel1;

		private TextBox AddressBox;

		private Label AddressLabel;

		private PictureBox DescriptorPicture;

		private TabPage ReportTab;

		private Panel ReportPanel;

		private PictureBox ReportPicture;

		private Label ReportLabel;

		private TextBox ReportBox;

		private Label ReportCountLabel;

		private TextBox ReportCountBox;

		private Label ReportIdLabel;

		private TextBox ReportIdBox;

		private Label ReportSizeLabel;

		private TextBox HK4KeyBox;

		private TabPage LogTab;

		private TextBox FsKeyBox3;

		private TextBox FsKeyBox2;

		private TextBox FirstInputBox;

		private Label LogFilterLabel;

		private Label LogPathLabel;

		private Label LogCountLabel;

		private PictureBox LogPicture;

		private TabPage HelpTab;

		private TextBox FsSingleKeyBox;

		private Label HelpLabel;

		private PictureBox HelpPicture;

		private TabControl MainTabs;

		private PictureBox FooterPicture;

		private Label FooterLabel;

		private TextBox FooterBox;

		private Label FooterStatusLabel;

		private Button ExportButton;


		public int pid;

		public int VendorId;

		private Point FormOriginPoint = new Point(0, 0);

		private Point MenuOriginPoint = new Point(100, 100);

		private Point DragStartPoint = new Point(350, 150);

		private Point ClickPoint = new Point(397, 150);

		private Point ScrollPoint = new Point(-150, 150);

		private Point CursorPoint = new Point(98, 150);

		/// <summary>
		/// Static, so the device handle and the open flag are shared by every MainForm instance,
		/// not tied to this window.
		/// </summary>
		public static IntPtr DeviceHandle;

		/// <summary>
		/// A ushort caps a single requested transfer at 65535 bytes, while the read and written
		/// counters below are ulong.
		/// </summary>
		public static ushort dwBytesToWrite;

		public static ushort dwBytesToRead;

		public static ulong lpNumberOfBytesRead;

		public static ulong lpNumberOfBytesWritten;

		public static bool isopen;

		private bool isConnected = false;

		private int CurrentKeyIndex;

		public bool iscounterror = false;

		public static int FStype;

		/// <summary>
		/// Both events start unsignaled. Each Set releases exactly one waiting thread and then
		/// resets itself, so a second waiter blocks until the next Set.
		/// </summary>
		public AutoResetEvent WaitLoginEvent = new AutoResetEvent(false);

		public AutoResetEvent WaitCheckNumber = new AutoResetEvent(false);

		/// <summary>
		/// Static, so it is shared across instances. It starts as an empty string, never null.
		/// </summary>
		public static string codetext = "";

		public static bool iserror = false;

		private int errorShown = 5;

		public string pattern = "";

		private int bufferSize;

		private int expectedKeyCount;

		private string cachedKeyText = "";

		private string baseText = "";

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not from the finalizer, where
			// managed objects may already have been finalized. Components stays null if the
			// designer created no container-owned components, hence the null check.
			if (disposing && Components != null)
			{
				Components.Dispose();
			}
			// Runs on both paths, so the form's own window handle and child controls are released
			// even when Components is null or the call comes from the finalizer.
			base.Dispose(disposing);
		}
	}
}
