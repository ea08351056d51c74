using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace USBHandleKeyBoard_14 {
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended until every control is added; only RetryTimer starts enabled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent() {
			this.Components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (MainForm));
			this.UsbGroup = new System.Windows.Forms.GroupBox();
			this.ExportButton = new System.Windows.Forms.Button();
			this.FooterStatusLabel = new System.Windows.Forms.Label();
			this.FooterLabel = new System.Windows.Forms.Label();
			this.FooterBox = new System.Windows.Forms.TextBox();
			this.IndicatorPicture = new System.Windows.Forms.PictureBox();
			this.SignalPicture = new System.Windows.Forms.PictureBox();
			this.ArrowPicture = new System.Windows.Forms.PictureBox();
			this.ReadRadio = new System.Windows.Forms.RadioButton();
			this.WriteRadio = new System.Windows.Forms.RadioButton();
			this.BothRadio = new System.Windows.Forms.RadioButton();
			this.LongPressCheck = new System.Windows.Forms.CheckBox();
			this.ConfigGroup = new System.Windows.Forms.GroupBox();
			this.MouseXBox = new System.Windows.Forms.TextBox();
			this.MouseYBox = new System.Windows.Forms.TextBox();
			this.DataTextBox = new System.Windows.Forms.TextBox();
			this.TitleLabel = new System.Windows.Forms.Label();
			this.DeviceLabel = new System.Windows.Forms.Label();
			this.CountLabel = new System.Windows.Forms.Label();
			this.ConnectButton = new System.Windows.Forms.Button();
			this.ExtraOptionsGroup = new System.Windows.Forms.GroupBox();
			this.LongPressRadio = new System.Windows.Forms.RadioButton();
			this.ModeRadioTwo = new System.Windows.Forms.RadioButton();
			this.StatusPicture = new System.Windows.Forms.PictureBox();
			this.EnableCheck = new System.Windows.Forms.CheckBox();
			this.IconPicture = new System.Windows.Forms.PictureBox();
			this.AutoConnectCheck = new System.Windows.Forms.CheckBox();
			this.FunctionKeyGroup = new System.Windows.Forms.GroupBox();
			this.RepeatCheck = new System.Windows.Forms.CheckBox();
			this.FirstModifierCheck = new System.Windows.Forms.CheckBox();
			this.SecondModifierCheck = new System.Windows.Forms.CheckBox();
			this.BeepCheck = new System.Windows.Forms.CheckBox();
			this.TopmostCheck = new System.Windows.Forms.CheckBox();
			this.AutoStartCheck = new System.Windows.Forms.CheckBox();
			this.ShowHiddenCheck = new System.Windows.Forms.CheckBox();
			this.ConnectButton2 = new System.Windows.Forms.Button();
			this.MainPanel = new System.Windows.Forms.Panel();
			this.DisconnectButton = new System.Windows.Forms.Button();
			this.StartButton = new System.Windows.Forms.Button();
			this.StopButton = new System.Windows.Forms.Button();
			this.LogoPicture = new System.Windows.Forms.PictureBox();
			this.BannerPicture = new System.Windows.Forms.PictureBox();
			this.FooterPanel = new System.Windows.Forms.Panel();
			this.ErrorLabel = new System.Windows.Forms.Label();
			this.EnglishButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.NameLabel = new System.Windows.Forms.Label();
			this.FooterInfoLabel = new System.Windows.Forms.Label();
			this.ProductLabel = new System.Windows.Forms.Label();
			this.HintLabel = new System.Windows.Forms.Label();
			this.SerialLabel = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.Components);
			this.RetryTimer = new System.Windows.Forms.Timer(this.Components);
			this.InputGroup = new System.Windows.Forms.GroupBox();
			this.OutputBox = new System.Windows.Forms.RichTextBox();
			this.BaseTextBox = new System.Windows.Forms.TextBox();
			this.MainTabs = new System.Windows.Forms.TabControl();
			this.HelpTab = new System.Windows.Forms.TabPage();
			this.FsSingleKeyBox = new System.Windows.Forms.TextBox();
			this.HelpLabel = new System.Windows.Forms.Label();
			this.HelpPicture = new System.Windows.Forms.PictureBox();
			this.LogTab = new System.Windows.Forms.TabPage();
			this.FsKeyBox3 = new System.Windows.Forms.TextBox();
			this.FsKeyBox2 = new System.Windows.Forms.TextBox();
			this.FirstInputBox = new System.Windows.Forms.TextBox();
			this.LogFilterLabel = new System.Windows.Forms.Label();
			this.LogPathLabel = new System.Windows.Forms.Label();
			this.LogCountLabel = new System.Windows.Forms.Label();
			this.LogPicture = new System.Windows.Forms.PictureBox();
			this.ReportTab = new System.Windows.Forms.TabPage();
			this.ReportPanel = new System.Windows.Forms.Panel();
			this.ReportPicture = new System.Windows.Forms.PictureBox();
			this.ReportLabel = new System.Windows.Forms.Label();
			this.ReportBox = new System.Windows.Forms.TextBox();
			this.ReportCountLabel = new System.Windows.Forms.Label();
			this.ReportCountBox = new System.Windows.Forms.TextBox();
			this.ReportIdLabel = new System.Windows.Forms.Label();
			this.ReportIdBox = new System.Windows.Forms.TextBox();
			this.ReportSizeLabel = new System.Windows.Forms.Label();
			this.HK4KeyBox = new System.Windows.Forms.TextBox();
			this.DescriptorTab = new System.Windows.Forms.TabPage();
			this.DescriptorPanel = new System.Windows.Forms.Panel();
			this.BufferBox = new System.Windows.Forms.TextBox();
			this.BufferLabel = new System.Windows.Forms.Label();
			this.KeyBox5 = new System.Windows.Forms.TextBox();
			this.KeyLabel4 = new System.Windows.Forms.Label();
			this.KeyBox4 = new System.Windows.Forms.TextBox();
			this.KeyLabel3 = new System.Windows.Forms.Label();
			this.KeyBox3 = new System.Windows.Forms.TextBox();
			this.KeyLabel2 = new System.Windows.Forms.Label();
			this.KeyBox2 = new System.Windows.Forms.TextBox();
			this.KeyLabel1 = new System.Windows.Forms.Label();
			this.AddressBox = new System.Windows.Forms.TextBox();
			this.AddressLabel = new System.Windows.Forms.Label();
			this.DescriptorPicture = new System.Windows.Forms.PictureBox();
			this.MonitorTab = new System.Windows.Forms.TabPage();
			this.InputPanel = new System.Windows.Forms.Panel();
			this.FooterPicture = new System.Windows.Forms.PictureBox();
			this.VendorIdLabel = new System.Windows.Forms.Label();
			this.VendorIdBox = new System.Windows.Forms.TextBox();
			this.ProductIdLabel = new System.Windows.Forms.Label();
			this.ProductIdBox = new System.Windows.Forms.TextBox();
			this.SerialNoLabel = new System.Windows.Forms.Label();
			this.SerialNoBox = new System.Windows.Forms.TextBox();
			this.ManufacturerLabel = new System.Windows.Forms.Label();
			this.ManufacturerBox = new System.Windows.Forms.TextBox();
			this.ReleaseLabel = new System.Windows.Forms.Label();
			this.ReleaseBox = new System.Windows.Forms.TextBox();
			this.ClassLabel = new System.Windows.Forms.Label();
			this.ClassBox = new System.Windows.Forms.TextBox();
			this.SubClassLabel = new System.Windows.Forms.Label();
			this.SubClassBox = new System.Windows.Forms.TextBox();
			this.ProtocolBox = new System.Windows.Forms.TextBox();
			this.ProtocolLabel = new System.Windows.Forms.Label();
			this.MaxPowerBox = new System.Windows.Forms.TextBox();
			this.MaxPowerLabel = new System.Windows.Forms.Label();
			this.SpeedBox = new System.Windows.Forms.TextBox();
			this.SpeedLabel = new System.Windows.Forms.Label();
			this.ConfigCountBox = new System.Windows.Forms.TextBox();
			this.ConfigCountLabel = new System.Windows.Forms.Label();
			this.InterfaceBox = new System.Windows.Forms.TextBox();
			this.InterfaceLabel = new System.Windows.Forms.Label();
			this.EndpointBox = new System.Windows.Forms.TextBox();
			this.EndpointLabel = new System.Windows.Forms.Label();
			this.StringBox = new System.Windows.Forms.TextBox();
			this.StringLabel = new System.Windows.Forms.Label();
			this.UsbGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.IndicatorPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.SignalPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.ArrowPicture)).BeginInit();
			this.ConfigGroup.SuspendLayout();
			this.ExtraOptionsGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.StatusPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.IconPicture)).BeginInit();
			this.FunctionKeyGroup.SuspendLayout();
			this.MainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.LogoPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.BannerPicture)).BeginInit();
			this.FooterPanel.SuspendLayout();
			this.InputGroup.SuspendLayout();
			this.MainTabs.SuspendLayout();
			this.HelpTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.HelpPicture)).BeginInit();
			this.LogTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.LogPicture)).BeginInit();
			this.ReportTab.SuspendLayout();
			this.ReportPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.ReportPicture)).BeginInit();
			this.DescriptorTab.SuspendLayout();
			this.DescriptorPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.DescriptorPicture)).BeginInit();
			this.MonitorTab.SuspendLayout();
			this.InputPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.FooterPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// UsbGroup
			// 
			resources.ApplyResources(this.UsbGroup, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5806));
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ExportButton);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.FooterStatusLabel);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.FooterLabel);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.FooterBox);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.IndicatorPicture);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.SignalPicture);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ArrowPicture);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ReadRadio);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.WriteRadio);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.BothRadio);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.LongPressCheck);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ConfigGroup);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ConnectButton);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.ExtraOptionsGroup);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.StatusPicture);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.EnableCheck);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.IconPicture);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.AutoConnectCheck);
			this.UsbGroup.Controls.Add((System.Windows.Forms.Control) this.FunctionKeyGroup);
			this.UsbGroup.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5826);
			this.UsbGroup.TabStop = false;
			this.UsbGroup.Enter += new System.EventHandler(this.OnPaintIdle);
			// 
			// ExportButton
			// 
			resources.ApplyResources(this.ExportButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5846));
			this.ExportButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5864);
			this.ExportButton.UseVisualStyleBackColor = true;
			this.ExportButton.Click += new System.EventHandler(this.ClearCurrentKey);
			// 
			// FooterStatusLabel
			// 
			resources.ApplyResources(this.FooterStatusLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5882));
			this.FooterStatusLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5900);
			// 
			// FooterLabel
			// 
			resources.ApplyResources(this.FooterLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5918));
			this.FooterLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5934);
			// 
			// FooterBox
			// 
			resources.ApplyResources(this.FooterBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(5950));
			this.FooterBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(5978);
			this.FooterBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFooterKeyUp);
			// 
			// IndicatorPicture
			// 
			resources.ApplyResources(this.IndicatorPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6006));
			this.IndicatorPicture.BackColor = System.Drawing.Color.SkyBlue;
			this.IndicatorPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6032);
			this.IndicatorPicture.TabStop = false;
			// 
			// SignalPicture
			// 
			resources.ApplyResources(this.SignalPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6058));
			this.SignalPicture.BackColor = System.Drawing.Color.LightGreen;
			this.SignalPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6084);
			this.SignalPicture.TabStop = false;
			// 
			// ArrowPicture
			// 
			resources.ApplyResources(this.ArrowPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6110));
			this.ArrowPicture.BackColor = System.Drawing.Color.Silver;
			this.ArrowPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6136);
			this.ArrowPicture.TabStop = false;
			// 
			// ReadRadio
			// 
			resources.ApplyResources(this.ReadRadio, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6162));
			this.ReadRadio.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6190);
			this.ReadRadio.TabStop = true;
			this.ReadRadio.UseVisualStyleBackColor = true;
			this.ReadRadio.CheckedChanged += new System.EventHandler(this.UpdateFunctionStatus);
			this.ReadRadio.Click += new System.EventHandler(this.OnKeyModeChanged);
			// 
			// WriteRadio
			// 
			resources.ApplyResources(this.WriteRadio, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6218));
			this.WriteRadio.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6246);
			this.WriteRadio.TabStop = true;
			this.WriteRadio.UseVisualStyleBackColor = true;
			this.WriteRadio.CheckedChanged += new System.EventHandler(this.UpdateFunctionStatus);
			this.WriteRadio.Click += new System.EventHandler(this.OnKeyModeChanged);
			// 
			// BothRadio
			// 
			resources.ApplyResources(this.BothRadio, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6274));
			this.BothRadio.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6302);
			this.BothRadio.TabStop = true;
			this.BothRadio.UseVisualStyleBackColor = true;
			this.BothRadio.CheckedChanged += new System.EventHandler(this.UpdateFunctionStatus);
			this.BothRadio.Click += new System.EventHandler(this.OnKeyModeChanged);
			// 
			// LongPressCheck
			// 
			resources.ApplyResources(this.LongPressCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6330));
			this.LongPressCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6352);
			this.LongPressCheck.UseVisualStyleBackColor = true;
			this.LongPressCheck.CheckedChanged += new System.EventHandler(this.OnLoadIdle);
			this.LongPressCheck.Click += new System.EventHandler(this.OnLongPressCheckedChanged);
			// 
			// ConfigGroup
			// 
			resources.ApplyResources(this.ConfigGroup, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6374));
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.MouseXBox);
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.MouseYBox);
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.DataTextBox);
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.TitleLabel);
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.DeviceLabel);
			this.ConfigGroup.Controls.Add((System.Windows.Forms.Control) this.CountLabel);
			this.ConfigGroup.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6400);
			this.ConfigGroup.TabStop = false;
			// 
			// MouseXBox
			// 
			resources.ApplyResources(this.MouseXBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6426));
			this.MouseXBox.BackColor = System.Drawing.Color.Aqua;
			this.MouseXBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6438);
			this.MouseXBox.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6450);
			this.MouseXBox.TextChanged += new System.EventHandler(this.OnConfigTextChanged);
			// 
			// MouseYBox
			// 
			resources.ApplyResources(this.MouseYBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6456));
			this.MouseYBox.BackColor = System.Drawing.Color.SpringGreen;
			this.MouseYBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6468);
			this.MouseYBox.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6480);
			this.MouseYBox.TextChanged += new System.EventHandler(this.OnConfigTextChanged);
			// 
			// DataTextBox
			// 
			resources.ApplyResources(this.DataTextBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6486));
			this.DataTextBox.BackColor = System.Drawing.Color.Aqua;
			this.DataTextBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6498);
			this.DataTextBox.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6510);
			this.DataTextBox.TextChanged += new System.EventHandler(this.OnConfigTextChanged);
			// 
			// TitleLabel
			// 
			resources.ApplyResources(this.TitleLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6516));
			this.TitleLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6534);
			// 
			// DeviceLabel
			// 
			resources.ApplyResources(this.DeviceLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6552));
			this.DeviceLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6570);
			// 
			// CountLabel
			// 
			resources.ApplyResources(this.CountLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6588));
			this.CountLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6606);
			// 
			// ConnectButton
			// 
			resources.ApplyResources(this.ConnectButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6624));
			this.ConnectButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6642);
			this.ConnectButton.UseVisualStyleBackColor = true;
			this.ConnectButton.Click += new System.EventHandler(this.ClearInputs);
			// 
			// ExtraOptionsGroup
			// 
			resources.ApplyResources(this.ExtraOptionsGroup, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6660));
			this.ExtraOptionsGroup.Controls.Add((System.Windows.Forms.Control) this.LongPressRadio);
			this.ExtraOptionsGroup.Controls.Add((System.Windows.Forms.Control) this.ModeRadioTwo);
			this.ExtraOptionsGroup.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6674);
			this.ExtraOptionsGroup.TabStop = false;
			// 
			// LongPressRadio
			// 
			resources.ApplyResources(this.LongPressRadio, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6688));
			this.LongPressRadio.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6708);
			this.LongPressRadio.TabStop = true;
			this.LongPressRadio.UseVisualStyleBackColor = true;
			this.LongPressRadio.Click += new System.EventHandler(this.SetLongPressFlag);
			// 
			// ModeRadioTwo
			// 
			resources.ApplyResources(this.ModeRadioTwo, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6728));
			this.ModeRadioTwo.Checked = true;
			this.ModeRadioTwo.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6744);
			this.ModeRadioTwo.TabStop = true;
			this.ModeRadioTwo.UseVisualStyleBackColor = true;
			this.ModeRadioTwo.Click += new System.EventHandler(this.ClearLongPressFlag);
			// 
			// StatusPicture
			// 
			resources.ApplyResources(this.StatusPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6760));
			this.StatusPicture.BackColor = System.Drawing.Color.LightGreen;
			this.StatusPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6786);
			this.StatusPicture.TabStop = false;
			// 
			// EnableCheck
			// 
			resources.ApplyResources(this.EnableCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6812));
			this.EnableCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6834);
			this.EnableCheck.UseVisualStyleBackColor = true;
			this.EnableCheck.CheckedChanged += new System.EventHandler(this.OnPlaceholderShown);
			this.EnableCheck.Click += new System.EventHandler(this.OnStringModeCheckedChanged);
			// 
			// IconPicture
			// 
			resources.ApplyResources(this.IconPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6856));
			this.IconPicture.BackColor = System.Drawing.Color.SkyBlue;
			this.IconPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6882);
			this.IconPicture.TabStop = false;
			// 
			// AutoConnectCheck
			// 
			resources.ApplyResources(this.AutoConnectCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6908));
			this.AutoConnectCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6940);
			this.AutoConnectCheck.UseVisualStyleBackColor = true;
			this.AutoConnectCheck.CheckedChanged += new System.EventHandler(this.OnPlaceholderClick);
			this.AutoConnectCheck.Click += new System.EventHandler(this.OnKeyMouseCheckedChanged);
			// 
			// FunctionKeyGroup
			// 
			resources.ApplyResources(this.FunctionKeyGroup, ProcessMemory.NativeMemoryPatcher.LoadConfigString(6972));
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.RepeatCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.FirstModifierCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.SecondModifierCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.BeepCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.TopmostCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.AutoStartCheck);
			this.FunctionKeyGroup.Controls.Add((System.Windows.Forms.Control) this.ShowHiddenCheck);
			this.FunctionKeyGroup.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(6988);
			this.FunctionKeyGroup.TabStop = false;
			// 
			// RepeatCheck
			// 
			resources.ApplyResources(this.RepeatCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7004));
			this.RepeatCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7022);
			this.RepeatCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7040);
			this.RepeatCheck.UseVisualStyleBackColor = true;
			this.RepeatCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// FirstModifierCheck
			// 
			resources.ApplyResources(this.FirstModifierCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7052));
			this.FirstModifierCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7084);
			this.FirstModifierCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7116);
			this.FirstModifierCheck.UseVisualStyleBackColor = true;
			this.FirstModifierCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// SecondModifierCheck
			// 
			resources.ApplyResources(this.SecondModifierCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7142));
			this.SecondModifierCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7172);
			this.SecondModifierCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7202);
			this.SecondModifierCheck.UseVisualStyleBackColor = true;
			this.SecondModifierCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// BeepCheck
			// 
			resources.ApplyResources(this.BeepCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7226));
			this.BeepCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7242);
			this.BeepCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7258);
			this.BeepCheck.UseVisualStyleBackColor = true;
			this.BeepCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// TopmostCheck
			// 
			resources.ApplyResources(this.TopmostCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7268));
			this.TopmostCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7292);
			this.TopmostCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7316);
			this.TopmostCheck.UseVisualStyleBackColor = true;
			this.TopmostCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// AutoStartCheck
			// 
			resources.ApplyResources(this.AutoStartCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7334));
			this.AutoStartCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7354);
			this.AutoStartCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7374);
			this.AutoStartCheck.UseVisualStyleBackColor = true;
			this.AutoStartCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// ShowHiddenCheck
			// 
			resources.ApplyResources(this.ShowHiddenCheck, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7388));
			this.ShowHiddenCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ShowHiddenCheck.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7416);
			this.ShowHiddenCheck.Tag = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7444);
			this.ShowHiddenCheck.UseVisualStyleBackColor = true;
			this.ShowHiddenCheck.Click += new System.EventHandler(this.OnModifierCheckChanged);
			// 
			// ConnectButton2
			// 
			resources.ApplyResources(this.ConnectButton2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7466));
			this.ConnectButton2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7484);
			this.ConnectButton2.UseVisualStyleBackColor = true;
			this.ConnectButton2.Click += new System.EventHandler(this.OnWriteKeysClick);
			// 
			// MainPanel
			// 
			resources.ApplyResources(this.MainPanel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7502));
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.DisconnectButton);
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.StartButton);
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.StopButton);
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.ConnectButton2);
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.LogoPicture);
			this.MainPanel.Controls.Add((System.Windows.Forms.Control) this.BannerPicture);
			this.MainPanel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7528);
			// 
			// ExportPicture
			// 
			resources.ApplyResources(this.ExportPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7554));
			this.ExportPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7578);
			// 
			// DisconnectButton
			// 
			resources.ApplyResources(this.DisconnectButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7602));
			this.DisconnectButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7620);
			this.DisconnectButton.UseVisualStyleBackColor = true;
			this.DisconnectButton.Click += new System.EventHandler(this.WriteKeysToDevice);
			// 
			// StartButton
			// 
			resources.ApplyResources(this.StartButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7638));
			this.StartButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7654);
			this.StartButton.UseVisualStyleBackColor = true;
			this.StartButton.Click += new System.EventHandler(this.AdvanceKeyFocus);
			// 
			// StopButton
			// 
			resources.ApplyResources(this.StopButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7670));
			this.StopButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7686);
			this.StopButton.UseVisualStyleBackColor = true;
			this.StopButton.Click += new System.EventHandler(this.MoveFocusToPrevious);
			// 
			// LogoPicture
			// 
			resources.ApplyResources(this.LogoPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7702));
			this.LogoPicture.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LogoPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7714);
			this.LogoPicture.TabStop = false;
			this.LogoPicture.Click += new System.EventHandler(this.ShowHelp);
			// 
			// BannerPicture
			// 
			resources.ApplyResources(this.BannerPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7726));
			this.BannerPicture.Cursor = System.Windows.Forms.Cursors.Hand;
			this.BannerPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7736);
			this.BannerPicture.TabStop = false;
			this.BannerPicture.Click += new System.EventHandler(this.LaunchSystemKeyTool);
			// 
			// FooterPanel
			// 
			resources.ApplyResources(this.FooterPanel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7746));
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.ErrorLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.EnglishButton);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.CancelButton);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.StatusLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.NameLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.FooterInfoLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.ProductLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.HintLabel);
			this.FooterPanel.Controls.Add((System.Windows.Forms.Control) this.SerialLabel);
			this.FooterPanel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7762);
			this.FooterPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPanelPaint);
			// 
			// ErrorLabel
			// 
			resources.ApplyResources(this.ErrorLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7778));
			this.ErrorLabel.ForeColor = System.Drawing.Color.Red;
			this.ErrorLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7796);
			// 
			// EnglishButton
			// 
			resources.ApplyResources(this.EnglishButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7814));
			this.EnglishButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.EnglishButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7832);
			this.EnglishButton.UseVisualStyleBackColor = true;
			this.EnglishButton.Click += new System.EventHandler(this.SetEnglish);
			// 
			// CancelButton
			// 
			resources.ApplyResources(this.CancelButton, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7850));
			this.CancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CancelButton.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7868);
			this.CancelButton.UseVisualStyleBackColor = true;
			this.CancelButton.Click += new System.EventHandler(this.SetChinese);
			// 
			// StatusLabel
			// 
			resources.ApplyResources(this.StatusLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7886));
			this.StatusLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7902);
			// 
			// NameLabel
			// 
			resources.ApplyResources(this.NameLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7918));
			this.NameLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7936);
			// 
			// FooterInfoLabel
			// 
			resources.ApplyResources(this.FooterInfoLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(7954));
			this.FooterInfoLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(7978);
			// 
			// ProductLabel
			// 
			resources.ApplyResources(this.ProductLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8002));
			this.ProductLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8020);
			// 
			// HintLabel
			// 
			resources.ApplyResources(this.HintLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8038));
			this.HintLabel.ForeColor = System.Drawing.Color.Red;
			this.HintLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8070);
			// 
			// SerialLabel
			// 
			resources.ApplyResources(this.SerialLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8102));
			this.SerialLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8120);
			// 
			// timer1
			// 
			this.timer1.Interval = 8000;
			this.timer1.Tick += new System.EventHandler(this.OnPollTimerTick);
			// 
			// RetryTimer
			// 
			this.RetryTimer.Enabled = true;
			this.RetryTimer.Interval = 5000;
			this.RetryTimer.Tick += new System.EventHandler(this.RetryOpenDevice);
			// 
			// InputGroup
			// 
			resources.ApplyResources(this.InputGroup, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8138));
			this.InputGroup.Controls.Add((System.Windows.Forms.Control) this.OutputBox);
			this.InputGroup.Controls.Add((System.Windows.Forms.Control) this.BaseTextBox);
			this.InputGroup.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8160);
			this.InputGroup.TabStop = false;
			// 
			// OutputBox
			// 
			resources.ApplyResources(this.OutputBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8182));
			this.OutputBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8210);
			// 
			// BaseTextBox
			// 
			resources.ApplyResources(this.BaseTextBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8238));
			this.BaseTextBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8258);
			this.BaseTextBox.Click += new System.EventHandler(this.ClearInputText);
			this.BaseTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyUpCount);
			this.BaseTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnKeyDownCapture);
			this.BaseTextBox.Leave += new System.EventHandler(this.RestoreInputText);
			// 
			// MainTabs
			// 
			resources.ApplyResources(this.MainTabs, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8278));
			this.MainTabs.Controls.Add((System.Windows.Forms.Control) this.HelpTab);
			this.MainTabs.Controls.Add((System.Windows.Forms.Control) this.LogTab);
			this.MainTabs.Controls.Add((System.Windows.Forms.Control) this.ReportTab);
			this.MainTabs.Controls.Add((System.Windows.Forms.Control) this.DescriptorTab);
			this.MainTabs.Controls.Add((System.Windows.Forms.Control) this.MonitorTab);
			this.MainTabs.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8304);
			this.MainTabs.SelectedIndex = 0;
			this.MainTabs.SelectedIndexChanged += new System.EventHandler(this.OnTabIndexChanged);
			// 
			// HelpTab
			// 
			resources.ApplyResources(this.HelpTab, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8330));
			this.HelpTab.Controls.Add((System.Windows.Forms.Control) this.FsSingleKeyBox);
			this.HelpTab.Controls.Add((System.Windows.Forms.Control) this.HelpLabel);
			this.HelpTab.Controls.Add((System.Windows.Forms.Control) this.HelpPicture);
			this.HelpTab.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8350);
			this.HelpTab.UseVisualStyleBackColor = true;
			this.HelpTab.Click += new System.EventHandler(this.OnTextChangedIdle);
			// 
			// FsSingleKeyBox
			// 
			this.FsSingleKeyBox.AcceptsTab = true;
			resources.ApplyResources(this.FsSingleKeyBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8370));
			this.FsSingleKeyBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8390);
			this.FsSingleKeyBox.TextChanged += new System.EventHandler(this.OnResizeIdle);
			this.FsSingleKeyBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// HelpLabel
			// 
			resources.ApplyResources(this.HelpLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8410));
			this.HelpLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8428);
			// 
			// HelpPicture
			// 
			resources.ApplyResources(this.HelpPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8446));
			this.HelpPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8472);
			this.HelpPicture.TabStop = false;
			this.HelpPicture.Click += new System.EventHandler(this.OnShownIdle);
			// 
			// LogTab
			// 
			resources.ApplyResources(this.LogTab, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8498));
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.FsKeyBox3);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.FsKeyBox2);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.FirstInputBox);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.LogFilterLabel);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.LogPathLabel);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.LogCountLabel);
			this.LogTab.Controls.Add((System.Windows.Forms.Control) this.LogPicture);
			this.LogTab.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8518);
			this.LogTab.UseVisualStyleBackColor = true;
			// 
			// FsKeyBox3
			// 
			this.FsKeyBox3.AcceptsTab = true;
			resources.ApplyResources(this.FsKeyBox3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8538));
			this.FsKeyBox3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8558);
			this.FsKeyBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// FsKeyBox2
			// 
			this.FsKeyBox2.AcceptsTab = true;
			resources.ApplyResources(this.FsKeyBox2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8578));
			this.FsKeyBox2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8598);
			this.FsKeyBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// FirstInputBox
			// 
			this.FirstInputBox.AcceptsTab = true;
			resources.ApplyResources(this.FirstInputBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8618));
			this.FirstInputBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8638);
			this.FirstInputBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// LogFilterLabel
			// 
			resources.ApplyResources(this.LogFilterLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8658));
			this.LogFilterLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8676);
			// 
			// LogPathLabel
			// 
			resources.ApplyResources(this.LogPathLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8694));
			this.LogPathLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8712);
			// 
			// LogCountLabel
			// 
			resources.ApplyResources(this.LogCountLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8730));
			this.LogCountLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8748);
			// 
			// LogPicture
			// 
			resources.ApplyResources(this.LogPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8766));
			this.LogPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8792);
			this.LogPicture.TabStop = false;
			// 
			// ReportTab
			// 
			resources.ApplyResources(this.ReportTab, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8818));
			this.ReportTab.Controls.Add((System.Windows.Forms.Control) this.ReportPanel);
			this.ReportTab.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8838);
			this.ReportTab.UseVisualStyleBackColor = true;
			// 
			// ReportPanel
			// 
			resources.ApplyResources(this.ReportPanel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8858));
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportPicture);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportLabel);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportBox);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportCountLabel);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportCountBox);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportIdLabel);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportIdBox);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.ReportSizeLabel);
			this.ReportPanel.Controls.Add((System.Windows.Forms.Control) this.HK4KeyBox);
			this.ReportPanel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8878);
			// 
			// ReportPicture
			// 
			resources.ApplyResources(this.ReportPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8898));
			this.ReportPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8924);
			this.ReportPicture.TabStop = false;
			// 
			// ReportLabel
			// 
			resources.ApplyResources(this.ReportLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8950));
			this.ReportLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(8968);
			// 
			// ReportBox
			// 
			resources.ApplyResources(this.ReportBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(8986));
			this.ReportBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9010);
			this.ReportBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ReportCountLabel
			// 
			resources.ApplyResources(this.ReportCountLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9034));
			this.ReportCountLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9052);
			// 
			// ReportCountBox
			// 
			resources.ApplyResources(this.ReportCountBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9070));
			this.ReportCountBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9094);
			this.ReportCountBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ReportIdLabel
			// 
			resources.ApplyResources(this.ReportIdLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9118));
			this.ReportIdLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9136);
			// 
			// ReportIdBox
			// 
			resources.ApplyResources(this.ReportIdBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9154));
			this.ReportIdBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9178);
			this.ReportIdBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ReportSizeLabel
			// 
			resources.ApplyResources(this.ReportSizeLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9202));
			this.ReportSizeLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9220);
			// 
			// HK4KeyBox
			// 
			resources.ApplyResources(this.HK4KeyBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9238));
			this.HK4KeyBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9262);
			this.HK4KeyBox.TextChanged += new System.EventHandler(this.OnFormClosingIdle);
			this.HK4KeyBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// DescriptorTab
			// 
			resources.ApplyResources(this.DescriptorTab, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9286));
			this.DescriptorTab.Controls.Add((System.Windows.Forms.Control) this.DescriptorPanel);
			this.DescriptorTab.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9306);
			this.DescriptorTab.UseVisualStyleBackColor = true;
			// 
			// DescriptorPanel
			// 
			resources.ApplyResources(this.DescriptorPanel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9326));
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.BufferBox);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.BufferLabel);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyBox5);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyLabel4);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyBox4);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyLabel3);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyBox3);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyLabel2);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyBox2);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.KeyLabel1);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.AddressBox);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.AddressLabel);
			this.DescriptorPanel.Controls.Add((System.Windows.Forms.Control) this.DescriptorPicture);
			this.DescriptorPanel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9342);
			// 
			// BufferBox
			// 
			this.BufferBox.AcceptsTab = true;
			resources.ApplyResources(this.BufferBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9358));
			this.BufferBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9382);
			this.BufferBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// BufferLabel
			// 
			resources.ApplyResources(this.BufferLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9406));
			this.BufferLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9420);
			// 
			// KeyBox5
			// 
			this.KeyBox5.AcceptsTab = true;
			resources.ApplyResources(this.KeyBox5, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9434));
			this.KeyBox5.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9458);
			this.KeyBox5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// KeyLabel4
			// 
			resources.ApplyResources(this.KeyLabel4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9482));
			this.KeyLabel4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9496);
			// 
			// KeyBox4
			// 
			this.KeyBox4.AcceptsTab = true;
			resources.ApplyResources(this.KeyBox4, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9510));
			this.KeyBox4.BackColor = System.Drawing.SystemColors.Window;
			this.KeyBox4.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9534);
			this.KeyBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// KeyLabel3
			// 
			resources.ApplyResources(this.KeyLabel3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9558));
			this.KeyLabel3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9572);
			// 
			// KeyBox3
			// 
			this.KeyBox3.AcceptsTab = true;
			resources.ApplyResources(this.KeyBox3, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9586));
			this.KeyBox3.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9610);
			this.KeyBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// KeyLabel2
			// 
			resources.ApplyResources(this.KeyLabel2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9634));
			this.KeyLabel2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9648);
			// 
			// KeyBox2
			// 
			this.KeyBox2.AcceptsTab = true;
			resources.ApplyResources(this.KeyBox2, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9662));
			this.KeyBox2.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9686);
			this.KeyBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// KeyLabel1
			// 
			resources.ApplyResources(this.KeyLabel1, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9710));
			this.KeyLabel1.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9724);
			// 
			// AddressBox
			// 
			this.AddressBox.AcceptsTab = true;
			resources.ApplyResources(this.AddressBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9738));
			this.AddressBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9762);
			this.AddressBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// AddressLabel
			// 
			resources.ApplyResources(this.AddressLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9786));
			this.AddressLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9800);
			// 
			// DescriptorPicture
			// 
			resources.ApplyResources(this.DescriptorPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9814));
			this.DescriptorPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9840);
			this.DescriptorPicture.TabStop = false;
			// 
			// MonitorTab
			// 
			resources.ApplyResources(this.MonitorTab, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9866));
			this.MonitorTab.Controls.Add((System.Windows.Forms.Control) this.InputPanel);
			this.MonitorTab.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9886);
			this.MonitorTab.UseVisualStyleBackColor = true;
			// 
			// InputPanel
			// 
			resources.ApplyResources(this.InputPanel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9906));
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.FooterPicture);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.VendorIdLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.VendorIdBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ProductIdLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ProductIdBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SerialNoLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SerialNoBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ManufacturerLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ManufacturerBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ReleaseLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ReleaseBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ClassLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ClassBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SubClassLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SubClassBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ProtocolBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ProtocolLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.MaxPowerBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.MaxPowerLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SpeedBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.SpeedLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ConfigCountBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.ConfigCountLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.InterfaceBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.InterfaceLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.EndpointBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.EndpointLabel);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.StringBox);
			this.InputPanel.Controls.Add((System.Windows.Forms.Control) this.StringLabel);
			this.InputPanel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9930);
			// 
			// FooterPicture
			// 
			resources.ApplyResources(this.FooterPicture, ProcessMemory.NativeMemoryPatcher.LoadConfigString(9954));
			this.FooterPicture.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(9982);
			this.FooterPicture.TabStop = false;
			// 
			// VendorIdLabel
			// 
			resources.ApplyResources(this.VendorIdLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10010));
			this.VendorIdLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10028);
			// 
			// VendorIdBox
			// 
			this.VendorIdBox.AcceptsTab = true;
			resources.ApplyResources(this.VendorIdBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10046));
			this.VendorIdBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10066);
			this.VendorIdBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ProductIdLabel
			// 
			resources.ApplyResources(this.ProductIdLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10086));
			this.ProductIdLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10104);
			// 
			// ProductIdBox
			// 
			this.ProductIdBox.AcceptsTab = true;
			resources.ApplyResources(this.ProductIdBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10122));
			this.ProductIdBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10142);
			this.ProductIdBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// SerialNoLabel
			// 
			resources.ApplyResources(this.SerialNoLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10162));
			this.SerialNoLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10180);
			// 
			// SerialNoBox
			// 
			this.SerialNoBox.AcceptsTab = true;
			resources.ApplyResources(this.SerialNoBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10198));
			this.SerialNoBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10218);
			this.SerialNoBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ManufacturerLabel
			// 
			resources.ApplyResources(this.ManufacturerLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10238));
			this.ManufacturerLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10256);
			// 
			// ManufacturerBox
			// 
			this.ManufacturerBox.AcceptsTab = true;
			resources.ApplyResources(this.ManufacturerBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10274));
			this.ManufacturerBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10294);
			this.ManufacturerBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ReleaseLabel
			// 
			resources.ApplyResources(this.ReleaseLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10314));
			this.ReleaseLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10332);
			// 
			// ReleaseBox
			// 
			this.ReleaseBox.AcceptsTab = true;
			resources.ApplyResources(this.ReleaseBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10350));
			this.ReleaseBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10368);
			this.ReleaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ClassLabel
			// 
			resources.ApplyResources(this.ClassLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10386));
			this.ClassLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10404);
			// 
			// ClassBox
			// 
			this.ClassBox.AcceptsTab = true;
			resources.ApplyResources(this.ClassBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10422));
			this.ClassBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10440);
			this.ClassBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// SubClassLabel
			// 
			resources.ApplyResources(this.SubClassLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10458));
			this.SubClassLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10474);
			// 
			// SubClassBox
			// 
			this.SubClassBox.AcceptsTab = true;
			resources.ApplyResources(this.SubClassBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10490));
			this.SubClassBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10510);
			this.SubClassBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ProtocolBox
			// 
			this.ProtocolBox.AcceptsTab = true;
			resources.ApplyResources(this.ProtocolBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10530));
			this.ProtocolBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10548);
			this.ProtocolBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ProtocolLabel
			// 
			resources.ApplyResources(this.ProtocolLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10566));
			this.ProtocolLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10582);
			// 
			// MaxPowerBox
			// 
			this.MaxPowerBox.AcceptsTab = true;
			resources.ApplyResources(this.MaxPowerBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10598));
			this.MaxPowerBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10616);
			this.MaxPowerBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// MaxPowerLabel
			// 
			resources.ApplyResources(this.MaxPowerLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10634));
			this.MaxPowerLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10650);
			// 
			// SpeedBox
			// 
			this.SpeedBox.AcceptsTab = true;
			resources.ApplyResources(this.SpeedBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10666));
			this.SpeedBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10684);
			this.SpeedBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// SpeedLabel
			// 
			resources.ApplyResources(this.SpeedLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10702));
			this.SpeedLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10718);
			// 
			// ConfigCountBox
			// 
			this.ConfigCountBox.AcceptsTab = true;
			resources.ApplyResources(this.ConfigCountBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10734));
			this.ConfigCountBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10752);
			this.ConfigCountBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// ConfigCountLabel
			// 
			resources.ApplyResources(this.ConfigCountLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10770));
			this.ConfigCountLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10786);
			// 
			// InterfaceBox
			// 
			this.InterfaceBox.AcceptsTab = true;
			resources.ApplyResources(this.InterfaceBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10802));
			this.InterfaceBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10820);
			this.InterfaceBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// InterfaceLabel
			// 
			resources.ApplyResources(this.InterfaceLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10838));
			this.InterfaceLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10854);
			// 
			// EndpointBox
			// 
			this.EndpointBox.AcceptsTab = true;
			resources.ApplyResources(this.EndpointBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10870));
			this.EndpointBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10888);
			this.EndpointBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// EndpointLabel
			// 
			resources.ApplyResources(this.EndpointLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10906));
			this.EndpointLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10922);
			// 
			// StringBox
			// 
			this.StringBox.AcceptsTab = true;
			resources.ApplyResources(this.StringBox, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10938));
			this.StringBox.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10956);
			this.StringBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			// 
			// StringLabel
			// 
			resources.ApplyResources(this.StringLabel, ProcessMemory.NativeMemoryPatcher.LoadConfigString(10974));
			this.StringLabel.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(10990);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, ProcessMemory.NativeMemoryPatcher.LoadConfigString(11006));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add((System.Windows.Forms.Control) this.MainPanel);
			this.Controls.Add((System.Windows.Forms.Control) this.InputGroup);
			this.Controls.Add((System.Windows.Forms.Control) this.MainTabs);
			this.Controls.Add((System.Windows.Forms.Control) this.FooterPanel);
			this.Controls.Add((System.Windows.Forms.Control) this.UsbGroup);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = ProcessMemory.NativeMemoryPatcher.LoadConfigString(11020);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDown);
			this.UsbGroup.ResumeLayout(false);
			this.UsbGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.IndicatorPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.SignalPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.ArrowPicture)).EndInit();
			this.ConfigGroup.ResumeLayout(false);
			this.ConfigGroup.PerformLayout();
			this.ExtraOptionsGroup.ResumeLayout(false);
			this.ExtraOptionsGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.StatusPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.IconPicture)).EndInit();
			this.FunctionKeyGroup.ResumeLayout(false);
			this.FunctionKeyGroup.PerformLayout();
			this.MainPanel.ResumeLayout(false);
			this.MainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.LogoPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.BannerPicture)).EndInit();
			this.FooterPanel.ResumeLayout(false);
			this.FooterPanel.PerformLayout();
			this.InputGroup.ResumeLayout(false);
			this.InputGroup.PerformLayout();
			this.MainTabs.ResumeLayout(false);
			this.HelpTab.ResumeLayout(false);
			this.HelpTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.HelpPicture)).EndInit();
			this.LogTab.ResumeLayout(false);
			this.LogTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.LogPicture)).EndInit();
			this.ReportTab.ResumeLayout(false);
			this.ReportPanel.ResumeLayout(false);
			this.ReportPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.ReportPicture)).EndInit();
			this.DescriptorTab.ResumeLayout(false);
			this.DescriptorPanel.ResumeLayout(false);
			this.DescriptorPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.DescriptorPicture)).EndInit();
			this.MonitorTab.ResumeLayout(false);
			this.InputPanel.ResumeLayout(false);
			this.InputPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.FooterPicture)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
