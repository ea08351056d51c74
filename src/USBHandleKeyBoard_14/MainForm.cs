/*
 * Reads key assignments from a USB device through DeviceADL, shows them on one of five tab pages,
 * lets the user edit each key, and writes the result back to the device. DeviceADL.count picks the
 * page, and for count 3 so does FStype. Each key's TextBox carries its KeyModel in Tag, and a
 * focus handler copies that model into the shared editor (modifier check boxes, mode radio
 * buttons, mouse fields) and stores the box's TabIndex in keyindex. Every later editing handler
 * finds the current box again from keyindex and the device count, then changes the model in place.
 * Set (button1) calls DeviceADL.FlashKeyValue, classifies each model with checkText and writes it
 * with WriteKeyValue, while initialize (button3) writes default keys the same way. timer1 polls to
 * reopen the device and reload its keys, and timer2 restarts timer1 when a presence check fails.
 */
using USBHandleKeyBoard_14.Model;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14.ADL;
using USBHandleKeyBoard_14.Properties;
using UsbNative;

namespace USBHandleKeyBoard_14
{
    public class MainForm : Form
    {
        /// <summary>
        /// Passed as the first argument of UsbDeviceApi.OpenUSBDevice in OpenDevice, with vid as
        /// the second; changing either changes which device the form opens, polls and writes to.
        /// </summary>
        public int pid = 0x0C45;

        /// <summary>
        /// Second argument of UsbDeviceApi.OpenUSBDevice; OpenDevice, timer1_Tick and timer2_Tick
        /// all open the device with this same pair.
        /// </summary>
        public int vid = 0x7403;

        /// <summary>
        /// One-based TabIndex of the key box last loaded into the editor; the focus handlers set it
        /// from text.TabIndex as their last step, and most handlers rebuild the box name from it,
        /// e.g. 3 gives "txtkey3", "txthandle3" or "txtHK4Key3" depending on DeviceADL.count. This
        /// only works while each key box's TabIndex equals the number in its name; h_back_Click and
        /// h_next_Click keep it inside 1..14, 1..6, 1..4 or 1..3.
        /// </summary>
        private int keyindex = 1;
       public static ulong lpNumberOfBytesRead = 0;
        /// <summary>
        /// Result of the last OpenDevice call made by MainForm_Load or timer1_Tick; timer2_Tick
        /// also calls OpenDevice but does not store the result here.
        /// </summary>
        public static bool isopen = false;
        public static ulong lpNumberOfBytesWritten = 0;

        /// <summary>
        /// Designer positions of txthandle1..6, saved in MainForm_Load before any binding so that
        /// DataBindControl can restore them or swap them between the two six-key layouts.
        /// </summary>
        private System.Drawing.Point handleLocation1;
        private System.Drawing.Point handleLocation2;
        private System.Drawing.Point handleLocation3;
        private System.Drawing.Point handleLocation4;
        private System.Drawing.Point handleLocation5;
        private System.Drawing.Point handleLocation6;
        /// <summary>
        /// Static handle from OpenDevice; button1_Click and button3_Click treat ToInt32() == -1 as
        /// no device and start timer1 instead of writing.
        /// </summary>
        public static IntPtr DeviceHandle;
        /// <summary>
        /// Output and input report lengths, read from the device after each successful open in
        /// OpenDevice.
        /// </summary>
        public static ushort dwBytesToWrite;
        public static ushort dwBytesToRead;
        /// <summary>
        /// True while a focus handler refills txtx, txty and txtw for a newly selected key;
        /// txtx_TextChanged returns at once while it is set, so those refills do not write into any
        /// key.
        /// </summary>
        private bool isLoadingKey;
        public bool iscounterror;
        public static string codetext;
        /// <summary>
        /// timer1_Tick sets the unplug notice only while this is 0 and then increments it, so after
        /// an error the notice is written once on the first failed open.
        /// </summary>
        private int unplugNoticeCount;

        /// <summary>
        /// 创建登录事件
        //创建一个事件。如果有线程不停顿地检查事件，以确定占先权，则用WaitHandle.WaitOne方法阻断线程。 如定义了多个事件，还可调用WaitHandle.WaitAny和WaitHandle.WaitAll等方法，阻断线程，并使其只有在任一事件发生或全部事件都发生后才恢复执行。 AutoResetEvent的属性标志象初始布尔值
        /// </summary>
        public AutoResetEvent WaitLoginEvent = new AutoResetEvent(false);
        /// <summary>
        /// RunWork resets this event after it has set WaitLoginEvent.
        /// </summary>
        public AutoResetEvent WaitCheckNumber = new AutoResetEvent(false);
        /// <summary>
        /// Digits only, and the empty string also matches; changtext uses it to separate
        /// non-negative input, checked against 1..32768, from everything else, which must parse as
        /// -32768..-1.
        /// </summary>
        public string pattern = "^[0-9]*$";
        /// <summary>
        /// 前后置操作
        /// </summary>
        /// 
        private string keyNames = "";
        /// <summary>
        /// Set to 1 or 3 to use the FS pages: MainForm_Load then forces DeviceADL.count to 3, and
        /// DataBindControl shows tabPage1 with the single box txtFS1_1 for 1, or tabPage2 with
        /// txtFS3_1..3 for 3. With count 3 and any other value no page is enabled and no keys are
        /// bound.
        /// </summary>
        public static int FStype = 0;
        /// <summary>
        /// Static device-fault flag; MainForm_Load sets it when ReadVs gives count -1,
        /// button3_Click clears it before rereading, and the form checks it after each
        /// ReadVs/ReadKey call to decide whether to lock button1 and tabControl1 and keep timer1
        /// polling.
        /// </summary>
        public static bool iserror = false;
        /// <summary>
        /// 打印文本
        /// </summary>
        private string promptText = "";
        /// <summary>
        /// Only builds the controls; opening the device, wiring GotFocus and loading keys all wait
        /// for MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 打开虚拟键盘
        /// </summary>
        /// <returns></returns>
        public bool StartSystemKey()
        {
            try
            {
                // Starts osk.exe from a fixed system32 path; any exception from Start, such as a
                // missing file, makes the method return false instead of propagating.
                Process p1 = new Process();
                p1.StartInfo.FileName = @"C:\WINDOWS\system32\osk.exe";
                p1.Start();
                // Releases the process handle; the keyboard keeps running.
                p1.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The exception itself is dropped; callers only learn that the start failed.
                return false;
            }
        }
        /// <summary>
        /// 打开设备
        /// </summary>
        /// <returns></returns>
        public bool OpenDevice()
        {
            // The handle is static, so both write paths and every later poll share it; -1 as an
            // int is the value the code treats as no device.
            DeviceHandle = UsbDeviceApi.OpenUSBDevice(pid, vid);
            if (DeviceHandle.ToInt32() != -1)
            {
                // Report lengths are read only after a successful open, so the two static fields
                // keep their old values while no device is present.
                dwBytesToRead = UsbDeviceApi.GetInputLength(DeviceHandle);
                dwBytesToWrite = UsbDeviceApi.GetOutputLength(DeviceHandle);
                // Enabling the key panel, the button panel, the editor group and the tabs here is
                // what lets the user edit again after a replug; the failure branch disables the
                // same four controls.
                plkeyvalue.Enabled = true;
                plkeyandsys.Enabled = true;
                gbkeyset.Enabled = true;
                tabControl1.Enabled = true;
                // Settings.Default.Language false selects the Chinese texts and true the English
                // ones, matching what Chinese_Click and English_Click store.
                if (Properties.Settings.Default.Language == false)
                {
                    this.lbldevicestate.Text = "找到设备";
                }
                else
                {
                    this.lbldevicestate.Text = "Find Device";
                }

                return true;
            }
            else
            {
                if (Properties.Settings.Default.Language == false)
                {
                    this.lbldevicestate.Text = "未找到设备";
                }
                else
                {
                    this.lbldevicestate.Text = "No Find Device";
                }
                plkeyvalue.Enabled = false;
                plkeyandsys.Enabled = false;
                gbkeyset.Enabled = false;
                tabControl1.Enabled = false;
                return false;
            }
        }

        /// <summary>
        /// 根据TabIndex设置控件焦点
        /// </summary>
        public void SetFocus()
        {
            // Only scans the 14-key panel plkeyvalue and focuses the TextBox whose TabIndex equals
            // keyindex; the other pages are not searched.
            foreach (Control control in this.plkeyvalue.Controls)
            {
                if (control is TextBox)
                {
                    if (control.TabIndex == keyindex)
                    {
                        control.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// 清空CheckBox选中状态
        /// </summary>
        public void ClearCheckBox()
        {
            // Unchecks every CheckBox in gbkeys. Setting Checked from code raises CheckedChanged
            // but not Click, so ckbAlt_Click does not run and the KeyModel keeps its Keychangtext
            // and Func_code.
            foreach (var item in gbkeys.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox check = (CheckBox)item;
                    check.Checked = false;
                }
            }
        }
        /// <summary>
        /// GotFocus handler for the four txtHK4Key boxes: it whitens the previously selected box,
        /// loads the focused box's KeyModel into the shared editor, and sets keyindex to this box's
        /// TabIndex only at the end, because the lookup of the previous box needs the old keyindex.
        /// </summary>
        private void txtHk4Key_focus(object sender, EventArgs e)
        {
            try
            {
                // Makes txtx/txty/txtw TextChanged skip its write-back until the fields are
                // refilled below. Otherwise refilling them would write this key's values into the
                // previously selected key.
                isLoadingKey = true;
                // Only TextBoxes are wired to this handler in SetFocusEvent, so the cast holds;
                // Tag is the KeyModel bound by LoadHK4Key, or null before binding.
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                System.Windows.Forms.TextBox textone_now = null;

                // Built from the old keyindex, e.g. keyindex 2 gives "txtHK4Key2"; any name with
                // no match in panelHK4 returns null.
                string textboxname = "txtHK4Key" + this.keyindex;
                textone_now = GetTextBoxByPanelHK4(textboxname);
                if (textone_now == null)
                {
                    // The previous key was on another device's page: there is no box to whiten,
                    // and the settings of this one still load.
                    textone_now = text;
                }

                // Boxes not yet bound have a null Tag; the handler stops here and keyindex stays
                // on the old key.
                if (key == null)
                {
                    return;
                }
                ////设置上次选择按键颜色
                textone_now.BackColor = Color.White;
                //清空勾选状态
                ClearCheckBox();

                // Combin 4 is the string mode: the box shows Keystring trimmed plus stringfunc in
                // square brackets, e.g. Keystring "abc " and stringfunc "Enter" give "abc[Enter]";
                // the mouse fields are emptied and radioButton2 is selected.
                if (key.Combin == 4)
                {
                    text.BackColor = pictureBox7.BackColor;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "[" + key.stringfunc + "]");
                    // Emptying the three mouse fields raises txtx_TextChanged, which returns early
                    // because isLoadingKey is set, so the key's Mouse_x, Mouse_y and Wheel are
                    // left untouched.
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;

                    // Setting Checked raises CheckedChanged, so radioButton2_CheckedChanged
                    // enables txtForstring and shows the bracket hint; it does not raise Click, so
                    // radioButton3_Click_1 does not rewrite Combin.
                    this.radioButton2.Checked = true;

                    gbMouseMove.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    // Keychangtext is a '+'-joined list such as "Ctrl+Alt+A"; each token is
                    // compared, ignoring case, with the Tag of each check box in gbkeys, so this
                    // example checks ckbCtrl and ckbAlt while "A" matches none.
                    string strmodel = key.Keychangtext;
                    text.Text = strmodel;
                    if (strmodel != null)
                    {
                        string[] strs = strmodel.Split('+');
                        foreach (string item in strs)
                        {
                            foreach (var item2 in gbkeys.Controls)
                            {
                                // Every check box in gbkeys gets a string Tag in
                                // InitializeComponent (Ctrl, Alt, Windows, Shift, Mouseleft,
                                // Mouseright, Mousemiddle), so Tag.ToString() has a value here.
                                if (item2 is CheckBox && ((Control)item2).Tag.ToString().ToLower() == item.ToLower())
                                {
                                    CheckBox check = (CheckBox)item2;
                                    check.Checked = true;
                                }
                            }
                        }

                    }
                    // Combin 5 is the mouse-movement mode: gbMouseMove is enabled, gbkeys and
                    // mode1 are disabled through Changpl(false), and radioButton3 is selected;
                    // every other Combin value shows the key mode with radioButton1.
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;

                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        this.radioButton3.Checked = true;
                    }
                    // The mouse values are nullable; null shows an empty field, and the
                    // isLoadingKey guard stops these assignments from writing back into the key.
                    if (key.Mouse_x != null)
                    {
                        txtx.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        txty.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        txtw.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }
                // Islongpress selects rdochang, otherwise rdodan; assigning Checked does not raise
                // their Click handlers, so Islongpress is not written back.
                if (key.Islongpress == true)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }
                isLoadingKey = false;
                // Updated last, so every lookup above still saw the previously selected key; the
                // navigation and editing handlers use the new value from here on.
                this.keyindex = text.TabIndex;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }


        /// <summary>
        /// 设置控件中事件
        /// </summary>
        private void textbox_focus(object sender, EventArgs e)
        {
            // Same loading steps as txtHk4Key_focus, but for the 14 txtkey boxes in plkeyvalue.
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                System.Windows.Forms.TextBox textone_now = null;

                string textboxname = "txtkey" + this.keyindex;
                // Looks only in plkeyvalue, so a keyindex left over from another page either names
                // a txtkey box that is then whitened, or gives null and falls back to the focused
                // box.
                textone_now = GetTextBoxByName(textboxname);
                if (textone_now == null)
                {
                    // The previous key was on another device's page: there is no box to whiten,
                    // and the settings of this one still load.
                    textone_now = text;
                }

                if (key == null)
                {
                    return;
                }
                ////设置上次选择按键颜色
                textone_now.BackColor = Color.White;
                //清空勾选状态
                ClearCheckBox();

                // Combin 4 shows the string with its bracketed key, e.g. "abc[Enter]", limited to
                // 62 characters; other modes allow 300.
                if (key.Combin == 4)
                {
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;

                    this.radioButton2.Checked = true;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string strmodel = key.Keychangtext;
                    text.Text = strmodel;
                    if (strmodel != null)
                    {
                        string[] strs = strmodel.Split('+');
                        foreach (string item in strs)
                        {
                            foreach (var item2 in gbkeys.Controls)
                            {
                                if (item2 is CheckBox && ((Control)item2).Tag.ToString().ToLower() == item.ToLower())
                                {
                                    CheckBox check = (CheckBox)item2;
                                    check.Checked = true;
                                }
                            }
                        }

                    }
                    // Combin 5 selects the mouse-movement controls; any other value selects key
                    // mode and reenables the modifier boxes.
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;

                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        this.radioButton3.Checked = true;
                    }
                    if (key.Mouse_x != null)
                    {
                        txtx.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        txty.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        txtw.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }
                if (key.Islongpress == true)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }
                isLoadingKey = false;
                // keyindex now names this txtkey box; ckbAlt_Click, rdodan_Click and the other
                // editors find it again by "txtkey" + keyindex.
                this.keyindex = text.TabIndex;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 设置焦点事件
        /// </summary>
        public void SetFocusEvent()
        {
            // Attaches GotFocus to each TextBox directly inside plkeyvalue, panel1 and panelHK4
            // and to the four FS boxes. MainForm_Load calls it once; a second call would attach
            // every handler again, and each would then run twice per focus.
            foreach (Control control in this.plkeyvalue.Controls)
            {
                if (control is TextBox)
                {
                    control.GotFocus += textbox_focus;
                }
            }
            //HandleKey;
            foreach (Control control in this.panel1.Controls)
            {
                if (control is TextBox)
                {
                    control.GotFocus += textboxHandle_focus;
                }
            }
            // Nested controls are not visited; only direct TextBox children of panelHK4 get the
            // handler.
            foreach (Control control in this.panelHK4.Controls)
            {
                if (control is TextBox)
                {
                    control.GotFocus += txtHk4Key_focus;
                }
            }
            //FS1
            txtFS1_1.GotFocus += textboxFS1_focus;
            //fs3
            this.txtFS3_1.GotFocus += textboxFS3_focus;
            this.txtFS3_2.GotFocus += textboxFS3_focus;
            this.txtFS3_3.GotFocus += textboxFS3_focus;
        }
        /// <summary>
        /// fs3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textboxFS3_focus(object sender, EventArgs e)
        {
            // Handler for txtFS3_1..3; the Tag is checked before the previous-box lookup here, so
            // an unbound box leaves even the old highlight alone.
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                System.Windows.Forms.TextBox textone_now = null;
                if (key == null)
                {
                    return;
                }
                // keyindex 1..3 maps directly to txtFS3_1..3; any other value, such as 14 left
                // from the 14-key page, leaves textone_now null and falls back to the focused box.
                if (this.keyindex == 1)
                    textone_now = this.txtFS3_1;
                if (this.keyindex == 2)
                    textone_now = this.txtFS3_2;
                if (this.keyindex == 3)
                    textone_now = this.txtFS3_3;
                if (textone_now == null)
                {
                    // The previous key was on another device's page: there is no box to whiten,
                    // and the settings of this one still load.
                    textone_now = text;
                }
                if (key == null)
                {
                    return;
                }
                ////设置上次选择按键颜色
                textone_now.BackColor = Color.White;
                //清空勾选状态
                ClearCheckBox();
                // Same string-mode display as the other handlers, e.g. "abc[Enter]" with MaxLength
                // 62.
                if (key.Combin == 4)
                {
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                    radioButton2.Checked = true;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string strmodel = key.Keychangtext;
                    text.Text = strmodel;
                    if (strmodel != null)
                    {
                        string[] strs = strmodel.Split('+');
                        foreach (string item in strs)
                        {
                            foreach (var item2 in gbkeys.Controls)
                            {
                                if (item2 is CheckBox && ((Control)item2).Tag.ToString().ToLower() == item.ToLower())
                                {
                                    CheckBox check = (CheckBox)item2;
                                    check.Checked = true;
                                }
                            }
                        }

                    }
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;

                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        this.radioButton3.Checked = true;
                    }
                    if (key.Mouse_x != null)
                    {
                        txtx.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        txty.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        txtw.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }
                if (key.Islongpress == true)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }
                isLoadingKey = false;
                this.keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 功能键设置文本框获取焦点执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textboxFS1_focus(object sender, EventArgs e)
        {
            // Handler for the single box txtFS1_1: there is no previous box to whiten, so only the
            // check boxes are cleared before loading.
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                if (key == null)
                {
                    return;
                }
                //清空勾选状态
                ClearCheckBox();
                // String mode: the box gets pictureBox7's colour (SkyBlue in the designer) and the
                // key's string with its bracketed key.
                if (key.Combin == 4)
                {
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    this.radioButton2.Checked = true;
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;

                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string strmodel = key.Keychangtext;
                    text.Text = strmodel;
                    if (strmodel != null)
                    {
                        string[] strs = strmodel.Split('+');
                        foreach (string item in strs)
                        {
                            foreach (var item2 in gbkeys.Controls)
                            {
                                if (item2 is CheckBox && ((Control)item2).Tag.ToString().ToLower() == item.ToLower())
                                {
                                    CheckBox check = (CheckBox)item2;
                                    check.Checked = true;
                                }
                            }
                        }

                    }
                    // Here the mouse mode is chosen by whether Mouse_x has a value, not by Combin
                    // == 5; LoadFS1 sets Combin 5 under the same condition, so both agree right
                    // after loading.
                    if (key.Mouse_x == null)
                    {
                        this.radioButton1.Checked = true;
                        Changpl(true);
                        gbMouseMove.Enabled = false;

                    }
                    else
                    {
                        this.radioButton3.Checked = true;
                        gbMouseMove.Enabled = true;
                        Changpl(false);
                        // In mouse mode the box takes pictureBox4's colour, Silver in the
                        // designer.
                        text.BackColor = pictureBox4.BackColor;
                    }
                    if (key.Mouse_x != null)
                    {
                        txtx.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        txty.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        txtw.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }
                if (key.Islongpress == true)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }
                isLoadingKey = false;
                this.keyindex = text.TabIndex;


            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// 手套事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textboxHandle_focus(object sender, EventArgs e)
        {
            // Handler for the six txthandle boxes in panel1; unlike the other focus handlers it
            // does not show errors in a MessageBox.
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                System.Windows.Forms.TextBox textone_now = null;

                // Looks in panel1 with GetTextByName, e.g. keyindex 4 gives "txthandle4".
                string textboxname = "txthandle" + this.keyindex;
                textone_now = GetTextByName(textboxname);
                if (textone_now == null)
                {
                    // The previous key was on another device's page: there is no box to whiten,
                    // and the settings of this one still load.
                    textone_now = text;
                }

                if (key == null)
                {
                    return;
                }
                ////设置上次选择按键颜色
                textone_now.BackColor = Color.White;
                //清空勾选状态
                ClearCheckBox();

                if (key.Combin == 4)
                {
                    text.BackColor = pictureBox7.BackColor;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);

                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                    this.radioButton2.Checked = true;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string strmodel = key.Keychangtext;
                    text.Text = strmodel;
                    if (strmodel != null)
                    {
                        string[] strs = strmodel.Split('+');
                        foreach (string item in strs)
                        {
                            foreach (var item2 in gbkeys.Controls)
                            {
                                if (item2 is CheckBox && ((Control)item2).Tag.ToString().ToLower() == item.ToLower())
                                {
                                    CheckBox check = (CheckBox)item2;
                                    check.Checked = true;
                                }
                            }
                        }

                    }
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;

                        this.radioButton1.Checked = true;
                    }
                    else
                    {
                        // Mouse mode on this page also paints the box with pictureBox4's Silver
                        // colour.
                        gbMouseMove.Enabled = true;
                        Changpl(false);
                        text.BackColor = pictureBox4.BackColor;
                        this.radioButton3.Checked = true;
                    }
                    if (key.Mouse_x != null)
                    {
                        txtx.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        txtx.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        txty.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        txty.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        txtw.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        txtw.Text = null;
                    }
                }
                if (key.Islongpress == true)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }
                isLoadingKey = false;
                this.keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {
                // Any error leaves the handler as a plain Exception that carries only the message.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 获取带名称TextBox控件
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public System.Windows.Forms.TextBox GetTextBoxByPanelHK4(string name)
        {
            // Linear search of the direct children of panelHK4 by exact Name; returns null when
            // none matches, e.g. "txtHK4Key9" when keyindex came from the 14-key page.
            foreach (System.Windows.Forms.Control c in this.panelHK4.Controls)
            {
                if (c is TextBox && c.Name == name)
                {
                    TextBox text = (TextBox)c;
                    return text;
                }
            }
            return null;
        }
        /// <summary>
        /// 获取带名称TextBox控件
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public System.Windows.Forms.TextBox GetTextBoxByName(string name)
        {
            // Same search over plkeyvalue, which holds txtkey1..txtkey14.
            foreach (System.Windows.Forms.Control c in this.plkeyvalue.Controls)
            {
                if (c is TextBox && c.Name == name)
                {
                    TextBox text = (TextBox)c;
                    return text;
                }
            }
            return null;
        }
        /// <summary>
        /// 获取文本框
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public System.Windows.Forms.TextBox GetTextByName(string name)
        {
            // Same search over panel1, which holds txthandle1..txthandle6.
            foreach (System.Windows.Forms.Control c in this.panel1.Controls)
            {
                if (c is TextBox && c.Name == name)
                {
                    TextBox text = (TextBox)c;
                    return text;
                }
            }
            return null;
        }
        /// <summary>
        /// 加载文本框数据
        /// </summary>
        public void LoadTextBoxData()
        {


            // Every "\0" character is removed from DeviceVs before it is shown as the version.
            lblVersion.Text = USBHandleKeyBoard_14.ADL.DeviceADL.DeviceVs.Replace("\0", "");
            int index = 1;
            // Keys are paired with boxes by position in keylist: the first item goes to txtkey1,
            // the second to txtkey2; an item past 14 finds no box but still advances index.
            foreach (KeyModel item in ArryKeyModel.keylist)
            {

                string textboxname = "txtkey" + index;
                System.Windows.Forms.TextBox textone = GetTextBoxByName(textboxname);
                if (textone != null)
                {
                    if (item.Combin != 4)
                    {
                        // For non-string keys the working text Keychangtext is reset to Keyvalue
                        // on every bind, so edits not kept in Keyvalue are replaced here.
                        item.Keychangtext = item.Keyvalue;
                        textone.Text = item.Keychangtext;
                    }
                    else
                    {
                        // String keys show Keystring trimmed without its bracketed key; the focus
                        // handler adds "[stringfunc]" once the box is selected.
                        textone.Text = string.IsNullOrEmpty(item.Keystring) ? "" : (item.Keystring.Trim());
                    }
                    // Binding the model to Tag is what every focus and editing handler relies on
                    // to find the key behind a box.
                    textone.Tag = item;

                }
                index++;
            }
            //默认定位到第一个文本框
            txtkey1.Focus();
        }
        /// <summary>
        /// 设置控件值
        /// </summary>
        public void SetControlValue()
        {
            // Fills ArryKeyModel's per-key maps, keyed by KeyNumber, with the long-press flag, the
            // mode flags, the mouse values and the mouse-button flags of each key in keylist.
            foreach (KeyModel key in ArryKeyModel.keylist)
            {
                if (key.Islongpress)
                {
                    ArryKeyModel.keyrdochang.Add(key.KeyNumber, true);
                }
                else
                {
                    ArryKeyModel.keyrdodan.Add(key.KeyNumber, false);
                }

                // String keys record keyckbstring true and keyckbKeyandMouse false; other keys
                // record the reverse plus any mouse move and wheel values.
                if (key.Combin == 4)
                {
                    ArryKeyModel.keyckbKeyandMouse.Add(key.KeyNumber, false);
                    ArryKeyModel.keyckbstring.Add(key.KeyNumber, true);
                }
                else
                {
                    ArryKeyModel.keyckbKeyandMouse.Add(key.KeyNumber, true);
                    ArryKeyModel.keyckbstring.Add(key.KeyNumber, false);
                    if (key.Mouse_x != null)
                    {
                        ArryKeyModel.keytxtx.Add(key.KeyNumber, key.Mouse_x.Value.ToString());
                    }
                    if (key.Mouse_y != null)
                    {
                        ArryKeyModel.keytxty.Add(key.KeyNumber, key.Mouse_y.Value.ToString());
                    }
                    if (key.Wheel != null)
                    {
                        ArryKeyModel.keytxtw.Add(key.KeyNumber, key.Wheel.Value.ToString());
                    }
                }
                // Mouse_key 1, 2 and 4 are the values ckbAlt_Click sets for the left, right and
                // middle boxes; for 2 and 4 the ContainsKey checks keep entries already made for
                // the same KeyNumber and only set the matching button to true.
                if (key.Mouse_key == 1)
                {
                    ArryKeyModel.keyckbMouseLeft.Add(key.KeyNumber, true);
                    ArryKeyModel.keyckbMouseRight.Add(key.KeyNumber, false);
                    ArryKeyModel.keyckbMouseMiddle.Add(key.KeyNumber, false);
                }
                if (key.Mouse_key == 2)
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(key.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseLeft.Add(key.KeyNumber, false);
                    }

                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(key.KeyNumber))
                        ArryKeyModel.keyckbMouseRight.Add(key.KeyNumber, true);
                    else
                        ArryKeyModel.keyckbMouseRight[key.KeyNumber] = true;
                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(key.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseMiddle.Add(key.KeyNumber, false);
                    }
                }
                if (key.Mouse_key == 4)
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(key.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseLeft.Add(key.KeyNumber, false);
                    }
                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(key.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseRight.Add(key.KeyNumber, false);
                    }
                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(key.KeyNumber))
                        ArryKeyModel.keyckbMouseMiddle.Add(key.KeyNumber, true);
                    else
                        ArryKeyModel.keyckbMouseMiddle[key.KeyNumber] = true;
                }
                // Func_code is '+'-joined like Keychangtext; only an "alt" token is recorded (in
                // keyckbAlt), and the other cases do nothing.
                string strfunckey = key.Func_code;
                if (strfunckey != null && strfunckey != "")
                {
                    string[] strs = strfunckey.Split('+');

                    foreach (string item in strs)
                    {
                        switch (item.ToLower())
                        {
                            case "alt":
                                ArryKeyModel.keyckbAlt.Add(key.KeyNumber, true);
                                break;
                            case "ctrl":
                                break;
                            case "windows":
                                break;
                            case "shift":
                                break;
                            default:
                                break;
                        }
                    }
                }


            }
        }
        /// <summary>
        /// 加载MainFrom
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Saved before DataBindControl can move the boxes, so the six-key layout can always be
            // rebuilt from the designer positions.
            handleLocation1 = txthandle1.Location;
            handleLocation2 = txthandle2.Location;
            handleLocation3 = txthandle3.Location;
            handleLocation4 = txthandle4.Location;
            handleLocation5 = txthandle5.Location;
            handleLocation6 = txthandle6.Location;
            KeyReadString.ToBinaryChars(211);
            // groupBox1 holds textBox1 and richTextBox1 used by the key-combination reader; it is
            // hidden at start.
            this.groupBox1.Hide();
            if (Properties.Settings.Default.Language == true)
            {
                USBHandleKeyBoard.SetLanguage.SetLang("en-US", this, typeof(MainForm));
            }
            else
            {
                USBHandleKeyBoard.SetLanguage.SetLang("zh-CHS", this, typeof(MainForm));
            }
            // All 14 key boxes get MaxLength 300 here; the focus handlers lower it to 62 for
            // string keys and raise it again for the other modes.
            foreach (var item in plkeyvalue.Controls)
            {
                if (item is TextBox)
                {
                    TextBox txtext = (TextBox)item;
                    txtext.MaxLength = 300;

                }
            }
            // Read after SetLang so the saved prompt is the localized text; textBox1_Leave puts it
            // back into textBox1.
            this.promptText = textBox1.Text;
            // Wires GotFocus before any box can be focused by the bind methods below.
            SetFocusEvent();
            // OpenDevice also updates the state label and enables or disables the editing panels.
            isopen = OpenDevice();
            lblsys.Text = "0x32";
            if (isopen)
            {
                // ReadVs fills DeviceADL.DeviceVs and DeviceADL.count, which decide the branch
                // below and the page shown later.
                DeviceADL.ReadVs();
                // count -1 after reading the version is handled as a device fault: the raw version
                // is shown, iserror is set and the editors are locked further down.
                if (DeviceADL.count == -1)
                {
                    lblVersion.Text = DeviceADL.DeviceVs.Replace("\0", "");
                    iserror = true;
                    if (Properties.Settings.Default.Language == false)
                    {
                        MessageBox.Show("设备遇到问题，请拔出设备后初始设备键值,才能正常使用。");
                    }
                    else
                    {
                        MessageBox.Show("The device has encountered a problem, unplug the device after the original equipment key to normal use.");
                    }
                }
                else
                {
                    // count 1000 makes the form show SelectType as a modal dialog before
                    // continuing; FStype is then checked.
                    if (DeviceADL.count == 1000)
                    {
                        SelectType st = new SelectType();
                        st.ShowDialog();
                    }

                    // FStype 1 or 3 forces count to 3 even when the device reported another count,
                    // so DataBindControl shows an FS page.
                    if (FStype == 1 || FStype == 3)
                    {
                        DeviceADL.count = 3;
                    }
                    // LoadKeyData clears ArryKeyModel.keylist before the same two reads, and the
                    // bind methods read that list afterwards.
                    DeviceADL.ReadKey();
                }

                // A fault locks button1 and tabControl1 and keeps timer1 running, so timer1_Tick
                // keeps trying to reread the device.
                if (iserror)
                {
                    if (Properties.Settings.Default.Language)
                    {
                        this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                    }
                    else
                    {
                        if (Properties.Settings.Default.Language == false)
                        {
                            this.label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                        }
                        else
                        {
                            this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                        }
                    }
                    this.label28.Visible = true;
                    timer1.Enabled = true;
                    button1.Enabled = false;
                    tabControl1.Enabled = false;
                }
                else
                {
                    // Only without a fault are the pages bound, which fills the key boxes and
                    // their Tags.
                    button1.Enabled = true;
                    tabControl1.Enabled = true;
                    timer1.Enabled = false;
                    DataBindControl();
                }
            }
            else
            {
                // No device: timer1 polls for it every 8000 ms, the designer Interval.
                timer1.Enabled = true;
            }

        }
        /// <summary>
        /// 绑定控件显示
        /// </summary>
        public void DataBindControl()
        {
            // Picks the page by count: 14 shows tabPage4 (txtkey), 6 tabPage3 (txthandle), 4
            // tabPage5 (txtHK4Key) and 3 tabPage1 or tabPage2 by FStype, enabling only that page.
            // Any other count changes nothing.
            if (DeviceADL.count == 14)
            {

                // Find searches all children by Name; [0] requires that page to exist in
                // tabControl1.
                Control[] ctrls = tabControl1.Controls.Find("tabPage1", true);
                ctrls[0].Enabled = false;

                Control[] ctrls2 = tabControl1.Controls.Find("tabPage2", true);
                ctrls2[0].Enabled = false;

                Control[] ctrls3 = tabControl1.Controls.Find("tabPage3", true);
                ctrls3[0].Enabled = false;
                Control[] ctrls4 = tabControl1.Controls.Find("tabPage4", true);
                ctrls4[0].Enabled = true;
                Control[] ctrls5 = tabControl1.Controls.Find("tabPage5", true);
                ctrls5[0].Enabled = false;
                // SelectedIndex counts in tabControl1.Controls order (tabPage1, tabPage2,
                // tabPage5, tabPage3, tabPage4), so tabPage4 is index 4. Changing it raises
                // SelectedIndexChanged before LoadTextBoxData has bound the new Tags.
                tabControl1.SelectedIndex = 4;
                LoadTextBoxData();

            }
            else if (DeviceADL.count == 6)
            {
                // The picture of an earlier bind is released, and with it its file.
                if (pictureBox1.Image != null)
                    pictureBox1.Image.Dispose();
                // IsHk6Model picks one of two pictures and box layouts; the plain layout puts
                // every txthandle box back at its designer position.
                if (DeviceADL.IsHk6Model == false)
                {
                    tabPage3.Text = "HandleKeyBoard 6";
                    // The image is read from the Images folder under the application folder;
                    // Image.FromFile keeps that file open until the Image is disposed, and a
                    // missing file throws out of DataBindControl.
                    pictureBox1.Image = Image.FromFile(Path.Combine(Application.StartupPath, "Images", "HandleBoard6.png"));

                    txthandle1.Location = handleLocation1;
                    txthandle2.Location = handleLocation2;
                    txthandle3.Location = handleLocation3;
                    txthandle4.Location = handleLocation4;
                    txthandle5.Location = handleLocation5;
                    txthandle6.Location = handleLocation6;

                    labk2.Text = "Key2:";
                    labk3.Text = "Key3:";
                    labk4.Text = "Key4:";
                    labk5.Text = "Key5:";
                }
                else
                {
                    // In the II layout boxes 2 to 5 trade places and the labels are renamed in the
                    // same pattern: position 2 gets txthandle3 and labk2 reads "Key3:", position 4
                    // gets txthandle2 and labk4 reads "Key2:".
                    tabPage3.Text = "HandleKeyBoard 6II";
                    pictureBox1.Image = Image.FromFile(Path.Combine(Application.StartupPath, "Images", "HandleBoard6II.png"));

                    txthandle1.Location = handleLocation1;
                    txthandle2.Location = handleLocation4;
                    txthandle3.Location = handleLocation2;
                    txthandle4.Location = handleLocation5;
                    txthandle5.Location = handleLocation3;
                    txthandle6.Location = handleLocation6;

                    labk2.Text = "Key3:";
                    labk3.Text = "Key5:";
                    labk4.Text = "Key2:";
                    labk5.Text = "Key4:";
                }
                Control[] ctrls = tabControl1.Controls.Find("tabPage1", true);
                ctrls[0].Enabled = false;

                Control[] ctrls2 = tabControl1.Controls.Find("tabPage2", true);
                ctrls2[0].Enabled = false;
                Control[] ctrls3 = tabControl1.Controls.Find("tabPage3", true);
                ctrls3[0].Enabled = true;
                Control[] ctrls4 = tabControl1.Controls.Find("tabPage4", true);
                ctrls4[0].Enabled = false;

                Control[] ctrls5 = tabControl1.Controls.Find("tabPage5", true);
                ctrls5[0].Enabled = false;
                tabControl1.SelectedIndex = 3;
                LoadHandleKey();





            }
            else if (DeviceADL.count == 4)
            {
                Control[] ctrls = tabControl1.Controls.Find("tabPage1", true);
                ctrls[0].Enabled = false;

                Control[] ctrls2 = tabControl1.Controls.Find("tabPage2", true);
                ctrls2[0].Enabled = false;

                Control[] ctrls3 = tabControl1.Controls.Find("tabPage3", true);
                ctrls3[0].Enabled = false;
                Control[] ctrls4 = tabControl1.Controls.Find("tabPage4", true);
                ctrls4[0].Enabled = false;

                Control[] ctrls5 = tabControl1.Controls.Find("tabPage5", true);
                ctrls5[0].Enabled = true;
                // Index 2 is tabPage5, the third page added to tabControl1.
                tabControl1.SelectedIndex = 2;
                LoadHK4Key();

            }
            else if (DeviceADL.count == 3)
            {

                // count 3 with FStype 1 uses tabPage1 (index 0) and LoadFS1; FStype 3 uses
                // tabPage2 (index 1) and LoadFS3.
                if (FStype == 1)
                {
                    Control[] ctrls = tabControl1.Controls.Find("tabPage1", true);
                    ctrls[0].Enabled = true;

                    Control[] ctrls2 = tabControl1.Controls.Find("tabPage2", true);
                    ctrls2[0].Enabled = false;
                    Control[] ctrls3 = tabControl1.Controls.Find("tabPage3", true);
                    ctrls3[0].Enabled = false;
                    Control[] ctrls4 = tabControl1.Controls.Find("tabPage4", true);
                    ctrls4[0].Enabled = false;

                    Control[] ctrls5 = tabControl1.Controls.Find("tabPage5", true);
                    ctrls5[0].Enabled = false;

                    tabControl1.SelectedIndex = 0;

                    LoadFS1();
                }
                if (FStype == 3)
                {
                    Control[] ctrls = tabControl1.Controls.Find("tabPage1", true);
                    ctrls[0].Enabled = false;

                    Control[] ctrls2 = tabControl1.Controls.Find("tabPage2", true);
                    ctrls2[0].Enabled = true;
                    Control[] ctrls3 = tabControl1.Controls.Find("tabPage3", true);
                    ctrls3[0].Enabled = false;
                    Control[] ctrls4 = tabControl1.Controls.Find("tabPage4", true);
                    ctrls4[0].Enabled = false;

                    Control[] ctrls5 = tabControl1.Controls.Find("tabPage5", true);
                    ctrls5[0].Enabled = false;

                    tabControl1.SelectedIndex = 1;
                    LoadFS3();
                }

            }

        }
        /// <summary>
        /// Binds the single box txtFS1_1 to ArryKeyModel.keylist[1], the second item of the list;
        /// indexing past the end throws when the list holds fewer than two keys.
        /// </summary>
        public void LoadFS1()
        {
            lblVersion.Text = USBHandleKeyBoard_14.ADL.DeviceADL.DeviceVs.Replace("\0", "");


            System.Windows.Forms.TextBox textone = this.txtFS1_1;
            // The model chosen here becomes txtFS1_1's Tag, and every editor on this page changes
            // that same object.
            KeyModel item = ArryKeyModel.keylist[1];
            if (item.Mouse_x != null)
            {
                // A key with a Mouse_x value is marked Combin 5, so textboxFS1_focus and checkText
                // treat it as a mouse-movement key.
                item.Combin = 5;
            }
            if (textone != null)
            {
                if (item.Combin != 4)
                {
                    item.Keychangtext = item.Keyvalue;
                    if (item.Keychangtext != null)
                    {
                        textone.Text = item.Keychangtext;
                    }
                }
                else
                {
                    if (item.Keystring != null)
                    {
                        textone.Text = item.Keystring.Trim();
                    }
                }
                textone.Tag = item;

            }
            //默认定位到第一个文本框
            txtFS1_1.Focus();
        }
        public void LoadFS3()
        {
            lblVersion.Text = USBHandleKeyBoard_14.ADL.DeviceADL.DeviceVs.Replace("\0", "");
            int index = 1;
            // Items 1 to 3 of keylist go to txtFS3_1..3 by position; later items find no box and
            // are skipped.
            foreach (KeyModel item in ArryKeyModel.keylist)
            {
                System.Windows.Forms.TextBox textone = null;
                if (index == 1)
                    textone = this.txtFS3_1;
                if (index == 2)
                    textone = this.txtFS3_2;
                if (index == 3)
                    textone = this.txtFS3_3;
                if (textone != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        if (item.Keychangtext != null)
                        {
                            textone.Text = item.Keychangtext;
                        }
                    }
                    else
                    {
                        if (item.Keystring != null)
                        {
                            textone.Text = item.Keystring.Trim();
                        }
                    }
                    textone.Tag = item;

                }
                index++;
            }
            //默认定位到第一个文本框
            this.txtFS3_1.Focus();
        }
        /// <summary>
        /// 加载手套数据
        /// </summary>
        public void LoadHandleKey()
        {
            lblVersion.Text = USBHandleKeyBoard_14.ADL.DeviceADL.DeviceVs.Replace("\0", "");


            // Items 1 to 6 go to txthandle1..6 by position; the box positions set by
            // DataBindControl do not change this pairing.
            int index = 1;
            foreach (KeyModel item in ArryKeyModel.keylist)
            {

                string textboxname = "txthandle" + index;
                System.Windows.Forms.TextBox textone = GetTextByName(textboxname);
                if (textone != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        textone.Text = item.Keychangtext;
                    }
                    else
                    {
                        textone.Text = string.IsNullOrEmpty(item.Keystring) ? "" : (item.Keystring.Trim());
                    }
                    textone.Tag = item;
                }
                index++;
            }
            //默认定位到第一个文本框
            txthandle1.Focus();
        }
        /// <summary>
        /// 加载HK4Keys
        /// </summary>
        public void LoadHK4Key()
        {
            lblVersion.Text = USBHandleKeyBoard_14.ADL.DeviceADL.DeviceVs.Replace("\0", "");
            int index = 1;
            foreach (KeyModel item in ArryKeyModel.keylist)
            {

                string textboxname = "txtHK4Key" + index;
                System.Windows.Forms.TextBox textone = GetTextBoxByPanelHK4(textboxname);
                if (textone != null)
                {
                    if (item.Combin != 4)
                    {
                        item.Keychangtext = item.Keyvalue;
                        textone.Text = item.Keychangtext;
                    }
                    else
                    {
                        textone.Text = string.IsNullOrEmpty(item.Keystring) ? "" : (item.Keystring.Trim());
                    }
                    textone.Tag = item;

                }
                index++;
            }
            //默认定位到第一个文本框
            txtHK4Key1.SelectAll();
            txtHK4Key1.Focus();
        }
        /// <summary>
        /// 加载键值
        /// </summary>
        public void LoadKeyData()
        {
            // Rereads everything from the device after a failed write; the list is cleared first
            // so the bind methods see only what is read next.
            ArryKeyModel.keylist.Clear();
            USBHandleKeyBoard_14.ADL.DeviceADL.ReadVs();
            USBHandleKeyBoard_14.ADL.DeviceADL.ReadKey();
            // Same fault handling as MainForm_Load: the editors are locked and timer1 keeps
            // polling.
            if (iserror)
            {
                if (Properties.Settings.Default.Language)
                {
                    this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                }
                else
                {
                    if (Properties.Settings.Default.Language == false)
                    {
                        this.label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                    }
                    else
                    {
                        this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                    }
                }
                this.label28.Visible = true;
                timer1.Enabled = true;
                button1.Enabled = false;
                tabControl1.Enabled = false;
            }
            else
            {
                button1.Enabled = true;
                tabControl1.Enabled = true;
                timer1.Enabled = false;

                //绑定控件显示
                DataBindControl();

            }
        }
        private void ckbKeyandMouse_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ckbstring_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 清空鼠标值
        /// </summary>
        public void ClearMouserText()
        {
            // Each Clear raises txtx_TextChanged; outside a focus handler's load this also sets
            // the current key's Mouse_x, Mouse_y and Wheel to null.
            txtx.Clear();
            txty.Clear();
            txtw.Clear();
        }
        /// <summary>
        /// Enables or disables the modifier and mouse-button boxes (gbkeys) together with the
        /// press-mode group (mode1).
        /// </summary>
        public void Changpl(bool bl)
        {
            gbkeys.Enabled = bl;
            mode1.Enabled = bl;
        }
        /// <summary>
        /// 字符串设置事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbstring_Click(object sender, EventArgs e)
        {
            // Finds the current key box from DeviceADL.count and keyindex, the same lookup most
            // editing handlers repeat; for count 3 it depends on FStype and, for FS3, keyindex
            // 1..3.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            // The Tag read dereferences the lookup result, so count and keyindex must name an
            // existing box here.
            KeyModel key = (KeyModel)textone_now.Tag;
            if (key == null)
            {
                return;
            }
            // Checked switches the key to string mode (Combin 4): check boxes and mouse fields are
            // emptied, the box shows Keystring with MaxLength 62 and turns SkyBlue.
            if (ckbstring.Checked)
            {
                ClearCheckBox();
                // Clearing the mouse fields also writes nulls into the key's Mouse_x, Mouse_y and
                // Wheel through txtx_TextChanged.
                ClearMouserText();
                ckbKeyandMouse.Checked = false;
                textone_now.Text = string.IsNullOrEmpty(key.Keystring) ? "" : (key.Keystring.Trim());
                key.Combin = 4;
                Changpl(false);
                textone_now.MaxLength = 62;
                textone_now.BackColor = Color.SkyBlue;
            }
            else
            {
                // Unchecked returns to key mode with Combin 0, which checkText replaces with 1, 2
                // or 3 before the key is written.
                textone_now.MaxLength = 300;
                ckbKeyandMouse.Checked = true;
                key.Combin = 0;
                textone_now.BackColor = Color.LightGreen;

                textone_now.Text = key.Keychangtext;
            }
        }
        /// <summary>
        /// Mirror of ckbstring_Click: checked means key mode with Keychangtext shown, unchecked
        /// means string mode with Keystring shown.
        /// </summary>
        private void ckbKeyandMouse_Click(object sender, EventArgs e)
        {
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            KeyModel key = (KeyModel)textone_now.Tag;
            if (key == null)
            {
                return;
            }
            // Unchecking key mode selects string mode; Keystring is shown untrimmed here, unlike
            // ckbstring_Click.
            if (ckbKeyandMouse.Checked == false)
            {
                gbkeys.Enabled = false;
                ckbstring.Checked = true;
                key.Combin = 4;
                textone_now.Text = key.Keystring;
                textone_now.BackColor = Color.SkyBlue;
            }
            else
            {
                gbkeys.Enabled = true;
                ckbstring.Checked = false;
                key.Combin = 0;
                textone_now.Text = key.Keychangtext;
                textone_now.BackColor = Color.LightGreen;
            }
        }
        private void txtkey1_Click(object sender, EventArgs e)
        {

            // Selects the whole text of the clicked box, so the next input replaces it.
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }
        /// <summary>
        /// 选择特殊功能按键设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbAlt_Click(object sender, EventArgs e)
        {
            // Click handler shared by all seven check boxes in gbkeys; it adds the box's Tag to,
            // or removes it from, the current key's Keychangtext and Func_code, then shows
            // Keychangtext in the box.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);

            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);

            }

            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            KeyModel key = (KeyModel)textone_now.Tag;
            CheckBox check = (CheckBox)sender;
            if (key != null)
            {
                if (check.Checked)
                {
                    // Only the three mouse Tags (Mouseleft, Mouseright, Mousemiddle) contain "m"
                    // once lowered; Ctrl, Alt, Windows and Shift do not.
                    if (check.Tag.ToString().ToLower().Contains("m"))
                    {
                        // Mouse buttons are exclusive: checking one removes the other two from
                        // Keychangtext and unchecks them. Removal takes "+code" if present,
                        // otherwise "code+" and then bare "code". Example: "A+Mouseright" with
                        // Left clicked becomes "A", then "A+Mouseleft" below, with Mouse_key 1.
                        if (check.Name == "ckbMouseLeft")
                        {
                            if (ckbMouseMiddle.Checked)
                            {
                                string code = ckbMouseMiddle.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseMiddle.Checked = false;
                            }
                            if (ckbMouseRight.Checked)
                            {
                                string code = ckbMouseRight.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseRight.Checked = false;
                            }
                            // Mouse_key 1, 2 and 4 stand for left, right and middle; setfunkey
                            // uses the same values.
                            key.Mouse_key = 1;
                        }
                        if (check.Name == "ckbMouseRight")
                        {
                            if (ckbMouseMiddle.Checked)
                            {
                                string code = ckbMouseMiddle.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseMiddle.Checked = false;
                            }
                            if (ckbMouseLeft.Checked)
                            {
                                string code = ckbMouseLeft.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseLeft.Checked = false;
                            }
                            key.Mouse_key = 2;
                        }
                        if (check.Name == "ckbMouseMiddle")
                        {

                            if (ckbMouseRight.Checked)
                            {
                                string code = ckbMouseRight.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseRight.Checked = false;
                            }
                            if (ckbMouseLeft.Checked)
                            {
                                string code = ckbMouseLeft.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + code))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + code, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(code + "+", "").Replace(code, "");
                                    }
                                }
                                this.ckbMouseLeft.Checked = false;
                            }
                            key.Mouse_key = 4;
                        }
                    }
                    // The Tag is appended as a new token, e.g. "A" plus Ctrl gives "A+Ctrl"; with
                    // empty text it becomes the only token.
                    if (key.Keychangtext != null && key.Keychangtext != "")
                        key.Keychangtext = key.Keychangtext + "+" + check.Tag.ToString();
                    else
                        key.Keychangtext = check.Tag.ToString();

                    // Func_code gets the Tag unless it already contains it as a substring; the
                    // mouse Tags are added here as well.
                    if (key.Func_code != null && key.Func_code != "")
                    {
                        if (!key.Func_code.Contains(check.Tag.ToString()))
                            key.Func_code = key.Func_code + "+" + check.Tag.ToString();
                    }
                    else
                        key.Func_code = check.Tag.ToString();

                }
                else
                {
                    // Unchecking any mouse box sets Mouse_key back to 0.
                    if (check.Tag.ToString().ToLower().Contains("m"))
                    {
                        key.Mouse_key = 0;
                    }
                    if (key.Keychangtext != null && key.Keychangtext != "")
                    {
                        // Removes the Tag by position: the first of several tokens loses "Tag+"
                        // ("Ctrl+A" becomes "A"), a lone token is removed whole, and a later token
                        // loses "+Tag" ("A+Ctrl" becomes "A"). The first-token test ignores case,
                        // while string.Replace is case-sensitive.
                        string[] strs = key.Keychangtext.Split('+');
                        if (strs.Length > 0)
                        {
                            if (strs[0].ToLower() == check.Tag.ToString().ToLower())//如果按第一个位置的值存在，那么下一次得设置下一个的值为第一位置
                            {
                                if (strs.Length > 1)
                                {
                                    if (strs[1] != "")
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(check.Tag.ToString() + "+", "");
                                    }
                                }
                                else
                                    key.Keychangtext = key.Keychangtext.Replace(check.Tag.ToString(), "");
                            }
                            else
                                key.Keychangtext = key.Keychangtext.Replace("+" + check.Tag.ToString(), "");
                        }
                    }
                    // Func_code is edited separately with ReplaceStr, which applies the same
                    // positional rule to its tokens.
                    string strtest = key.Func_code;
                    string ss = ReplaceStr(strtest, check.Tag.ToString());
                    key.Func_code = ss;

                }
                // The box always shows the model's Keychangtext after a change.
                textone_now.Text = key.Keychangtext;
            }
        }
        /// <summary>
        /// 替换文本值返回新值
        /// </summary>
        /// <param name="text"></param>
        /// <param name="repstr"></param>
        /// <returns></returns>
        public string ReplaceStr(string text, string repstr)
        {
            // Removes repstr and one adjacent '+' from a '+'-joined list. Example: ("Ctrl+Alt",
            // "Alt") gives "Ctrl". Tokens are compared ignoring case. Null or empty text comes
            // back unchanged.
            string strNew = null;
            if (text != null && text != "")
            {
                string[] strs = text.Split('+');//判断Mouse_key1 的值是否存在
                if (strs.Length > 0)
                {

                    if (strs.Length > 1)
                    {
                        // Every matching token triggers a removal by its position: index 0 removes
                        // "repstr+", any later index removes "+repstr". Example: "Alt+Ctrl"
                        // without "Alt" matches at i 0 and gives "Ctrl". Replace removes every
                        // occurrence, while strs still holds the original split.
                        for (int i = 0; i < strs.Length; i++)
                        {
                            if (strs[i].ToLower() == repstr.ToLower())
                            {
                                //如果是第一个按键直接去掉后面有加号的按键，如果不是，则去掉前面有加号的值
                                if (i == 0)
                                {
                                    text = text.Replace(repstr + "+", "");
                                }
                                else
                                {
                                    text = text.Replace("+" + repstr, "");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (text.Contains("+"))
                        {
                            text = text.Replace("+" + repstr, "");
                        }
                        else
                        {
                            // A single token is removed wherever it occurs, so "Alt" without "Alt"
                            // gives an empty string, not null.
                            text = text.Replace(repstr, "");
                        }
                    }
                }
            }
            strNew = text;
            return strNew;
        }
        private void rdodan_Click(object sender, EventArgs e)
        {
            // Runs only when the click leaves rdodan checked; the lookup and Tag checks let it
            // pass silently when no box or key is found.
            if (rdodan.Checked)
            {
                string name = "";
                System.Windows.Forms.TextBox textone_now = null;
                if (DeviceADL.count == 14)
                {
                    name = "txtkey" + keyindex;
                    textone_now = GetTextBoxByName(name);
                }
                else if (DeviceADL.count == 6)
                {
                    name = "txthandle" + keyindex;
                    textone_now = GetTextByName(name);
                }
                else if (DeviceADL.count == 4)
                {
                    name = "txtHK4Key" + keyindex;
                    textone_now = GetTextBoxByPanelHK4(name);

                }

                else if (DeviceADL.count == 3)
                {
                    if (FStype == 1)
                    {
                        textone_now = this.txtFS1_1;
                    }
                    if (FStype == 3)
                    {
                        if (this.keyindex == 1)
                            textone_now = this.txtFS3_1;
                        if (this.keyindex == 2)
                            textone_now = this.txtFS3_2;
                        if (this.keyindex == 3)
                            textone_now = this.txtFS3_3;
                    }
                }
                if (textone_now != null)
                {
                    // Sets single press on the current key's model; the value reaches the device
                    // at the next Set.
                    KeyModel key = (KeyModel)textone_now.Tag;
                    if (key != null)
                    {
                        key.Islongpress = false;
                    }
                }
            }
        }
        /// <summary>
        /// 长按功能设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdochang_Click(object sender, EventArgs e)
        {
            if (rdochang.Checked)
            {
                string name = "";
                System.Windows.Forms.TextBox textone_now = null;
                if (DeviceADL.count == 14)
                {
                    name = "txtkey" + keyindex;
                    textone_now = GetTextBoxByName(name);
                }
                else if (DeviceADL.count == 6)
                {
                    name = "txthandle" + keyindex;
                    textone_now = GetTextByName(name);
                }
                else if (DeviceADL.count == 4)
                {
                    name = "txtHK4Key" + keyindex;
                    textone_now = GetTextBoxByPanelHK4(name);

                }
                else if (DeviceADL.count == 3)
                {
                    if (FStype == 1)
                    {
                        textone_now = this.txtFS1_1;
                    }
                    if (FStype == 3)
                    {
                        if (this.keyindex == 1)
                            textone_now = this.txtFS3_1;
                        if (this.keyindex == 2)
                            textone_now = this.txtFS3_2;
                        if (this.keyindex == 3)
                            textone_now = this.txtFS3_3;
                    }
                }
                if (textone_now != null)
                {
                    KeyModel key = (KeyModel)textone_now.Tag;
                    // Sets long press on the current key's model; unlike rdodan_Click the Tag is
                    // used without a null check.
                    key.Islongpress = true;
                }
            }
        }
        /// <summary>
        /// 检查文本框
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool checkText(KeyModel key)
        {
            // Decides Combin from the model before each write and returns whether the key has
            // something to send; mouse-movement keys (Combin 5) return at once with their mouse
            // values kept.
            if (key.Combin == 5)
                return true;
            // Every mode but 5 loses its mouse move and wheel values here, so only mouse-movement
            // keys send them.
            key.Mouse_x = null;
            key.Mouse_y = null;
            key.Wheel = null;
            // String keys (Combin 4) are accepted whatever Keychangtext holds.
            if (key.Keychangtext == null && key.Combin == 4)
            {
                return true;
            }
            if (key.Keychangtext != null && key.Combin == 4)
            {
                return true;
            }
            if (key.Keychangtext == null)
                key.Keychangtext = "";
            // No '+' in the text: empty text with a mouse button becomes Combin 2, empty text with
            // nothing set returns false; a single token becomes 2 with a mouse button, 1 without
            // Func_code and 3 with it.
            if (key.Keychangtext.IndexOf('+') == -1)
            {
                if (key.Keychangtext == "")
                {
                    if (key.Mouse_key == 0 && key.Mouse_x == null && key.Mouse_y == null && key.Wheel == null)
                    {
                        return false;
                    }
                    else
                    {
                        key.Combin = 2;
                        return true;
                    }
                }
                else
                {
                    if (key.Mouse_x != null || key.Mouse_y != null || key.Wheel != null)
                    {
                        key.Combin = 3;
                        return true;
                    }
                    else
                    {
                        if (key.Combin == 4)
                        {
                            return true;
                        }
                        // Example: "A" alone with no Func_code gives Combin 1; "Ctrl" added by its
                        // check box also has Func_code "Ctrl" and gives 3.
                        if (key.Mouse_key != 0)
                        {
                            key.Combin = 2;
                        }
                        else//只发送普通按键
                        {
                            if (key.Func_code == "" || key.Func_code == null)//按单键
                            {
                                key.Combin = 1;
                            }
                            else
                            {
                                key.Combin = 3;
                            }
                        }
                        return true;
                    }
                }
            }
            else
            {
                // Text with '+' is a combination, e.g. "Ctrl+A" splits into two tokens and is
                // marked Combin 3.
                string[] strs = key.Keychangtext.Split('+');
                if (strs.Length == 1)
                {
                    if ((strs[0] == "" && strs[1] != "") || (strs[0] != "" && strs[1] == ""))
                    {
                        key.Combin = 1;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    key.Combin = 3;
                    return true;
                }
            }
        }
        /// <summary>
        /// 设置功能链
        /// </summary>
        /// <param name="key"></param>
        public void setfunkey(KeyModel key)
        {
            // Rebuilds Func_code from the checked boxes in gbkeys rather than from the text:
            // non-mouse boxes append their Tag, mouse boxes set Mouse_key.
            key.Func_code = null;
            foreach (var item in gbkeys.Controls)
            {
                if (item is CheckBox)
                {
                    CheckBox check = (CheckBox)item;
                    if (check.Checked)
                    {
                        // The split between mouse and other boxes uses each box's displayed Text,
                        // which changes with the language, while the switch below uses the Tag.
                        if (!check.Text.Contains("鼠") && !check.Text.Contains("m"))
                        {
                            // On the first appended Tag Func_code is null or empty; += on a null
                            // string gives just the Tag.
                            if (key.Func_code != null && key.Func_code != "")
                            {
                                key.Func_code = key.Func_code + "+" + check.Tag.ToString();
                            }
                            else
                                key.Func_code += check.Tag.ToString();
                        }
                        else
                        {
                            // Tag values map to Mouse_key as in ckbAlt_Click: mouseleft 1,
                            // mouseright 2, mousemiddle 4; a later checked mouse box overrides an
                            // earlier one.
                            string strcode = check.Tag.ToString();
                            switch (strcode.ToLower())
                            {
                                case "mouseleft":
                                    key.Mouse_key = 1;
                                    break;
                                case "mousemiddle":
                                    key.Mouse_key = 4;
                                    break;
                                case "mouseright":
                                    key.Mouse_key = 2;
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 延时设置登录
        /// </summary>
        /// <param name="Parameter"></param>
        public void RunWork(object Parameter)
        {
            // Resets WaitLoginEvent, blocks the calling thread for 20000 ms, then sets it, which
            // releases one waiter of the AutoResetEvent.
            WaitLoginEvent.Reset();
            // Run on the UI thread, this would freeze the form for the full 20 seconds.
            Thread.Sleep(20000);
            WaitLoginEvent.Set();
            WaitCheckNumber.Reset();
        }

        /// <summary>
        /// 设置按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            KeyModel key = new KeyModel();
            bool isbl = false;
            // With no device the write is skipped and timer1 starts polling for one.
            if (DeviceHandle.ToInt32() != -1)
            {
                // Disabled during the whole write so a second click cannot start another pass; it
                // is enabled again after the result message.
                this.button1.Enabled = false;
                // FlashKeyValue must succeed before any key is written; if it fails no key is
                // written and isbl stays false, so the failure message appears.
                if (DeviceADL.FlashKeyValue())
                {
                    // A 300 ms pause after FlashKeyValue before the first write; it blocks the UI
                    // thread.
                    System.Threading.Thread.Sleep(300);
                    foreach (var item in ArryKeyModel.keylist)
                    {
                        // checkText sets Combin from the current model just before the key is
                        // written.
                        checkText(item);
                        string strkey = item.Func_code;
                        int mouse_key = item.Mouse_key;

                        // Keys are written in keylist order, one WriteKeyValue call each.
                        if (DeviceADL.WriteKeyValue(item))
                        {
                            isbl = true;
                        }
                        else
                        {
                            // The first failed write stops the loop and rereads the device, so the
                            // boxes show what it holds afterwards.
                            isbl = false;
                            LoadKeyData();
                            break;
                        }
                    }
                }
                // Because the loop stops at the first failure, true means every key was written;
                // an empty keylist leaves it false and shows the failure message.
                if (isbl)
                {
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Successfully set!");
                    }
                    else
                    {
                        MessageBox.Show("设置成功!");
                    }
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Set to fail！");
                    }
                    else
                    {
                        MessageBox.Show("设置失败!");
                    }
                }
                button1.Enabled = true;
            }
            else
            {
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Replace(string str)
        {
            // Turns a Keys name from KeyData.ToString() into the short form stored in the boxes,
            // one chained Replace at a time, so earlier rules change what later ones see.
            // Examples: "D1" gives "1", "Return" gives "Enter", and Ctrl+A, whose KeyData text is
            // "A, Control", gives "A,Control" once the space is removed. A null str throws inside
            // the try and the method returns "".
            string text = "";
            try
            {
                //把环境自带的文本替换成我们想要的文本内容。
                text = str.Replace("Capital", "CapsLock").Replace("RWin", "").Replace("LWin", "").Replace("D1", "1").Replace("D2", "2").Replace("D3", "3").Replace("D4", "4").Replace("D5", "5").Replace("D6", "6").Replace("D7", "7").Replace("D8", "8").Replace("D9", "9").Replace("D0", "0").Replace("OemMinus", "-").Replace("Oemplus", "").Replace("Oem5", "\\").Replace("Oemtilde", "`").Replace("OemOpenBrackets", "[").Replace("Oem6", "]").Replace("Oem1", ";").Replace("Oem7", "'").Replace("Oemcomma", ",").Replace("OemPeriod", ".").Replace("OemQuestion", "/").Replace("Menu", "").Replace("ControlKey", "").Replace("ShiftKey", "").Replace("NumPad0", "0").Replace("NumPad1", "1").Replace("NumPad2", "2").Replace("NumPad3", "3").Replace("NumPad4", "4").Replace("NumPad5", "5").Replace("NumPad6", "6").Replace("NumPad7", "7").Replace("NumPad8", "8").Replace("NumPad9", "9").Replace("Decimal", ".").Replace("Return", "Enter").Replace("Add", "+").Replace("Divide", "/").Replace("Multiply", "*").Replace("Subtract", "-").Replace("Next", "PageDown").Replace("_", "").Replace("当前该键是鼠标移动设置", "").Replace("当前该键是鼠标滑轮设置", "").Replace("The", "").Replace("Key", "").Replace("Is", "").Replace("the", "").Replace("Current", "").Replace("Mouse", "").Replace("set", "").Replace("pulley", "").Replace(" ", "").Replace("ShiftKey", "").Replace("Apps", "Application");
            }
            catch
            {
            }
            return text;
        }
        private void txtkey1_KeyUp(object sender, KeyEventArgs e)
        {

            // KeyUp handler for every key box and for the form: in string mode it keeps the
            // bracketed key at the end of the text, otherwise it replaces the last typed key in
            // the '+'-joined Keychangtext.
            TextBox txt = (TextBox)sender;
            string txtname = txt.Name;
            KeyModel key = (KeyModel)txt.Tag;
            if (key == null)
            {
                return;
            }
            // The "[stringfunc]" marker is removed and appended again so it always ends the text,
            // and Keystring is the text without it. Example: stringfunc "Enter" and text
            // "ab[Enter]c" give "abc[Enter]" and Keystring "abc"; with no stringfunc every '+' is
            // removed.
            if (key.Combin == 4)
            {
                txt.Text = txt.Text.Replace(string.IsNullOrEmpty(key.stringfunc) ? "+" : ("[" + key.stringfunc + "]"), "") + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                key.Keystring = txt.Text.Replace(string.IsNullOrEmpty(key.stringfunc) ? "+" : ("[" + key.stringfunc + "]"), "");
            }
            else
            {
                // KeyCode has the modifier bits masked out, and the cast keeps its low byte;
                // KeyConvert turns it into the stored Key_byte.
                byte bytenumber = (byte)e.KeyCode;
                // KeyData includes the modifiers, e.g. "A, Control" for Ctrl+A, which Replace
                // turns into "A,Control".
                string strtextdata = e.KeyData.ToString();
                strtextdata = Replace(strtextdata);
                if (strtextdata == "ShiftKey")
                    return;
                if (strtextdata == "ControlKey")
                    return;
                if (strtextdata == "LWin")
                    return;
                if (strtextdata == "Menu")
                    return;
                // Presses whose name reduces to nothing after Replace, such as a modifier released
                // after the key, leave the assignment unchanged, Key_byte included.
                if (strtextdata == "")
                    return;
                // Key_byte is taken from the raw key code, without the modifiers.
                key.Key_byte = KeyCodeConvertUSBCode.KeyConvert(bytenumber);
                string[] strs = null;
                // A key with no text yet takes the pressed name as both its whole text and its
                // Key_code.
                if (key.Keychangtext == null)
                {
                    key.Keychangtext = strtextdata;
                    key.Key_code = strtextdata;
                    txt.Text = key.Keychangtext;
                    txt.SelectionStart = txt.Text.Length;
                    return;
                }
                else
                {
                    // Key_code holds the last key typed and Keychangtext the whole combination; a
                    // new key replaces the old Key_code token while check-box tokens stay.
                    // Example: "Ctrl+A" with Key_code "A" and B pressed gives "Ctrl+B".
                    strs = key.Keychangtext.Split('+');//判断Mouse_key1 的值是否存在
                    if (strs.Length == 1 && strs[0] == "")
                    {
                        key.Keychangtext = strtextdata;
                        key.Key_code = strtextdata;
                    }
                    else
                    {
                        // Pressing the same key again leaves the text as it is.
                        if (key.Key_code != strtextdata)
                        {
                            if (key.Key_code == null)
                            {
                                if (key.Keychangtext != "")
                                    key.Keychangtext = key.Keychangtext + "+" + strtextdata;
                                else
                                    key.Keychangtext = strtextdata;
                            }
                            else
                            {
                                string strcode = "";
                                if (strs.Length > 0)
                                {
                                    // An empty Key_code makes the new key replace the whole text;
                                    // when Key_code is the first and only token it is swapped,
                                    // e.g. "A" and B pressed gives "B".
                                    if (key.Key_code == "")
                                    {
                                        key.Keychangtext = strtextdata;
                                    }
                                    else if (key.Key_code.ToLower() == strs[0].ToLower())//如果按第一个位置的值存在，那么下一次得设置下一个的值为第一位置
                                    {
                                        if (strs.Length > 1)
                                        {
                                            if (strs[1] != "")
                                            {
                                                strcode = key.Keychangtext.Replace(key.Key_code + "+", "+");
                                            }
                                        }
                                        else
                                        {
                                            if (key.Keychangtext != "")
                                            {
                                                strcode = key.Keychangtext.Replace(key.Key_code, "");
                                            }
                                        }
                                        if (strcode != "")
                                        {
                                            key.Keychangtext = strcode + "+" + strtextdata;
                                        }
                                        else
                                        {
                                            key.Keychangtext = strtextdata;
                                        }
                                    }
                                    else if (strs != null && strs.Length > 1)//如果当有两个按键值也不是原记录的值，那么把按键值对应的放到最后
                                    {
                                        // Key_code is not first and there are several tokens:
                                        // "+Key_code" is removed and the new key is appended at
                                        // the end.
                                        strcode = key.Keychangtext.Replace("+" + key.Key_code, "");
                                        key.Keychangtext = strcode + "+" + strtextdata;
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext + "+" + strtextdata;
                                    }
                                }
                                else
                                {
                                    key.Keychangtext = strtextdata;
                                }
                            }
                            key.Key_code = strtextdata;
                        }
                    }
                    // The result is shown and copied to Keyvalue, which LoadTextBoxData copies
                    // back into Keychangtext at the next bind.
                    txt.Text = key.Keychangtext;
                    key.Keyvalue = txt.Text;
                    txt.SelectionStart = txt.Text.Length;
                }
            }
        }
        /// <summary>
        /// 初始化按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Clears the current key's assignment: text, mouse button, last key, Func_code and the
            // check boxes; Combin, Islongpress and the mouse move values stay.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            KeyModel key = (KeyModel)textone_now.Tag;
            // The box and the model are emptied together so the next keystroke in txtkey1_KeyUp
            // starts a new combination.
            textone_now.Clear();
            key.Keychangtext = "";
            key.Mouse_key = 0;
            key.Key_code = null;
            // String keys also lose their string and their bracketed key.
            if (key.Combin == 4)
            {
                key.Keystring = "";
                key.stringfunc = "";
                txtForstring.Text = "";
            }
            // Func_code is cleared to null while Keychangtext becomes "", and checkText treats
            // both as empty.
            key.Func_code = null;
            ClearCheckBox();
        }
        /// <summary>
        /// 定时器事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Runs every 8000 ms while enabled: reopens the device, which also enables or
                // disables the panels, and on success rereads the version, then the keys, then
                // binds.
                isopen = OpenDevice();
                if (isopen)
                {
                    // The list is emptied before rereading, so only freshly read keys get bound.
                    ArryKeyModel.keylist.Clear();
                    USBHandleKeyBoard_14.ADL.DeviceADL.ReadVs();
                    // iserror is not cleared here; once set, this branch is skipped until
                    // button3_Click clears it.
                    if (!iserror)
                    {
                        this.timer1.Enabled = false;
                        // timer1 is stopped before ReadKey and restarted only when the read
                        // reports a fault.
                        USBHandleKeyBoard_14.ADL.DeviceADL.ReadKey();
                        if (iserror)
                        {
                            if (Properties.Settings.Default.Language)
                            {
                                this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                            }
                            else
                            {
                                if (Properties.Settings.Default.Language == false)
                                {
                                    this.label28.Text = "设备遇到问题，请拔出设备后初始设备键值,才能正常使用。";
                                }
                                else
                                {
                                    this.label28.Text = "The device has encountered a problem, unplug the device after the original equipment key to normal use.";
                                }
                            }
                            this.label28.Visible = true;
                            timer1.Enabled = true;
                            button1.Enabled = false;
                            tabControl1.Enabled = false;
                        }
                        else
                        {
                            button1.Enabled = true;
                            this.label28.Visible = false;
                            tabControl1.Enabled = true;
                            timer1.Enabled = false;
                            DataBindControl();
                        }

                    }
                    else
                    {
                        // With a fault the version is shown and polling stops, except while count
                        // is still -1.
                        lblVersion.Text = DeviceADL.DeviceVs.Replace("\0", "");
                        if (DeviceADL.count != -1)//下一次不会获取到固件版本
                        {
                            timer1.Enabled = false;
                        }
                    }
                }
                else
                {
                    // The device could not be opened: after a fault the unplug notice is written
                    // once, using unplugNoticeCount.
                    if (iserror && unplugNoticeCount == 0)
                    {

                        unplugNoticeCount++;
                        if (Properties.Settings.Default.Language)
                        {
                            this.label28.Text = "Unplug the device, and again into the device and click initialize.";
                        }
                        else
                        {
                            if (Properties.Settings.Default.Language == false)
                            {
                                this.label28.Text = "已经拔出设备，请再次插入设备后点击初始化。";
                            }
                            else
                            {
                                this.label28.Text = "Unplug the device, and again into the device and click initialize.";
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception in a tick is shown in a MessageBox; with timer1 still enabled,
                // each tick that fails shows one.
                MessageBox.Show(ex.Message);
            }
        }
        private void radioButton3_Click(object sender, EventArgs e)
        {
        }
        public void changtext(TextBox x_one, ref string x_on)
        {
            // Keeps x_one's text only when it is an integer in 1..32768 or -32768..-1; anything
            // else, 0 included, empties the box. Examples: "40000" is cleared, "-5" is kept, "abc"
            // makes Convert throw and is cleared. The ref string is neither read nor changed.
            Match m = System.Text.RegularExpressions.Regex.Match(x_one.Text, pattern);//使用Regex进行验证
            if (m.Success)//是正整数
            {
                // The empty string matches the digits pattern and is left as it is.
                if (x_one.Text == "")
                {
                    return;
                }
                // Digits past the int range do not parse and are cleared like any other
                // out-of-range value.
                int x_quan;
                // Digits that do not fit in an int fail TryParse and are cleared like other
                // out-of-range values.
                if (int.TryParse(x_one.Text, out x_quan) && x_quan >= 1 && x_quan <= 32768)
                {

                }
                else
                {
                    x_one.Text = null;
                }
            }
            else//不是正整数
            {
                int x_quan;
                try
                {
                    // Text outside the pattern, such as "-12", " 7" or "+5", goes through
                    // Convert.ToInt32; only results in -32768..-1 stay, so " 7" and "+5" are
                    // cleared.
                    x_quan = Convert.ToInt32(x_one.Text);
                    if (-32768 <= x_quan && x_quan <= -1)
                    {

                    }
                    else
                    {
                        x_one.Text = null;
                    }
                }
                catch (Exception)
                {
                    x_one.Text = null;
                }
            }


        }
        private void txtx_TextChanged(object sender, EventArgs e)
        {

            // Shared TextChanged handler of txtx, txty and txtw; it checks the value and writes it
            // into the current key's Mouse_x, Mouse_y or Wheel according to the sender's Name.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);

            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            // Changes made while a focus handler refills the fields are ignored. The handler clears
            // the flag once it has loaded the new key, and every later change is written into it.
            if (isLoadingKey)
            {
                return;
            }
            KeyModel key = (KeyModel)textone_now.Tag;
            TextBox text = (TextBox)sender;
            // A lone "-" is let through unparsed so a negative number can be typed; the key keeps
            // its previous value until a digit follows.
            if (text.Text == "-")
                return;
            string textstring = " ";
            // changtext may empty the box; that raises this handler again, which stores null
            // before this call continues.
            changtext(text, ref textstring);
            switch (text.Name)
            {
                case "txtx":
                    // After changtext the text is either empty or an integer in range, so
                    // Convert.ToInt32 succeeds here.
                    if (text.Text != null && text.Text != "")
                        key.Mouse_x = Convert.ToInt32(text.Text);
                    else
                        key.Mouse_x = null;
                    break;
                case "txty":
                    if (text.Text != null && text.Text != "")
                        key.Mouse_y = Convert.ToInt32(text.Text);
                    else
                        key.Mouse_y = null;
                    break;
                case "txtw":
                    if (text.Text != null && text.Text != "")
                        key.Wheel = Convert.ToInt32(text.Text);
                    else
                        key.Wheel = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 上一个按键按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void h_back_Click(object sender, EventArgs e)
        {
            // Moves the selection to the previous key, wrapping from 1 to the page's last key: 14,
            // 6, 4 or 3.
            if (DeviceADL.count == 14)
            {
                string name = "";
                string textboxname = "txtkey" + keyindex;
                name = textboxname;
                TextBox text = GetTextBoxByName(name);
                // The old box is whitened here because keyindex already points at the new box when
                // its focus handler runs, so that handler's previous-box lookup finds the new box
                // itself.
                text.BackColor = Color.White;
                // Example: keyindex 1 on the 14-key page becomes 14 and focuses txtkey14; the
                // focus handler then sets keyindex again from its TabIndex.
                if (keyindex == 1)
                {
                    keyindex = 14;
                }
                else
                {
                    keyindex--;
                }
                textboxname = "txtkey" + keyindex;
                TextBox textone = GetTextBoxByName(textboxname);
                textone.Focus();
            }
            else if (DeviceADL.count == 6)
            {
                string name = "";
                string textboxname = "txthandle" + keyindex;
                name = textboxname;
                TextBox text = GetTextByName(name);
                text.BackColor = Color.White;
                if (keyindex == 1)
                {
                    keyindex = 6;
                }
                else
                {
                    keyindex--;
                }
                textboxname = "txthandle" + keyindex;
                TextBox textone = GetTextByName(textboxname);

                textone.Focus();
            }
            else if (DeviceADL.count == 4)
            {
                string textboxname = "txtHK4Key" + keyindex;
                TextBox text = GetTextBoxByPanelHK4(textboxname);
                text.BackColor = Color.White;
                if (keyindex == 1)
                {
                    keyindex = 4;
                }
                else
                {
                    keyindex--;
                }
                textboxname = "txtHK4Key" + keyindex;
                TextBox textone = GetTextBoxByPanelHK4(textboxname);
                textone.Focus();

            }
            else if (DeviceADL.count == 3)
            {
                // The FS1 page has one box, so back and next only focus txtFS1_1 again.
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        this.txtFS3_1.BackColor = Color.White;
                    if (this.keyindex == 2)
                        this.txtFS3_2.BackColor = Color.White;
                    if (this.keyindex == 3)

                        this.txtFS3_3.BackColor = Color.White;
                    if (keyindex == 1)
                    {
                        keyindex = 3;
                    }
                    else
                    {
                        keyindex--;
                    }
                    if (keyindex == 1)
                        this.txtFS3_1.Focus();
                    if (keyindex == 2)

                        this.txtFS3_2.Focus();
                    if (keyindex == 3)

                        this.txtFS3_3.Focus();
                }
            }
        }
        /// <summary>
        /// 下一个按键按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void h_next_Click(object sender, EventArgs e)
        {
            // Moves to the next key, wrapping from the page's last key back to 1, e.g. txtkey14
            // goes to txtkey1; the old box is whitened first for the same reason as in
            // h_back_Click.
            if (DeviceADL.count == 14)
            {
                string textboxname = "txtkey" + keyindex;
                string name = textboxname;
                TextBox text = GetTextBoxByName(name);
                text.BackColor = Color.White;
                if (keyindex == 14)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                textboxname = "txtkey" + keyindex;
                TextBox textone = GetTextBoxByName(textboxname);
                textone.Focus();
            }
            else if (DeviceADL.count == 6)
            {
                string name = "";
                string textboxname = "txthandle" + keyindex;
                name = textboxname;
                TextBox text = GetTextByName(name);
                text.BackColor = Color.White;
                if (keyindex == 6)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                textboxname = "txthandle" + keyindex;
                TextBox textone = GetTextByName(textboxname);

                textone.Focus();
            }
            else if (DeviceADL.count == 4)
            {
                string textboxname = "txtHK4Key" + keyindex;
                TextBox text = GetTextBoxByPanelHK4(textboxname);
                text.BackColor = Color.White;
                if (keyindex == 4)
                {
                    keyindex = 1;
                }
                else
                {
                    keyindex++;
                }
                textboxname = "txtHK4Key" + keyindex;
                TextBox textone = GetTextBoxByPanelHK4(textboxname);
                textone.Focus();

            }

            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        this.txtFS3_1.BackColor = Color.White;
                    if (this.keyindex == 2)
                        this.txtFS3_2.BackColor = Color.White;
                    if (this.keyindex == 3)

                        this.txtFS3_3.BackColor = Color.White;
                    if (keyindex == 3)
                    {
                        keyindex = 1;
                    }
                    else
                    {
                        keyindex++;
                    }
                    if (keyindex == 1)
                        this.txtFS3_1.Focus();
                    if (keyindex == 2)

                        this.txtFS3_2.Focus();
                    if (keyindex == 3)

                        this.txtFS3_3.Focus();
                }
            }
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string ChangLanguage(ref string str)
        {
            // Converts only the four device-state texts to the language in the current setting;
            // any other string is returned unchanged. Callers run it after saving the new setting,
            // so it converts to the newly chosen language.
            switch (str)
            {
                case "找到设备":
                    if (Properties.Settings.Default.Language)
                    {
                        str = "Find Device";
                    }
                    break;
                case "未找到设备":
                    if (Properties.Settings.Default.Language)
                    {
                        str = "No Find Device";
                    }
                    break;
                case "Find Device":
                    if (!Properties.Settings.Default.Language)
                    {
                        str = "找到设备";
                    }
                    break;
                case "No Find Device":
                    if (!Properties.Settings.Default.Language)
                    {
                        str = "未找到设备";
                    }
                    break;
                default:
                    break;
            }
            return str;
        }
        /// <summary>
        /// 切换中文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Chinese_Click(object sender, EventArgs e)
        {
            // The three status labels are read before SetLang and written back after it, so
            // runtime texts such as the version survive the language change.
            string strlbldv = lbldevicestate.Text;
            string strlblVserion = lblVersion.Text;
            string strlblsys = lblsys.Text;
            // The new language is saved to the user settings right away, so MainForm_Load uses it
            // at the next start.
            USBHandleKeyBoard.SetLanguage.SetLang("zh-CHS", this, typeof(MainForm));
            USBHandleKeyBoard_14.Properties.Settings.Default.Language = false;
            USBHandleKeyBoard_14.Properties.Settings.Default.Save();

            ChangLanguage(ref strlbldv);
            lbldevicestate.Text = strlbldv;
            lblVersion.Text = strlblVserion;
            lblsys.Text = strlblsys;
            // Refreshes the saved prompt so textBox1_Leave restores it in the new language.
            this.promptText = textBox1.Text;
            // In string mode the bracket hint is set again in the new language.
            if (this.radioButton2.Checked)
            {
                this.txtForstring.Enabled = true;
                this.label16.Text = Properties.Settings.Default.Language == true ? "Inside square brackets is the function key" : "字符串中方括号里面的是按键";
                this.label16.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 切换成英语
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void English_Click(object sender, EventArgs e)
        {
            string strlbldv = lbldevicestate.Text;

            string strlblVserion = lblVersion.Text;
            string strlblsys = lblsys.Text;
            USBHandleKeyBoard.SetLanguage.SetLang("en-US", this, typeof(MainForm));
            USBHandleKeyBoard_14.Properties.Settings.Default.Language = true;
            USBHandleKeyBoard_14.Properties.Settings.Default.Save();
            ChangLanguage(ref strlbldv);
            lbldevicestate.Text = strlbldv;
            lblVersion.Text = strlblVserion;
            lblsys.Text = strlblsys;
            this.promptText = textBox1.Text;
            if (this.radioButton2.Checked)
            {
                this.txtForstring.Enabled = true;
                this.label16.Text = Properties.Settings.Default.Language == true ? "Inside square brackets is the function key" : "字符串中方括号里面的是按键";
                this.label16.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 打开虚拟键盘程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void osk_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath = "";

                // Starts osk.exe from the application folder, unlike StartSystemKey, which uses
                // the system32 path.
                strPath = Application.StartupPath + "\\osk.exe";

                ProcessStartInfo startInfo = new ProcessStartInfo(strPath);

                Process process = new Process();
                process.StartInfo = startInfo;
                // Close only releases this Process object; the started program keeps running.
                process.Start();
                process.Close();
            }
            catch
            {
                MessageBox.Show("Error!");
            }


        }
        /// <summary>
        /// 帮助窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void help_Click(object sender, EventArgs e)
        {

            // A new help window opens, not modal, on every click.
            USBHandleKeyBoard.help a = new USBHandleKeyBoard.help();
            a.Show();

        }
        private void CheckForUpdates(object sender, EventArgs e)
        {
            // When PubMethod.HasUpdate reports an update and the user answers Yes, AutoUpdate.exe
            // is started and the process exits at once; if that file is missing nothing happens.
            if (PubMethod.HasUpdate())
            {
                if (MessageBox.Show(Properties.Settings.Default.Language ? "Whether to summon download new update, click ok after exit Update automatically!" 
                    : "是否召唤下载新的更新，点击确定退出后自动更新软件!", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Environment.Exit below ends the process without the normal form close.
                    if (File.Exists(Application.StartupPath + @"\AutoUpdate\AutoUpdate.exe"))
                    {
                        Process.Start(Application.StartupPath + @"\AutoUpdate\AutoUpdate.exe");
                        Environment.Exit(0);
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Settings.Default.Language ? "The currently downloaded version is up to date!" : "当前下载的版本已是最新!", "");
            }
        }

        /// <summary>
        /// 初始化设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Replaces the keys with defaults and writes them to the device; count -1 stops with a
            // message before anything changes.
            int count = DeviceADL.count;
            if (count == -1)
            {
                if (Properties.Settings.Default.Language)
                {
                    MessageBox.Show("No equipment or equipment have problems,\n please unplug the device after the initial equipment key,\n to normal use.");
                }
                else
                {
                    MessageBox.Show("没有设备或设备遇到问题，\n请拔出设备后初始设备键值,\n才能正常使用。");
                }
                return;
            }
            // The old keys are dropped before the defaults are built, even if the write below
            // fails.
            ArryKeyModel.keylist.Clear();
            // Defaults come from this table in order: key 1 gets 'a', key 7 'g', key 8 '1' and key
            // 14 '7'; count must lie in 0..14 to stay inside the table.
            char[] ss = new char[] { 'a', 'b', 'c', 'd', 'e', 'f', 'g', '1', '2', '3', '4', '5', '6', '7', };
            for (int i = 0; i < count; i++)
            {
                // Each default is a single key (Combin 1) whose Key_byte comes from
                // KeyCodeConvertUSBCode.RetrunByte for that character; KeyNumber counts from 1.
                byte b = KeyCodeConvertUSBCode.RetrunByte(ss[i]);
                KeyModel key = new KeyModel();
                key.Key_byte = b;
                key.Combin = 1;
                key.Key_code = ss[i].ToString();
                key.Keychangtext = ss[i].ToString();
                key.KeyNumber = i + 1;
                key.Keyvalue = ss[i].ToString();
                key.Islongpress = false;
                ArryKeyModel.keylist.Add(key);
            }
            bool isbl = false;
            if (DeviceHandle.ToInt32() != -1)
            {
                button3.Enabled = false;
                // Same sequence as Set: FlashKeyValue, a 300 ms pause, then one WriteKeyValue per
                // key, without checkText, because the defaults already have Combin 1.
                if (DeviceADL.FlashKeyValue())
                {
                    System.Threading.Thread.Sleep(300);
                    foreach (var item in ArryKeyModel.keylist)
                    {
                        string strkey = item.Func_code;
                        int mouse_key = item.Mouse_key;
                        // As with Set, the first failed write stops the loop and the failure is
                        // reported: the device holds only part of the defaults.
                        if (DeviceADL.WriteKeyValue(item))
                        {
                            isbl = true;
                        }
                        else
                        {
                            isbl = false;
                            break;
                        }
                    }
                }
                if (isbl)
                {
                    // iserror is cleared before rereading, so the rebind and the hidden warning
                    // depend only on this read.
                    iserror = false;
                    DeviceADL.ReadVs();
                    DeviceADL.ReadKey();

                    //绑定控件显示
                    DataBindControl();
                    if (!iserror)
                    {
                        this.label28.Visible = false;
                    }
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Initialization is successful!");
                    }
                    else
                    {
                        MessageBox.Show("初始化成功!");
                    }
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Failed to initialize！");
                    }
                    else
                    {
                        MessageBox.Show("初始化失败!");
                    }
                }
                button3.Enabled = true;
            }
            else
            {
                timer1.Enabled = true;
            }
        }
        /// <summary>
        /// 定时检查设备是否插入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer2_Tick(object sender, EventArgs e)
        {

            // Every 5000 ms while timer1 is stopped, reopens the device as a presence check; a
            // failed open updates the state label, disables the panels and starts timer1 polling.
            if (!timer1.Enabled)
            {
                if (!OpenDevice())
                {

                    timer1.Enabled = true;
                }
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 声音开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            // Finds the current key box by the same count and keyindex lookup as the other
            // editors.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + keyindex;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + keyindex;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + keyindex;
                textone_now = GetTextBoxByPanelHK4(name);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            KeyModel key = (KeyModel)textone_now.Tag;
            if (key == null)
            {
                return;
            }
            // Checking sets mouse-movement mode (Combin 5); unchecking leaves Combin as it is.
            if (checkBox1.Checked)
            {
                key.Combin = 5;
            }
        }
        /// <summary>
        /// 获取按键
        /// </summary>
        /// <returns></returns>
        public KeyModel GetKeyByIndex(int index)
        {
            // Returns the KeyModel behind the box numbered index on the current page.
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + index;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + index;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + index;
                textone_now = GetTextBoxByPanelHK4(name);

            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    // For the FS3 page the box comes from keyindex, not from index; every caller
                    // in this file passes keyindex, so both agree.
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            // Null when the index has no box on this page, as after a switch from a larger device.
            KeyModel key = textone_now == null ? null : (KeyModel)textone_now.Tag;
            return key;
        }
        /// <summary>
        /// Same lookup as GetKeyByIndex but returns the box itself, or null when no box matches.
        /// </summary>
        public TextBox GetTextBoxByIndex(int index)
        {
            string name = "";
            System.Windows.Forms.TextBox textone_now = null;
            if (DeviceADL.count == 14)
            {
                name = "txtkey" + index;
                textone_now = GetTextBoxByName(name);
            }
            else if (DeviceADL.count == 6)
            {
                name = "txthandle" + index;
                textone_now = GetTextByName(name);
            }
            else if (DeviceADL.count == 4)
            {
                name = "txtHK4Key" + index;
                textone_now = GetTextBoxByPanelHK4(name);

            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = this.txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (this.keyindex == 1)
                        textone_now = this.txtFS3_1;
                    if (this.keyindex == 2)
                        textone_now = this.txtFS3_2;
                    if (this.keyindex == 3)
                        textone_now = this.txtFS3_3;
                }
            }
            return textone_now;
        }
        private void radioButton3_Click_1(object sender, EventArgs e)
        {
            // Click handler of the three mode buttons, also called by
            // tabControl1_SelectedIndexChanged with a null e: radioButton1 is key mode,
            // radioButton2 string mode and radioButton3 mouse-movement mode.
            KeyModel key = GetKeyByIndex(keyindex);
            RadioButton check = sender as RadioButton;
            // No key yet when the page changes to a new device's page, before its keys are loaded.
            if (key == null)
            {
                return;
            }

            if (check.Checked)
            {
                // Combin becomes 5 first; radioButton2 then sets 4 and radioButton1 sets 0, so the
                // final values are 5 for mouse movement, 4 for string and 0 for keys.
                key.Combin = 5;//默认 设置成鼠标模式
                if (check.Name == "radioButton3")
                {

                    // Mouse movement: the key box becomes read-only, Silver and empty, and only
                    // gbMouseMove stays editable.
                    txtForstring.Enabled = false;
                    ClearCheckBox();
                    gbkeys.Enabled = false;
                    gbMouseMove.Enabled = true;
                    mode1.Enabled = false;
                    TextBox text = GetTextBoxByIndex(keyindex);
                    text.ReadOnly = true;
                    text.BackColor = Color.Silver;
                    text.Text = key.Keystring;
                    text.Text = "";
                    txtForstring.Text = "";
                }
                // String mode: the box becomes editable again and shows the string with its
                // bracketed key, e.g. "abc[Enter]"; the mouse fields are emptied, which also nulls
                // the key's mouse values.
                if (check.Name == "radioButton2")
                {
                    txtForstring.Enabled = true;
                    gbMouseMove.Enabled = false;
                    gbkeys.Enabled = false;
                    ClearCheckBox();
                    ClearMouserText();
                    TextBox text = GetTextBoxByIndex(keyindex);
                    text.ReadOnly = false;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
                    key.Combin = 4;
                    Changpl(false);
                    text.MaxLength = 62;
                    txtForstring.Text = key.stringfunc;
                    text.BackColor = Color.SkyBlue;
                }
                if (check.Name == "radioButton1")
                {
                    txtForstring.Enabled = false;
                    // tabPage1 and tabPage2 are indexes 0 and 1; only there the mouse fields stay
                    // open in key mode, because radioButton3 is disabled on those pages.
                    if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1)
                    {
                        gbMouseMove.Enabled = true;
                    }
                    else
                    {
                        gbMouseMove.Enabled = false;
                    }
                    gbkeys.Enabled = true;
                    mode1.Enabled = true;
                    key.Combin = 0;
                    TextBox text = GetTextBoxByIndex(keyindex);
                    text.ReadOnly = false;
                    // Key mode shows Keychangtext; checkText replaces Combin 0 with 1, 2 or 3
                    // before the key is written.
                    text.Text = key.Keychangtext;
                    text.BackColor = Color.LightGreen;
                    txtForstring.Text = "";
                }
            }
        }
        /// <summary>
        /// keyUpCount counts KeyUp events and keyDownCount counts KeyDown events in textBox1. Both
        /// return to 0 when a combination completes or the counts drift apart.
        /// </summary>
        int keyUpCount = 0;
        int keyDownCount = 0;
        /// <summary>
        /// Hidden key-combination reader. keyUpCount counts KeyUp and keyDownCount counts KeyDown, so
        /// the combination counts as finished when every pressed key has been released
        /// (keyDownCount == keyUpCount).
        /// </summary>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Each KeyUp appends KeyData's text to keyNames; a combination counts as finished when
            // releases have caught up with presses.
            keyUpCount++;
            // KeyData 获取某个值( Keys 枚举值)，该值指定与 Keydown 或 KeyPress 事件的此实例中的键关联的键代码连同修饰符。
            if (keyNames == "")
            {
                keyNames += e.KeyData.ToString();
            }
            else
            {
                keyNames = keyNames + "+" + e.KeyData.ToString();
            }
            // Example: pressing and releasing A gives one KeyDown and one KeyUp, so "A" is shown
            // at once.
            if (keyDownCount == keyUpCount)
            {
                // Commas become '+', Menu becomes Alt, LWin becomes Windows and ControlKey becomes
                // Ctrl, then every "Key" is removed, so "ShiftKey" becomes "Shift".
                string strout = keyNames.Replace(",", "+").Replace("Menu", "Alt").Replace("LWin", "Windows").Replace("ControlKey", "Ctrl").Replace("Key", "");
                richTextBox1.Text = strout;
                keyUpCount = 0;
                keyDownCount = 0;
                keyNames = "";
                textBox1.Text = "";

            }
            // Holding a key repeats KeyDown, so the counts drift; a gap of 4 or more, or more
            // releases than presses, resets both counts while keyNames is kept.
            if (keyDownCount - keyUpCount >= 4 || keyDownCount - keyUpCount <= -1)
            {
                keyUpCount = 0;
                keyDownCount = 0;
            }


        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown counts each press, including auto-repeats of a held key.
            keyDownCount++;
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            // Clicking empties the prompt so a combination can be entered.
            this.textBox1.Text = "";
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Leaving the box puts back the prompt saved in promptText.
            this.textBox1.Text = this.promptText;
        }

        private void txtForstring_KeyUp(object sender, KeyEventArgs e)
        {
            // Sets the bracketed key of a string key: the pressed key's name, through Replace,
            // replaces the old "[stringfunc]" at the end of the key box. Example: "abc[Enter]" and
            // Tab pressed give "abc[Tab]".
            txtForstring.Text = Replace(e.KeyCode.ToString());
            KeyModel key = GetKeyByIndex(keyindex);
            TextBox text = GetTextBoxByIndex(keyindex);

            // The old marker is removed first; with no stringfunc every '+' in the box is removed
            // instead.
            text.Text = text.Text.Replace(string.IsNullOrEmpty(key.stringfunc) ? "+" : ("[" + key.stringfunc + "]"), "");
            // stringfunccode stores KeyConvert of the key value, the code form of the bracketed
            // key.
            key.stringfunccode = KeyCodeConvertUSBCode.KeyConvert(Convert.ToByte(e.KeyValue));
            key.stringfunc = txtForstring.Text;

            text.Text = text.Text + (string.IsNullOrEmpty(key.stringfunc) ? "" : ("[" + key.stringfunc + "]"));
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckedChanged of all three mode buttons; it reads radioButton2 whatever
            // the sender, so unchecking radioButton2 also disables txtForstring and empties
            // label16.
            if (radioButton2.Checked)
            {
                txtForstring.Enabled = true;
                label16.Text = Properties.Settings.Default.Language == true ? "Inside square brackets is the function key" : "字符串中方括号里面的是按键";
                label16.ForeColor = Color.Red;
            }
            else
            {
                txtForstring.Enabled = false;
                label16.Text = "";
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Removes the bracketed key from the current string key: the "[stringfunc]" suffix
            // leaves the box, stringfunc and stringfunccode are cleared, and Keystring stays.
            KeyModel key = GetKeyByIndex(keyindex);
            TextBox text = GetTextBoxByIndex(keyindex);
            text.Text = text.Text.Replace(string.IsNullOrEmpty(key.stringfunc) ? "+" : ("[" + key.stringfunc + "]"), "");
            key.stringfunccode = 0;
            key.stringfunc = null;
            txtForstring.Text = "";
        }

        private void gbkeyset_Enter(object sender, EventArgs e)
        {

        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tabPage1 and tabPage2 (indexes 0 and 1) do not offer radioButton3; if it was
            // checked, radioButton1 is checked instead.
            if (this.tabControl1.SelectedIndex == 0 || this.tabControl1.SelectedIndex == 1)
            {
                radioButton3.Enabled = false;
                if (radioButton3.Checked)
                {
                    radioButton1.Checked = true;
                }
            }
            else
            {
                radioButton3.Enabled = true;
            }
            // The checked mode is applied again to the current key through radioButton3_Click_1,
            // which rewrites its Combin (5, 4 or 0) and the box's look; before the page's Tags are
            // bound that call finds no key and returns.
            if (radioButton1.Checked)
            {
                this.radioButton3_Click_1(this.radioButton1, null);
            }
            else if (radioButton2.Checked)
            {
                this.radioButton3_Click_1(this.radioButton2, null);
            }
            else if (radioButton3.Checked)
            {
                this.radioButton3_Click_1(this.radioButton3, null);
            }
        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void txtFS1_1_TextChanged(object sender, EventArgs e)
        {

        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns timer1 and timer2, then the form itself.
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
        /// Builds the layout and wiring: every key box's KeyUp goes to txtkey1_KeyUp, while
        /// GotFocus is attached later in SetFocusEvent; the seven gbkeys check boxes share
        /// ckbAlt_Click, txtx, txty and txtw share txtx_TextChanged, and the order of tabControl1's
        /// pages fixes the SelectedIndex values DataBindControl uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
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
            this.update = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.gbMouseMove.SuspendLayout();
            this.mode1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.gbkeys.SuspendLayout();
            this.plkeyandsys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.update)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panelHK4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.plkeyvalue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // gbkeyset
            // 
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
            resources.ApplyResources(this.gbkeyset, "gbkeyset");
            this.gbkeyset.Name = "gbkeyset";
            this.gbkeyset.TabStop = false;
            this.gbkeyset.Enter += new System.EventHandler(this.gbkeyset_Enter);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtForstring
            // 
            resources.ApplyResources(this.txtForstring, "txtForstring");
            this.txtForstring.Name = "txtForstring";
            this.txtForstring.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtForstring_KeyUp);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.SkyBlue;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton2.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            this.radioButton1.Click += new System.EventHandler(this.radioButton3_Click_1);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // gbMouseMove
            // 
            this.gbMouseMove.Controls.Add(this.txtx);
            this.gbMouseMove.Controls.Add(this.txtw);
            this.gbMouseMove.Controls.Add(this.txty);
            this.gbMouseMove.Controls.Add(this.label64);
            this.gbMouseMove.Controls.Add(this.label65);
            this.gbMouseMove.Controls.Add(this.label66);
            resources.ApplyResources(this.gbMouseMove, "gbMouseMove");
            this.gbMouseMove.Name = "gbMouseMove";
            this.gbMouseMove.TabStop = false;
            // 
            // txtx
            // 
            this.txtx.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.txtx, "txtx");
            this.txtx.Name = "txtx";
            this.txtx.Tag = "1";
            this.txtx.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // txtw
            // 
            this.txtw.BackColor = System.Drawing.Color.SpringGreen;
            resources.ApplyResources(this.txtw, "txtw");
            this.txtw.Name = "txtw";
            this.txtw.Tag = "3";
            this.txtw.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // txty
            // 
            this.txty.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.txty, "txty");
            this.txty.Name = "txty";
            this.txty.Tag = "2";
            this.txty.TextChanged += new System.EventHandler(this.txtx_TextChanged);
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // mode1
            // 
            this.mode1.Controls.Add(this.rdochang);
            this.mode1.Controls.Add(this.rdodan);
            resources.ApplyResources(this.mode1, "mode1");
            this.mode1.Name = "mode1";
            this.mode1.TabStop = false;
            // 
            // rdochang
            // 
            resources.ApplyResources(this.rdochang, "rdochang");
            this.rdochang.Name = "rdochang";
            this.rdochang.TabStop = true;
            this.rdochang.UseVisualStyleBackColor = true;
            this.rdochang.Click += new System.EventHandler(this.rdochang_Click);
            // 
            // rdodan
            // 
            resources.ApplyResources(this.rdodan, "rdodan");
            this.rdodan.Checked = true;
            this.rdodan.Name = "rdodan";
            this.rdodan.TabStop = true;
            this.rdodan.UseVisualStyleBackColor = true;
            this.rdodan.Click += new System.EventHandler(this.rdodan_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.LightGreen;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // ckbstring
            // 
            resources.ApplyResources(this.ckbstring, "ckbstring");
            this.ckbstring.Name = "ckbstring";
            this.ckbstring.UseVisualStyleBackColor = true;
            this.ckbstring.CheckedChanged += new System.EventHandler(this.ckbstring_CheckedChanged);
            this.ckbstring.Click += new System.EventHandler(this.ckbstring_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.SkyBlue;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // ckbKeyandMouse
            // 
            resources.ApplyResources(this.ckbKeyandMouse, "ckbKeyandMouse");
            this.ckbKeyandMouse.Name = "ckbKeyandMouse";
            this.ckbKeyandMouse.UseVisualStyleBackColor = true;
            this.ckbKeyandMouse.CheckedChanged += new System.EventHandler(this.ckbKeyandMouse_CheckedChanged);
            this.ckbKeyandMouse.Click += new System.EventHandler(this.ckbKeyandMouse_Click);
            // 
            // gbkeys
            // 
            this.gbkeys.Controls.Add(this.ckbCtrl);
            this.gbkeys.Controls.Add(this.ckbMouseMiddle);
            this.gbkeys.Controls.Add(this.ckbMouseRight);
            this.gbkeys.Controls.Add(this.ckbAlt);
            this.gbkeys.Controls.Add(this.ckbWindows);
            this.gbkeys.Controls.Add(this.ckbShift);
            this.gbkeys.Controls.Add(this.ckbMouseLeft);
            resources.ApplyResources(this.gbkeys, "gbkeys");
            this.gbkeys.Name = "gbkeys";
            this.gbkeys.TabStop = false;
            // 
            // ckbCtrl
            // 
            resources.ApplyResources(this.ckbCtrl, "ckbCtrl");
            this.ckbCtrl.Name = "ckbCtrl";
            this.ckbCtrl.Tag = "Ctrl";
            this.ckbCtrl.UseVisualStyleBackColor = true;
            this.ckbCtrl.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseMiddle
            // 
            resources.ApplyResources(this.ckbMouseMiddle, "ckbMouseMiddle");
            this.ckbMouseMiddle.Name = "ckbMouseMiddle";
            this.ckbMouseMiddle.Tag = "Mousemiddle";
            this.ckbMouseMiddle.UseVisualStyleBackColor = true;
            this.ckbMouseMiddle.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseRight
            // 
            resources.ApplyResources(this.ckbMouseRight, "ckbMouseRight");
            this.ckbMouseRight.Name = "ckbMouseRight";
            this.ckbMouseRight.Tag = "Mouseright";
            this.ckbMouseRight.UseVisualStyleBackColor = true;
            this.ckbMouseRight.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbAlt
            // 
            resources.ApplyResources(this.ckbAlt, "ckbAlt");
            this.ckbAlt.Name = "ckbAlt";
            this.ckbAlt.Tag = "Alt";
            this.ckbAlt.UseVisualStyleBackColor = true;
            this.ckbAlt.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbWindows
            // 
            resources.ApplyResources(this.ckbWindows, "ckbWindows");
            this.ckbWindows.Name = "ckbWindows";
            this.ckbWindows.Tag = "Windows";
            this.ckbWindows.UseVisualStyleBackColor = true;
            this.ckbWindows.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbShift
            // 
            resources.ApplyResources(this.ckbShift, "ckbShift");
            this.ckbShift.Name = "ckbShift";
            this.ckbShift.Tag = "Shift";
            this.ckbShift.UseVisualStyleBackColor = true;
            this.ckbShift.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // ckbMouseLeft
            // 
            resources.ApplyResources(this.ckbMouseLeft, "ckbMouseLeft");
            this.ckbMouseLeft.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbMouseLeft.Name = "ckbMouseLeft";
            this.ckbMouseLeft.Tag = "Mouseleft";
            this.ckbMouseLeft.UseVisualStyleBackColor = true;
            this.ckbMouseLeft.Click += new System.EventHandler(this.ckbAlt_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // plkeyandsys
            // 
            this.plkeyandsys.Controls.Add(this.button3);
            this.plkeyandsys.Controls.Add(this.h_next);
            this.plkeyandsys.Controls.Add(this.h_back);
            this.plkeyandsys.Controls.Add(this.button1);
            this.plkeyandsys.Controls.Add(this.help);
            this.plkeyandsys.Controls.Add(this.osk);
            this.plkeyandsys.Controls.Add(this.update);
            resources.ApplyResources(this.plkeyandsys, "plkeyandsys");
            this.plkeyandsys.Name = "plkeyandsys";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // h_next
            // 
            resources.ApplyResources(this.h_next, "h_next");
            this.h_next.Name = "h_next";
            this.h_next.UseVisualStyleBackColor = true;
            this.h_next.Click += new System.EventHandler(this.h_next_Click);
            // 
            // h_back
            // 
            resources.ApplyResources(this.h_back, "h_back");
            this.h_back.Name = "h_back";
            this.h_back.UseVisualStyleBackColor = true;
            this.h_back.Click += new System.EventHandler(this.h_back_Click);
            // 
            // help
            // 
            resources.ApplyResources(this.help, "help");
            this.help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.help.Name = "help";
            this.help.TabStop = false;
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // osk
            // 
            resources.ApplyResources(this.osk, "osk");
            this.osk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.osk.Name = "osk";
            this.osk.TabStop = false;
            this.osk.Click += new System.EventHandler(this.osk_Click);
            // 
            // update
            // 
            resources.ApplyResources(this.update, "update");
            this.update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.update.Name = "update";
            this.update.TabStop = false;
            this.update.Click += new System.EventHandler(this.CheckForUpdates);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.Chinese);
            this.panel3.Controls.Add(this.English);
            this.panel3.Controls.Add(this.lblsys);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.lblVersion);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.lbldevicestate);
            this.panel3.Controls.Add(this.label18);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Name = "label28";
            // 
            // Chinese
            // 
            resources.ApplyResources(this.Chinese, "Chinese");
            this.Chinese.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chinese.Name = "Chinese";
            this.Chinese.UseVisualStyleBackColor = true;
            this.Chinese.Click += new System.EventHandler(this.Chinese_Click);
            // 
            // English
            // 
            this.English.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.English, "English");
            this.English.Name = "English";
            this.English.UseVisualStyleBackColor = true;
            this.English.Click += new System.EventHandler(this.English_Click);
            // 
            // lblsys
            // 
            resources.ApplyResources(this.lblsys, "lblsys");
            this.lblsys.Name = "lblsys";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.Name = "lblVersion";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // lbldevicestate
            // 
            resources.ApplyResources(this.lbldevicestate, "lbldevicestate");
            this.lbldevicestate.ForeColor = System.Drawing.Color.Red;
            this.lbldevicestate.Name = "lbldevicestate";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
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
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Controls.Add(this.textBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.txtFS1_1);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // txtFS1_1
            // 
            this.txtFS1_1.AcceptsTab = true;
            resources.ApplyResources(this.txtFS1_1, "txtFS1_1");
            this.txtFS1_1.Name = "txtFS1_1";
            this.txtFS1_1.TextChanged += new System.EventHandler(this.txtFS1_1_TextChanged);
            this.txtFS1_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.txtFS3_3);
            this.tabPage2.Controls.Add(this.txtFS3_2);
            this.tabPage2.Controls.Add(this.txtFS3_1);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtFS3_3
            // 
            this.txtFS3_3.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_3, "txtFS3_3");
            this.txtFS3_3.Name = "txtFS3_3";
            this.txtFS3_3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // txtFS3_2
            // 
            this.txtFS3_2.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_2, "txtFS3_2");
            this.txtFS3_2.Name = "txtFS3_2";
            this.txtFS3_2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // txtFS3_1
            // 
            this.txtFS3_1.AcceptsTab = true;
            resources.ApplyResources(this.txtFS3_1, "txtFS3_1");
            this.txtFS3_1.Name = "txtFS3_1";
            this.txtFS3_1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.panelHK4);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelHK4
            // 
            this.panelHK4.Controls.Add(this.pictureBox9);
            this.panelHK4.Controls.Add(this.label29);
            this.panelHK4.Controls.Add(this.txtHK4Key4);
            this.panelHK4.Controls.Add(this.label30);
            this.panelHK4.Controls.Add(this.txtHK4Key3);
            this.panelHK4.Controls.Add(this.label31);
            this.panelHK4.Controls.Add(this.txtHK4Key2);
            this.panelHK4.Controls.Add(this.label32);
            this.panelHK4.Controls.Add(this.txtHK4Key1);
            resources.ApplyResources(this.panelHK4, "panelHK4");
            this.panelHK4.Name = "panelHK4";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // txtHK4Key4
            // 
            resources.ApplyResources(this.txtHK4Key4, "txtHK4Key4");
            this.txtHK4Key4.Name = "txtHK4Key4";
            this.txtHK4Key4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // txtHK4Key3
            // 
            resources.ApplyResources(this.txtHK4Key3, "txtHK4Key3");
            this.txtHK4Key3.Name = "txtHK4Key3";
            this.txtHK4Key3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // txtHK4Key2
            // 
            resources.ApplyResources(this.txtHK4Key2, "txtHK4Key2");
            this.txtHK4Key2.Name = "txtHK4Key2";
            this.txtHK4Key2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // txtHK4Key1
            // 
            resources.ApplyResources(this.txtHK4Key1, "txtHK4Key1");
            this.txtHK4Key1.Name = "txtHK4Key1";
            this.txtHK4Key1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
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
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // txthandle6
            // 
            this.txthandle6.AcceptsTab = true;
            resources.ApplyResources(this.txthandle6, "txthandle6");
            this.txthandle6.Name = "txthandle6";
            this.txthandle6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk6
            // 
            resources.ApplyResources(this.labk6, "labk6");
            this.labk6.Name = "labk6";
            // 
            // txthandle5
            // 
            this.txthandle5.AcceptsTab = true;
            resources.ApplyResources(this.txthandle5, "txthandle5");
            this.txthandle5.Name = "txthandle5";
            this.txthandle5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk5
            // 
            resources.ApplyResources(this.labk5, "labk5");
            this.labk5.Name = "labk5";
            // 
            // txthandle4
            // 
            this.txthandle4.AcceptsTab = true;
            this.txthandle4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.txthandle4, "txthandle4");
            this.txthandle4.Name = "txthandle4";
            this.txthandle4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk4
            // 
            resources.ApplyResources(this.labk4, "labk4");
            this.labk4.Name = "labk4";
            // 
            // txthandle3
            // 
            this.txthandle3.AcceptsTab = true;
            resources.ApplyResources(this.txthandle3, "txthandle3");
            this.txthandle3.Name = "txthandle3";
            this.txthandle3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk3
            // 
            resources.ApplyResources(this.labk3, "labk3");
            this.labk3.Name = "labk3";
            // 
            // txthandle2
            // 
            this.txthandle2.AcceptsTab = true;
            resources.ApplyResources(this.txthandle2, "txthandle2");
            this.txthandle2.Name = "txthandle2";
            this.txthandle2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk2
            // 
            resources.ApplyResources(this.labk2, "labk2");
            this.labk2.Name = "labk2";
            // 
            // txthandle1
            // 
            this.txthandle1.AcceptsTab = true;
            resources.ApplyResources(this.txthandle1, "txthandle1");
            this.txthandle1.Name = "txthandle1";
            this.txthandle1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // labk1
            // 
            resources.ApplyResources(this.labk1, "labk1");
            this.labk1.Name = "labk1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.plkeyvalue);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // plkeyvalue
            // 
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
            resources.ApplyResources(this.plkeyvalue, "plkeyvalue");
            this.plkeyvalue.Name = "plkeyvalue";
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtkey13
            // 
            this.txtkey13.AcceptsTab = true;
            resources.ApplyResources(this.txtkey13, "txtkey13");
            this.txtkey13.Name = "txtkey13";
            this.txtkey13.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtkey12
            // 
            this.txtkey12.AcceptsTab = true;
            resources.ApplyResources(this.txtkey12, "txtkey12");
            this.txtkey12.Name = "txtkey12";
            this.txtkey12.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txtkey11
            // 
            this.txtkey11.AcceptsTab = true;
            resources.ApplyResources(this.txtkey11, "txtkey11");
            this.txtkey11.Name = "txtkey11";
            this.txtkey11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtkey10
            // 
            this.txtkey10.AcceptsTab = true;
            resources.ApplyResources(this.txtkey10, "txtkey10");
            this.txtkey10.Name = "txtkey10";
            this.txtkey10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtkey9
            // 
            this.txtkey9.AcceptsTab = true;
            resources.ApplyResources(this.txtkey9, "txtkey9");
            this.txtkey9.Name = "txtkey9";
            this.txtkey9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtkey8
            // 
            this.txtkey8.AcceptsTab = true;
            resources.ApplyResources(this.txtkey8, "txtkey8");
            this.txtkey8.Name = "txtkey8";
            this.txtkey8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtkey14
            // 
            this.txtkey14.AcceptsTab = true;
            resources.ApplyResources(this.txtkey14, "txtkey14");
            this.txtkey14.Name = "txtkey14";
            this.txtkey14.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // txtkey7
            // 
            this.txtkey7.AcceptsTab = true;
            resources.ApplyResources(this.txtkey7, "txtkey7");
            this.txtkey7.Name = "txtkey7";
            this.txtkey7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtkey6
            // 
            this.txtkey6.AcceptsTab = true;
            resources.ApplyResources(this.txtkey6, "txtkey6");
            this.txtkey6.Name = "txtkey6";
            this.txtkey6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtkey5
            // 
            this.txtkey5.AcceptsTab = true;
            resources.ApplyResources(this.txtkey5, "txtkey5");
            this.txtkey5.Name = "txtkey5";
            this.txtkey5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtkey4
            // 
            this.txtkey4.AcceptsTab = true;
            resources.ApplyResources(this.txtkey4, "txtkey4");
            this.txtkey4.Name = "txtkey4";
            this.txtkey4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtkey3
            // 
            this.txtkey3.AcceptsTab = true;
            resources.ApplyResources(this.txtkey3, "txtkey3");
            this.txtkey3.Name = "txtkey3";
            this.txtkey3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtkey2
            // 
            this.txtkey2.AcceptsTab = true;
            resources.ApplyResources(this.txtkey2, "txtkey2");
            this.txtkey2.Name = "txtkey2";
            this.txtkey2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtkey1
            // 
            this.txtkey1.AcceptsTab = true;
            resources.ApplyResources(this.txtkey1, "txtkey1");
            this.txtkey1.Name = "txtkey1";
            this.txtkey1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plkeyandsys);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gbkeyset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtkey1_KeyUp);
            this.gbkeyset.ResumeLayout(false);
            this.gbkeyset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.gbMouseMove.ResumeLayout(false);
            this.gbMouseMove.PerformLayout();
            this.mode1.ResumeLayout(false);
            this.mode1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.gbkeys.ResumeLayout(false);
            this.gbkeys.PerformLayout();
            this.plkeyandsys.ResumeLayout(false);
            this.plkeyandsys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.update)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panelHK4.ResumeLayout(false);
            this.panelHK4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.plkeyvalue.ResumeLayout(false);
            this.plkeyvalue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbkeyset;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox mode1;
        private System.Windows.Forms.RadioButton rdochang;
        private System.Windows.Forms.RadioButton rdodan;
        /// <summary>
        /// Its BackColor, LightGreen, is the key-mode colour the focus handlers copy onto the
        /// selected box.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.CheckBox ckbstring;
        /// <summary>
        /// Its BackColor, SkyBlue, is the string-mode colour the focus handlers copy onto the
        /// selected box.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.CheckBox ckbKeyandMouse;
        private System.Windows.Forms.GroupBox gbkeys;
        private System.Windows.Forms.GroupBox gbMouseMove;
        private System.Windows.Forms.TextBox txtx;
        private System.Windows.Forms.CheckBox ckbMouseMiddle;
        private System.Windows.Forms.TextBox txtw;
        private System.Windows.Forms.TextBox txty;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox ckbMouseLeft;
        private System.Windows.Forms.CheckBox ckbMouseRight;
        private System.Windows.Forms.CheckBox ckbCtrl;
        private System.Windows.Forms.CheckBox ckbAlt;
        private System.Windows.Forms.CheckBox ckbWindows;
        private System.Windows.Forms.CheckBox ckbShift;
        private System.Windows.Forms.Panel plkeyandsys;
        private System.Windows.Forms.Button h_next;
        private System.Windows.Forms.Button h_back;
        private System.Windows.Forms.PictureBox help;
        private System.Windows.Forms.PictureBox osk;
        private System.Windows.Forms.PictureBox update;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Chinese;
        private System.Windows.Forms.Button English;
        private System.Windows.Forms.Label lblsys;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbldevicestate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        /// <summary>
        /// Public, with an 8000 ms Interval; it starts disabled and is turned on whenever the
        /// device is missing or faulty.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Enabled from the start with a 5000 ms Interval; its ticks do work only while timer1 is
        /// stopped.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        /// <summary>
        /// Its Silver BackColor marks mouse-movement keys in textboxFS1_focus and
        /// textboxHandle_focus.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel plkeyvalue;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtkey13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtkey12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtkey11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtkey10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtkey9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtkey8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtkey14;
        private System.Windows.Forms.TextBox txtkey7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtkey6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtkey5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtkey4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtkey3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtkey2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtkey1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txthandle6;
        private System.Windows.Forms.Label labk6;
        private System.Windows.Forms.TextBox txthandle5;
        private System.Windows.Forms.Label labk5;
        private System.Windows.Forms.TextBox txthandle4;
        private System.Windows.Forms.Label labk4;
        private System.Windows.Forms.TextBox txthandle3;
        private System.Windows.Forms.Label labk3;
        private System.Windows.Forms.TextBox txthandle2;
        private System.Windows.Forms.Label labk2;
        private System.Windows.Forms.TextBox txthandle1;
        private System.Windows.Forms.Label labk1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panelHK4;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHK4Key4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtHK4Key3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtHK4Key2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtHK4Key1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtFS3_3;
        private System.Windows.Forms.TextBox txtFS3_2;
        private System.Windows.Forms.TextBox txtFS3_1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtFS1_1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Pages are added as tabPage1, tabPage2, tabPage5, tabPage3, tabPage4, so SelectedIndex 2
        /// is tabPage5 and 4 is tabPage4.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Enabled only in string mode; its KeyUp sets the key shown in square brackets after the
        /// string.
        /// </summary>
        private System.Windows.Forms.TextBox txtForstring;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button4;

        #endregion
    }
}
