using System;
using System.Drawing;
using System.Windows.Forms;

namespace USBHandleKeyBoard_14 {
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended until every control is added; only timer2 starts enabled.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MainForm));
			this.gbkeyset = new System.Windows.Forms.GroupBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtForstring = new System.Windows.Forms.TextBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.gbMouseMove = new System.Windows.Forms.GroupBox();
			this.txtx = new System.Windows.Forms.TextBox();
			this.txtw = new System.Windows.Forms.TextBox();
			this.txty = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.mode1 = new System.Windows.Forms.GroupBox();
			this.rdochang = new System.Windows.Forms.RadioButton();
			this.rdodan = new System.Windows.Forms.RadioButton();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.ckbstring = new System.Windows.Forms.CheckBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.ckbKeyandMouse = new System.Windows.Forms.CheckBox();
			this.gbkeys = new System.Windows.Forms.GroupBox();
			this.ckbCtrl = new System.Windows.Forms.CheckBox();
			this.ckbMouseMiddle = new System.Windows.Forms.CheckBox();
			this.ckbMouseRight = new System.Windows.Forms.CheckBox();
			this.ckbAlt = new System.Windows.Forms.CheckBox();
			this.ckbWindows = new System.Windows.Forms.CheckBox();
			this.ckbShift = new System.Windows.Forms.CheckBox();
			this.ckbMouseLeft = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.plkeyandsys = new System.Windows.Forms.Panel();
			this.button3 = new System.Windows.Forms.Button();
			this.h_next = new System.Windows.Forms.Button();
			this.h_back = new System.Windows.Forms.Button();
			this.help = new System.Windows.Forms.PictureBox();
			this.osk = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label28 = new System.Windows.Forms.Label();
			this.Chinese = new System.Windows.Forms.Button();
			this.English = new System.Windows.Forms.Button();
			this.lblsys = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lbldevicestate = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.txtFS1_1 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.txtFS3_3 = new System.Windows.Forms.TextBox();
			this.txtFS3_2 = new System.Windows.Forms.TextBox();
			this.txtFS3_1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.panelHK4 = new System.Windows.Forms.Panel();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtHK4Key4 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtHK4Key3 = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.txtHK4Key2 = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtHK4Key1 = new System.Windows.Forms.TextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txthandle6 = new System.Windows.Forms.TextBox();
			this.labk6 = new System.Windows.Forms.Label();
			this.txthandle5 = new System.Windows.Forms.TextBox();
			this.labk5 = new System.Windows.Forms.Label();
			this.txthandle4 = new System.Windows.Forms.TextBox();
			this.labk4 = new System.Windows.Forms.Label();
			this.txthandle3 = new System.Windows.Forms.TextBox();
			this.labk3 = new System.Windows.Forms.Label();
			this.txthandle2 = new System.Windows.Forms.TextBox();
			this.labk2 = new System.Windows.Forms.Label();
			this.txthandle1 = new System.Windows.Forms.TextBox();
			this.labk1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.plkeyvalue = new System.Windows.Forms.Panel();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtkey13 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtkey12 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtkey11 = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtkey10 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtkey9 = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtkey8 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtkey14 = new System.Windows.Forms.TextBox();
			this.txtkey7 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtkey6 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtkey5 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtkey4 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtkey3 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtkey2 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtkey1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.gbkeyset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox8)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox4)).BeginInit();
			this.gbMouseMove.SuspendLayout();
			this.mode1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox7)).BeginInit();
			this.gbkeys.SuspendLayout();
			this.plkeyandsys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.help)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.osk)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox3)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.panelHK4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox9)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.plkeyvalue.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox10)).BeginInit();
			this.SuspendLayout();
			// 
			// gbkeyset
			// 
			resources.ApplyResources(this.gbkeyset, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5806));
			this.gbkeyset.Controls.Add(this.button4);
			this.gbkeyset.Controls.Add(this.label16);
			this.gbkeyset.Controls.Add(this.label8);
			this.gbkeyset.Controls.Add(this.txtForstring);
			this.gbkeyset.Controls.Add(this.pictureBox8);
			this.gbkeyset.Controls.Add(this.pictureBox5);
			this.gbkeyset.Controls.Add(this.pictureBox4);
			this.gbkeyset.Controls.Add(this.radioButton3);
			this.gbkeyset.Controls.Add(this.radioButton2);
			this.gbkeyset.Controls.Add(this.radioButton1);
			this.gbkeyset.Controls.Add(this.checkBox1);
			this.gbkeyset.Controls.Add(this.gbMouseMove);
			this.gbkeyset.Controls.Add(this.button2);
			this.gbkeyset.Controls.Add(this.mode1);
			this.gbkeyset.Controls.Add(this.pictureBox6);
			this.gbkeyset.Controls.Add(this.ckbstring);
			this.gbkeyset.Controls.Add(this.pictureBox7);
			this.gbkeyset.Controls.Add(this.ckbKeyandMouse);
			this.gbkeyset.Controls.Add(this.gbkeys);
			this.gbkeyset.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5826);
			this.gbkeyset.TabStop = false;
			this.gbkeyset.Enter += new System.EventHandler(this.gbkeyset_Enter);
			// 
			// button4
			// 
			resources.ApplyResources(this.button4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5846));
			this.button4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5864);
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5882));
			this.label16.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5900);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5918));
			this.label8.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5934);
			// 
			// txtForstring
			// 
			resources.ApplyResources(this.txtForstring, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5950));
			this.txtForstring.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5978);
			this.txtForstring.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtForstring_KeyUp);
			// 
			// pictureBox8
			// 
			resources.ApplyResources(this.pictureBox8, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6006));
			this.pictureBox8.BackColor = System.Drawing.Color.SkyBlue;
			this.pictureBox8.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6032);
			this.pictureBox8.TabStop = false;
			// 
			// pictureBox5
			// 
			resources.ApplyResources(this.pictureBox5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6058));
			this.pictureBox5.BackColor = System.Drawing.Color.LightGreen;
			this.pictureBox5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6084);
			this.pictureBox5.TabStop = false;
			// 
			// pictureBox4
			// 
			resources.ApplyResources(this.pictureBox4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6110));
			this.pictureBox4.BackColor = System.Drawing.Color.Silver;
			this.pictureBox4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6136);
			this.pictureBox4.TabStop = false;
			// 
			// radioButton3
			// 
			resources.ApplyResources(this.radioButton3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6162));
			this.radioButton3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6190);
			this.radioButton3.TabStop = true;
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click_1);
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6218));
			this.radioButton2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6246);
			this.radioButton2.TabStop = true;
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			this.radioButton2.Click += new System.EventHandler(this.radioButton3_Click_1);
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6274));
			this.radioButton1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6302);
			this.radioButton1.TabStop = true;
			this.radioButton1.UseVisualStyleBackColor = true;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			this.radioButton1.Click += new System.EventHandler(this.radioButton3_Click_1);
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6330));
			this.checkBox1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6352);
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
			// 
			// gbMouseMove
			// 
			resources.ApplyResources(this.gbMouseMove, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6374));
			this.gbMouseMove.Controls.Add(this.txtx);
			this.gbMouseMove.Controls.Add(this.txtw);
			this.gbMouseMove.Controls.Add(this.txty);
			this.gbMouseMove.Controls.Add(this.label64);
			this.gbMouseMove.Controls.Add(this.label65);
			this.gbMouseMove.Controls.Add(this.label66);
			this.gbMouseMove.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6400);
			this.gbMouseMove.TabStop = false;
			// 
			// txtx
			// 
			resources.ApplyResources(this.txtx, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6426));
			this.txtx.BackColor = System.Drawing.Color.Aqua;
			this.txtx.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6438);
			this.txtx.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6450);
			this.txtx.TextChanged += new System.EventHandler(this.txtx_TextChanged);
			// 
			// txtw
			// 
			resources.ApplyResources(this.txtw, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6456));
			this.txtw.BackColor = System.Drawing.Color.SpringGreen;
			this.txtw.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6468);
			this.txtw.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6480);
			this.txtw.TextChanged += new System.EventHandler(this.txtx_TextChanged);
			// 
			// txty
			// 
			resources.ApplyResources(this.txty, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6486));
			this.txty.BackColor = System.Drawing.Color.Aqua;
			this.txty.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6498);
			this.txty.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6510);
			this.txty.TextChanged += new System.EventHandler(this.txtx_TextChanged);
			// 
			// label64
			// 
			resources.ApplyResources(this.label64, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6516));
			this.label64.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6534);
			// 
			// label65
			// 
			resources.ApplyResources(this.label65, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6552));
			this.label65.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6570);
			// 
			// label66
			// 
			resources.ApplyResources(this.label66, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6588));
			this.label66.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6606);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6624));
			this.button2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6642);
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// mode1
			// 
			resources.ApplyResources(this.mode1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6660));
			this.mode1.Controls.Add(this.rdochang);
			this.mode1.Controls.Add(this.rdodan);
			this.mode1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6674);
			this.mode1.TabStop = false;
			// 
			// rdochang
			// 
			resources.ApplyResources(this.rdochang, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6688));
			this.rdochang.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6708);
			this.rdochang.TabStop = true;
			this.rdochang.UseVisualStyleBackColor = true;
			this.rdochang.Click += new System.EventHandler(this.rdochang_Click);
			// 
			// rdodan
			// 
			resources.ApplyResources(this.rdodan, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6728));
			this.rdodan.Checked = true;
			this.rdodan.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6744);
			this.rdodan.TabStop = true;
			this.rdodan.UseVisualStyleBackColor = true;
			this.rdodan.Click += new System.EventHandler(this.rdodan_Click);
			// 
			// pictureBox6
			// 
			resources.ApplyResources(this.pictureBox6, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6760));
			this.pictureBox6.BackColor = System.Drawing.Color.LightGreen;
			this.pictureBox6.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6786);
			this.pictureBox6.TabStop = false;
			// 
			// ckbstring
			// 
			resources.ApplyResources(this.ckbstring, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6812));
			this.ckbstring.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6834);
			this.ckbstring.UseVisualStyleBackColor = true;
			this.ckbstring.CheckedChanged += new System.EventHandler(this.ckbstring_CheckedChanged);
			this.ckbstring.Click += new System.EventHandler(this.ckbstring_Click);
			// 
			// pictureBox7
			// 
			resources.ApplyResources(this.pictureBox7, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6856));
			this.pictureBox7.BackColor = System.Drawing.Color.SkyBlue;
			this.pictureBox7.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6882);
			this.pictureBox7.TabStop = false;
			// 
			// ckbKeyandMouse
			// 
			resources.ApplyResources(this.ckbKeyandMouse, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6908));
			this.ckbKeyandMouse.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6940);
			this.ckbKeyandMouse.UseVisualStyleBackColor = true;
			this.ckbKeyandMouse.CheckedChanged += new System.EventHandler(this.ckbKeyandMouse_CheckedChanged);
			this.ckbKeyandMouse.Click += new System.EventHandler(this.ckbKeyandMouse_Click);
			// 
			// gbkeys
			// 
			resources.ApplyResources(this.gbkeys, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6972));
			this.gbkeys.Controls.Add(this.ckbCtrl);
			this.gbkeys.Controls.Add(this.ckbMouseMiddle);
			this.gbkeys.Controls.Add(this.ckbMouseRight);
			this.gbkeys.Controls.Add(this.ckbAlt);
			this.gbkeys.Controls.Add(this.ckbWindows);
			this.gbkeys.Controls.Add(this.ckbShift);
			this.gbkeys.Controls.Add(this.ckbMouseLeft);
			this.gbkeys.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6988);
			this.gbkeys.TabStop = false;
			// 
			// ckbCtrl
			// 
			resources.ApplyResources(this.ckbCtrl, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7004));
			this.ckbCtrl.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7022);
			this.ckbCtrl.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7040);
			this.ckbCtrl.UseVisualStyleBackColor = true;
			this.ckbCtrl.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbMouseMiddle
			// 
			resources.ApplyResources(this.ckbMouseMiddle, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7052));
			this.ckbMouseMiddle.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7084);
			this.ckbMouseMiddle.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7116);
			this.ckbMouseMiddle.UseVisualStyleBackColor = true;
			this.ckbMouseMiddle.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbMouseRight
			// 
			resources.ApplyResources(this.ckbMouseRight, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7142));
			this.ckbMouseRight.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7172);
			this.ckbMouseRight.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7202);
			this.ckbMouseRight.UseVisualStyleBackColor = true;
			this.ckbMouseRight.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbAlt
			// 
			resources.ApplyResources(this.ckbAlt, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7226));
			this.ckbAlt.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7242);
			this.ckbAlt.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7258);
			this.ckbAlt.UseVisualStyleBackColor = true;
			this.ckbAlt.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbWindows
			// 
			resources.ApplyResources(this.ckbWindows, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7268));
			this.ckbWindows.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7292);
			this.ckbWindows.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7316);
			this.ckbWindows.UseVisualStyleBackColor = true;
			this.ckbWindows.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbShift
			// 
			resources.ApplyResources(this.ckbShift, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7334));
			this.ckbShift.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7354);
			this.ckbShift.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7374);
			this.ckbShift.UseVisualStyleBackColor = true;
			this.ckbShift.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// ckbMouseLeft
			// 
			resources.ApplyResources(this.ckbMouseLeft, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7388));
			this.ckbMouseLeft.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ckbMouseLeft.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7416);
			this.ckbMouseLeft.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7444);
			this.ckbMouseLeft.UseVisualStyleBackColor = true;
			this.ckbMouseLeft.Click += new System.EventHandler(this.ckbAlt_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7466));
			this.button1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7484);
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// plkeyandsys
			// 
			resources.ApplyResources(this.plkeyandsys, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7502));
			this.plkeyandsys.Controls.Add(this.button3);
			this.plkeyandsys.Controls.Add(this.h_next);
			this.plkeyandsys.Controls.Add(this.h_back);
			this.plkeyandsys.Controls.Add(this.button1);
			this.plkeyandsys.Controls.Add(this.help);
			this.plkeyandsys.Controls.Add(this.osk);
			this.plkeyandsys.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7528);
			// 
			// update
			// 
			resources.ApplyResources(this.update, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7554));
			this.update.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7578);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7602));
			this.button3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7620);
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// h_next
			// 
			resources.ApplyResources(this.h_next, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7638));
			this.h_next.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7654);
			this.h_next.UseVisualStyleBackColor = true;
			this.h_next.Click += new System.EventHandler(this.h_next_Click);
			// 
			// h_back
			// 
			resources.ApplyResources(this.h_back, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7670));
			this.h_back.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7686);
			this.h_back.UseVisualStyleBackColor = true;
			this.h_back.Click += new System.EventHandler(this.h_back_Click);
			// 
			// help
			// 
			resources.ApplyResources(this.help, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7702));
			this.help.Cursor = System.Windows.Forms.Cursors.Hand;
			this.help.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7714);
			this.help.TabStop = false;
			this.help.Click += new System.EventHandler(this.help_Click);
			// 
			// osk
			// 
			resources.ApplyResources(this.osk, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7726));
			this.osk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.osk.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7736);
			this.osk.TabStop = false;
			this.osk.Click += new System.EventHandler(this.osk_Click);
			// 
			// panel3
			// 
			resources.ApplyResources(this.panel3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7746));
			this.panel3.Controls.Add(this.label28);
			this.panel3.Controls.Add(this.Chinese);
			this.panel3.Controls.Add(this.English);
			this.panel3.Controls.Add(this.lblsys);
			this.panel3.Controls.Add(this.label22);
			this.panel3.Controls.Add(this.lblVersion);
			this.panel3.Controls.Add(this.label20);
			this.panel3.Controls.Add(this.lbldevicestate);
			this.panel3.Controls.Add(this.label18);
			this.panel3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7762);
			this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7778));
			this.label28.ForeColor = System.Drawing.Color.Red;
			this.label28.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7796);
			// 
			// Chinese
			// 
			resources.ApplyResources(this.Chinese, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7814));
			this.Chinese.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Chinese.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7832);
			this.Chinese.UseVisualStyleBackColor = true;
			this.Chinese.Click += new System.EventHandler(this.Chinese_Click);
			// 
			// English
			// 
			resources.ApplyResources(this.English, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7850));
			this.English.Cursor = System.Windows.Forms.Cursors.Hand;
			this.English.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7868);
			this.English.UseVisualStyleBackColor = true;
			this.English.Click += new System.EventHandler(this.English_Click);
			// 
			// lblsys
			// 
			resources.ApplyResources(this.lblsys, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7886));
			this.lblsys.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7902);
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7918));
			this.label22.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7936);
			// 
			// lblVersion
			// 
			resources.ApplyResources(this.lblVersion, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7954));
			this.lblVersion.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7978);
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8002));
			this.label20.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8020);
			// 
			// lbldevicestate
			// 
			resources.ApplyResources(this.lbldevicestate, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8038));
			this.lbldevicestate.ForeColor = System.Drawing.Color.Red;
			this.lbldevicestate.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8070);
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8102));
			this.label18.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8120);
			// 
			// timer1
			// 
			this.timer1.Interval = 8000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// timer2
			// 
			this.timer2.Enabled = true;
			this.timer2.Interval = 5000;
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8138));
			this.groupBox1.Controls.Add(this.richTextBox1);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8160);
			this.groupBox1.TabStop = false;
			// 
			// richTextBox1
			// 
			resources.ApplyResources(this.richTextBox1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8182));
			this.richTextBox1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8210);
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8238));
			this.textBox1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8258);
			this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
			this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
			this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
			this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8278));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8304);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8330));
			this.tabPage1.Controls.Add(this.txtFS1_1);
			this.tabPage1.Controls.Add(this.label27);
			this.tabPage1.Controls.Add(this.pictureBox3);
			this.tabPage1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8350);
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// txtFS1_1
			// 
			this.txtFS1_1.AcceptsTab = true;
			resources.ApplyResources(this.txtFS1_1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8370));
			this.txtFS1_1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8390);
			this.txtFS1_1.TextChanged += new System.EventHandler(this.txtFS1_1_TextChanged);
			this.txtFS1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8410));
			this.label27.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8428);
			// 
			// pictureBox3
			// 
			resources.ApplyResources(this.pictureBox3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8446));
			this.pictureBox3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8472);
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8498));
			this.tabPage2.Controls.Add(this.txtFS3_3);
			this.tabPage2.Controls.Add(this.txtFS3_2);
			this.tabPage2.Controls.Add(this.txtFS3_1);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.pictureBox2);
			this.tabPage2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8518);
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// txtFS3_3
			// 
			this.txtFS3_3.AcceptsTab = true;
			resources.ApplyResources(this.txtFS3_3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8538));
			this.txtFS3_3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8558);
			this.txtFS3_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// txtFS3_2
			// 
			this.txtFS3_2.AcceptsTab = true;
			resources.ApplyResources(this.txtFS3_2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8578));
			this.txtFS3_2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8598);
			this.txtFS3_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// txtFS3_1
			// 
			this.txtFS3_1.AcceptsTab = true;
			resources.ApplyResources(this.txtFS3_1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8618));
			this.txtFS3_1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8638);
			this.txtFS3_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8658));
			this.label26.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8676);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8694));
			this.label25.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8712);
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8730));
			this.label24.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8748);
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8766));
			this.pictureBox2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8792);
			this.pictureBox2.TabStop = false;
			// 
			// tabPage5
			// 
			resources.ApplyResources(this.tabPage5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8818));
			this.tabPage5.Controls.Add(this.panelHK4);
			this.tabPage5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8838);
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// panelHK4
			// 
			resources.ApplyResources(this.panelHK4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8858));
			this.panelHK4.Controls.Add(this.pictureBox9);
			this.panelHK4.Controls.Add(this.label29);
			this.panelHK4.Controls.Add(this.txtHK4Key4);
			this.panelHK4.Controls.Add(this.label30);
			this.panelHK4.Controls.Add(this.txtHK4Key3);
			this.panelHK4.Controls.Add(this.label31);
			this.panelHK4.Controls.Add(this.txtHK4Key2);
			this.panelHK4.Controls.Add(this.label32);
			this.panelHK4.Controls.Add(this.txtHK4Key1);
			this.panelHK4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8878);
			// 
			// pictureBox9
			// 
			resources.ApplyResources(this.pictureBox9, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8898));
			this.pictureBox9.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8924);
			this.pictureBox9.TabStop = false;
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8950));
			this.label29.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8968);
			// 
			// txtHK4Key4
			// 
			resources.ApplyResources(this.txtHK4Key4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8986));
			this.txtHK4Key4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9010);
			this.txtHK4Key4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9034));
			this.label30.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9052);
			// 
			// txtHK4Key3
			// 
			resources.ApplyResources(this.txtHK4Key3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9070));
			this.txtHK4Key3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9094);
			this.txtHK4Key3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9118));
			this.label31.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9136);
			// 
			// txtHK4Key2
			// 
			resources.ApplyResources(this.txtHK4Key2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9154));
			this.txtHK4Key2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9178);
			this.txtHK4Key2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9202));
			this.label32.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9220);
			// 
			// txtHK4Key1
			// 
			resources.ApplyResources(this.txtHK4Key1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9238));
			this.txtHK4Key1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9262);
			this.txtHK4Key1.TextChanged += new System.EventHandler(this.txtHK4Key1_TextChanged);
			this.txtHK4Key1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// tabPage3
			// 
			resources.ApplyResources(this.tabPage3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9286));
			this.tabPage3.Controls.Add(this.panel1);
			this.tabPage3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9306);
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9326));
			this.panel1.Controls.Add(this.txthandle6);
			this.panel1.Controls.Add(this.labk6);
			this.panel1.Controls.Add(this.txthandle5);
			this.panel1.Controls.Add(this.labk5);
			this.panel1.Controls.Add(this.txthandle4);
			this.panel1.Controls.Add(this.labk4);
			this.panel1.Controls.Add(this.txthandle3);
			this.panel1.Controls.Add(this.labk3);
			this.panel1.Controls.Add(this.txthandle2);
			this.panel1.Controls.Add(this.labk2);
			this.panel1.Controls.Add(this.txthandle1);
			this.panel1.Controls.Add(this.labk1);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9342);
			// 
			// txthandle6
			// 
			this.txthandle6.AcceptsTab = true;
			resources.ApplyResources(this.txthandle6, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9358));
			this.txthandle6.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9382);
			this.txthandle6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk6
			// 
			resources.ApplyResources(this.labk6, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9406));
			this.labk6.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9420);
			// 
			// txthandle5
			// 
			this.txthandle5.AcceptsTab = true;
			resources.ApplyResources(this.txthandle5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9434));
			this.txthandle5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9458);
			this.txthandle5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk5
			// 
			resources.ApplyResources(this.labk5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9482));
			this.labk5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9496);
			// 
			// txthandle4
			// 
			this.txthandle4.AcceptsTab = true;
			resources.ApplyResources(this.txthandle4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9510));
			this.txthandle4.BackColor = System.Drawing.SystemColors.Window;
			this.txthandle4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9534);
			this.txthandle4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk4
			// 
			resources.ApplyResources(this.labk4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9558));
			this.labk4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9572);
			// 
			// txthandle3
			// 
			this.txthandle3.AcceptsTab = true;
			resources.ApplyResources(this.txthandle3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9586));
			this.txthandle3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9610);
			this.txthandle3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk3
			// 
			resources.ApplyResources(this.labk3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9634));
			this.labk3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9648);
			// 
			// txthandle2
			// 
			this.txthandle2.AcceptsTab = true;
			resources.ApplyResources(this.txthandle2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9662));
			this.txthandle2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9686);
			this.txthandle2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk2
			// 
			resources.ApplyResources(this.labk2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9710));
			this.labk2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9724);
			// 
			// txthandle1
			// 
			this.txthandle1.AcceptsTab = true;
			resources.ApplyResources(this.txthandle1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9738));
			this.txthandle1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9762);
			this.txthandle1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// labk1
			// 
			resources.ApplyResources(this.labk1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9786));
			this.labk1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9800);
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9814));
			this.pictureBox1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9840);
			this.pictureBox1.TabStop = false;
			// 
			// tabPage4
			// 
			resources.ApplyResources(this.tabPage4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9866));
			this.tabPage4.Controls.Add(this.plkeyvalue);
			this.tabPage4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9886);
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// plkeyvalue
			// 
			resources.ApplyResources(this.plkeyvalue, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9906));
			this.plkeyvalue.Controls.Add(this.pictureBox10);
			this.plkeyvalue.Controls.Add(this.label15);
			this.plkeyvalue.Controls.Add(this.txtkey13);
			this.plkeyvalue.Controls.Add(this.label14);
			this.plkeyvalue.Controls.Add(this.txtkey12);
			this.plkeyvalue.Controls.Add(this.label13);
			this.plkeyvalue.Controls.Add(this.txtkey11);
			this.plkeyvalue.Controls.Add(this.label12);
			this.plkeyvalue.Controls.Add(this.txtkey10);
			this.plkeyvalue.Controls.Add(this.label11);
			this.plkeyvalue.Controls.Add(this.txtkey9);
			this.plkeyvalue.Controls.Add(this.label10);
			this.plkeyvalue.Controls.Add(this.txtkey8);
			this.plkeyvalue.Controls.Add(this.label9);
			this.plkeyvalue.Controls.Add(this.txtkey14);
			this.plkeyvalue.Controls.Add(this.txtkey7);
			this.plkeyvalue.Controls.Add(this.label7);
			this.plkeyvalue.Controls.Add(this.txtkey6);
			this.plkeyvalue.Controls.Add(this.label6);
			this.plkeyvalue.Controls.Add(this.txtkey5);
			this.plkeyvalue.Controls.Add(this.label5);
			this.plkeyvalue.Controls.Add(this.txtkey4);
			this.plkeyvalue.Controls.Add(this.label4);
			this.plkeyvalue.Controls.Add(this.txtkey3);
			this.plkeyvalue.Controls.Add(this.label3);
			this.plkeyvalue.Controls.Add(this.txtkey2);
			this.plkeyvalue.Controls.Add(this.label2);
			this.plkeyvalue.Controls.Add(this.txtkey1);
			this.plkeyvalue.Controls.Add(this.label1);
			this.plkeyvalue.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9930);
			// 
			// pictureBox10
			// 
			resources.ApplyResources(this.pictureBox10, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9954));
			this.pictureBox10.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9982);
			this.pictureBox10.TabStop = false;
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10010));
			this.label15.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10028);
			// 
			// txtkey13
			// 
			this.txtkey13.AcceptsTab = true;
			resources.ApplyResources(this.txtkey13, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10046));
			this.txtkey13.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10066);
			this.txtkey13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10086));
			this.label14.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10104);
			// 
			// txtkey12
			// 
			this.txtkey12.AcceptsTab = true;
			resources.ApplyResources(this.txtkey12, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10122));
			this.txtkey12.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10142);
			this.txtkey12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10162));
			this.label13.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10180);
			// 
			// txtkey11
			// 
			this.txtkey11.AcceptsTab = true;
			resources.ApplyResources(this.txtkey11, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10198));
			this.txtkey11.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10218);
			this.txtkey11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10238));
			this.label12.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10256);
			// 
			// txtkey10
			// 
			this.txtkey10.AcceptsTab = true;
			resources.ApplyResources(this.txtkey10, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10274));
			this.txtkey10.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10294);
			this.txtkey10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10314));
			this.label11.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10332);
			// 
			// txtkey9
			// 
			this.txtkey9.AcceptsTab = true;
			resources.ApplyResources(this.txtkey9, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10350));
			this.txtkey9.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10368);
			this.txtkey9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10386));
			this.label10.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10404);
			// 
			// txtkey8
			// 
			this.txtkey8.AcceptsTab = true;
			resources.ApplyResources(this.txtkey8, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10422));
			this.txtkey8.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10440);
			this.txtkey8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10458));
			this.label9.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10474);
			// 
			// txtkey14
			// 
			this.txtkey14.AcceptsTab = true;
			resources.ApplyResources(this.txtkey14, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10490));
			this.txtkey14.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10510);
			this.txtkey14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// txtkey7
			// 
			this.txtkey7.AcceptsTab = true;
			resources.ApplyResources(this.txtkey7, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10530));
			this.txtkey7.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10548);
			this.txtkey7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10566));
			this.label7.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10582);
			// 
			// txtkey6
			// 
			this.txtkey6.AcceptsTab = true;
			resources.ApplyResources(this.txtkey6, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10598));
			this.txtkey6.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10616);
			this.txtkey6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10634));
			this.label6.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10650);
			// 
			// txtkey5
			// 
			this.txtkey5.AcceptsTab = true;
			resources.ApplyResources(this.txtkey5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10666));
			this.txtkey5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10684);
			this.txtkey5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10702));
			this.label5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10718);
			// 
			// txtkey4
			// 
			this.txtkey4.AcceptsTab = true;
			resources.ApplyResources(this.txtkey4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10734));
			this.txtkey4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10752);
			this.txtkey4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10770));
			this.label4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10786);
			// 
			// txtkey3
			// 
			this.txtkey3.AcceptsTab = true;
			resources.ApplyResources(this.txtkey3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10802));
			this.txtkey3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10820);
			this.txtkey3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10838));
			this.label3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10854);
			// 
			// txtkey2
			// 
			this.txtkey2.AcceptsTab = true;
			resources.ApplyResources(this.txtkey2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10870));
			this.txtkey2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10888);
			this.txtkey2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10906));
			this.label2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10922);
			// 
			// txtkey1
			// 
			this.txtkey1.AcceptsTab = true;
			resources.ApplyResources(this.txtkey1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10938));
			this.txtkey1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10956);
			this.txtkey1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10974));
			this.label1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10990);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, ProcessMemory.NativeMemoryPatcher.LoadConfigString(11006));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.plkeyandsys);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.gbkeyset);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(11020);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
			this.gbkeyset.ResumeLayout(false);
			this.gbkeyset.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox8)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox4)).EndInit();
			this.gbMouseMove.ResumeLayout(false);
			this.gbMouseMove.PerformLayout();
			this.mode1.ResumeLayout(false);
			this.mode1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox7)).EndInit();
			this.gbkeys.ResumeLayout(false);
			this.gbkeys.PerformLayout();
			this.plkeyandsys.ResumeLayout(false);
			this.plkeyandsys.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.help)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.osk)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox3)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox2)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.panelHK4.ResumeLayout(false);
			this.panelHK4.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox9)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox1)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.plkeyvalue.ResumeLayout(false);
			this.plkeyvalue.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox10)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
