/*
 * Declares one part of the partial MainForm window class: the designer-created controls it holds,
 * the per-form and static state that the class's other parts read and write, and the Dispose
 * override that releases the designer's component container. Static members such as DeviceHandle,
 * isopen, FStype, codetext and iserror have one copy shared by every MainForm instance and by any
 * code reaching them through the type. The other fields belong to a single form. The control
 * fields have no initializers, so each stays null until something assigns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14
{
	public partial class MainForm : Form
	{
		private IContainer components;

		private GroupBox gbkeyset;

		private Button button1;

		private GroupBox mode1;

		private RadioButton rdochang;

		private RadioButton rdodan;

		private PictureBox pictureBox6;

		private CheckBox ckbstring;

		private PictureBox pictureBox7;

		private CheckBox ckbKeyandMouse;

		private GroupBox gbkeys;

		private GroupBox gbMouseMove;

		private TextBox txtx;

		private CheckBox ckbMouseMiddle;

		private TextBox txtw;

		private TextBox txty;

		private Label label64;

		private Label label65;

		private Label label66;

		private CheckBox ckbMouseLeft;

		private CheckBox ckbMouseRight;

		private CheckBox ckbCtrl;

		private CheckBox ckbAlt;

		private CheckBox ckbWindows;

		private CheckBox ckbShift;

		private Panel plkeyandsys;

		private Button h_next;

		private Button h_back;

		private PictureBox help;

		private PictureBox osk;

		private Panel panel3;

		private Button Chinese;

		private Button English;

		private Label lblsys;

		private Label label22;

		private Label lblVersion;

		private Label label20;

		private Label lbldevicestate;

		private Label label18;

		private Button button2;

		private Button button3;

		/// <summary>
		/// Public, so code outside the form can start or stop it. A System.Windows.Forms.Timer
		/// raises Tick on the UI thread, so a handler can touch controls directly, but the window
		/// stays unresponsive while that handler runs.
		/// </summary>
		public System.Windows.Forms.Timer timer1;

		private System.Windows.Forms.Timer timer2;

		private Label label28;

		private CheckBox checkBox1;

		private RadioButton radioButton3;

		private RadioButton radioButton2;

		private RadioButton radioButton1;

		private PictureBox pictureBox4;

		private PictureBox pictureBox8;

		private PictureBox pictureBox5;

		private GroupBox groupBox1;

		private TextBox textBox1;

		private RichTextBox richTextBox1;

		private TabPage tabPage4;

		private Panel plkeyvalue;

		private Label label15;

		private TextBox txtkey13;

		private Label label14;

		private TextBox txtkey12;

		private Label label13;

		private TextBox txtkey11;

		private Label label12;

		private TextBox txtkey10;

		private Label label11;

		private TextBox txtkey9;

		private Label label10;

		private TextBox txtkey8;

		private Label label9;

		private TextBox txtkey14;

		private TextBox txtkey7;

		private Label label7;

		private TextBox txtkey6;

		private Label label6;

		private TextBox txtkey5;

		private Label label5;

		private TextBox txtkey4;

		private Label label4;

		private TextBox txtkey3;

		private Label label3;

		private TextBox txtkey2;

		private Label label2;

		private TextBox txtkey1;

		private Label label1;

		private TabPage tabPage3;

		private Panel panel1;

		private TextBox txthandle6;

		private Label labk6;

		private TextBox txthandle5;

		private Label labk5;

		private TextBox txthandle4;

		private Label labk4;

		private TextBox txthandle3;

		private Label labk3;

		private TextBox txthandle2;

		private Label labk2;

		private TextBox txthandle1;

		private Label labk1;

		private PictureBox pictureBox1;

		private TabPage tabPage5;

		private Panel panelHK4;

		private PictureBox pictureBox9;

		private Label label29;

		private TextBox txtHK4Key4;

		private Label label30;

		private TextBox txtHK4Key3;

		private Label label31;

		private TextBox txtHK4Key2;

		private Label label32;

		private TextBox txtHK4Key1;

		private TabPage tabPage2;

		private TextBox txtFS3_3;

		private TextBox txtFS3_2;

		private TextBox txtFS3_1;

		private Label label26;

		private Label label25;

		private Label label24;

		private PictureBox pictureBox2;

		private TabPage tabPage1;

		private TextBox txtFS1_1;

		private Label label27;

		private PictureBox pictureBox3;

		private TabControl tabControl1;

		private PictureBox pictureBox10;

		private Label label8;

		private TextBox txtForstring;

		private Label label16;

		private Button button4;


		public int pid;

		public int vid;

		/// <summary>
		/// Point is a value type, so each of these six fields holds its own coordinates and
		/// changing one never moves another. handleLocation5 starts with a negative X of -150.
		/// </summary>
		private Point handleLocation1 = new Point(0, 0);

		private Point handleLocation2 = new Point(100, 100);

		private Point handleLocation3 = new Point(350, 150);

		private Point handleLocation4 = new Point(397, 150);

		private Point handleLocation5 = new Point(-150, 150);

		private Point handleLocation6 = new Point(98, 150);

		/// <summary>
		/// Static, so one handle is shared by all forms. It holds IntPtr.Zero until something
		/// assigns it.
		/// </summary>
		public static IntPtr DeviceHandle;

		/// <summary>
		/// ushort limits these byte counts to 0 through 65535, while the two ulong counters below
		/// are unsigned 64-bit values. All four start at zero.
		/// </summary>
		public static ushort dwBytesToWrite;

		public static ushort dwBytesToRead;

		public static ulong lpNumberOfBytesRead;

		public static ulong lpNumberOfBytesWritten;

		/// <summary>
		/// Defaults to false and is shared across every instance, like the other static fields.
		/// </summary>
		public static bool isopen;

		/// <summary>
		/// The explicit false matches the default value for bool.
		/// </summary>
		private bool isLoadingKey = false;

		private int keyindex;

		public bool iscounterror = false;

		public static int FStype;

		/// <summary>
		/// Both events start unsignaled, so WaitOne blocks until Set is called. Each Set releases
		/// one waiting thread and then resets automatically. A Set with no thread waiting stays
		/// signaled, so the next WaitOne returns at once.
		/// </summary>
		public AutoResetEvent WaitLoginEvent = new AutoResetEvent(false);

		public AutoResetEvent WaitCheckNumber = new AutoResetEvent(false);

		/// <summary>
		/// Starts as an empty string rather than null. It is static, so a value written through one
		/// form is seen by all.
		/// </summary>
		public static string codetext = "";

		public static bool iserror = false;

		/// <summary>
		/// Starts at 5, unlike the int counters below, which begin at 0.
		/// </summary>
		private int unplugNoticeCount = 5;

		public string pattern = "";

		private int keyUpCount;

		private int keyDownCount;

		/// <summary>
		/// Like promptText and pattern, this starts as an empty string, not null.
		/// </summary>
		private string keyNames = "";

		private string promptText = "";

		protected override void Dispose(bool disposing)
		{
			// components are released only on an explicit Dispose, not from the finalizer, where
			// managed objects may already have been finalized. components stays null if the
			// designer created no container-owned components, hence the null check.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs on both paths, so the form's own window handle and child controls are released
			// even when components is null or the call comes from the finalizer.
			base.Dispose(disposing);
		}
	}
}
