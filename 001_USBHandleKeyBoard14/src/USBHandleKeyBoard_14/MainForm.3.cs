using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Threading;
using System.Resources;
using System.Xml.Serialization;
using System.Diagnostics;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.ADL;
using System.Runtime.InteropServices;
using UsbNative;

namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            this.pid = 3141;
            this.VendorId = 0x7403;
            // Slot numbers start at 1 and are compared with text box TabIndex values, so a box's
            // TabIndex doubles as its slot number.
            this.CurrentKeyIndex = 1;
            // Both events start unsignalled, so a wait on either one blocks until something sets
            // it.
            WaitLoginEvent = new AutoResetEvent(false);
            WaitCheckNumber = new AutoResetEvent(false);
            // Matches an optional "KEY_" prefix with up to three "Ctrl_", "Alt_" or "Shift_"
            // parts, then F1 to F12, ENTER or TABLE, captured as "keyfixed". For example
            // "KEY_Ctrl_Alt_F5" matches whole. F10 to F12 are tried before F1, so "F12" is not cut
            // to "F1". There are no anchors, so a match can sit inside a longer string.
            this.pattern = @"(?<keyfixed>((KEY){1}(_)(((Ctrl|Alt|Shift){1})(_)){0,3})?((F){1}((1)(0)|(1)(1)|(1)(2)|(1){1}|(2){1}|(3){1}|(4){1}|(5){1}|(6){1}|(7){1}|(8){1}|(9){1}){1}|(ENTER){1}|(TABLE){1}){1})";
            cachedKeyText = "";
            baseText = "";
            // The fields above are set before the designer builds the controls.
            InitializeComponent();
        }

        public bool StartSystemKey()
        {
            try
            {
                // The bare file name is resolved by the process start rules, usually the working
                // directory. Any failure to start returns false instead of throwing. The helper's
                // exit is not awaited; Close releases the process handle and leaves it running.
                Process p = new Process();
                p.StartInfo.FileName = "USBKH2.exe";
                p.Start();
                p.Close();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        public bool OpenDevice()
        {
            // A handle of -1 means the device could not be opened. The report lengths are queried
            // only after a successful open.
            DeviceHandle = UsbDeviceApi.OpenUSBDevice(pid, VendorId);
            if (DeviceHandle.ToInt32() != -1)
            {
                dwBytesToRead = UsbDeviceApi.GetInputLength(DeviceHandle);
                dwBytesToWrite = UsbDeviceApi.GetOutputLength(DeviceHandle);
                InputPanel.Enabled = true;
                MainPanel.Enabled = true;
                UsbGroup.Enabled = true;
                MainTabs.Enabled = true;
                // With the Language setting off the status text is English. With it on, the label
                // is emptied.
                if (!Properties.Settings.Default.Language)
                {
                    HintLabel.Text = "Foot opening is successful";
                }
                else
                {
                    HintLabel.Text = "";
                }
                return true;
            }
            else
            {
                if (!Properties.Settings.Default.Language)
                {
                    HintLabel.Text = "Unable to (Check the lines Or log in as an administrator)";
                }
                else
                {
                    HintLabel.Text = "";
                }
                // All editing panels stay disabled while no device is open, so no assignment can
                // be edited without the pedal.
                InputPanel.Enabled = false;
                MainPanel.Enabled = false;
                UsbGroup.Enabled = false;
                MainTabs.Enabled = false;
                return false;
            }
        }
        /// <summary>
        ///  设置当前高亮的TextBox
        /// </summary>
        public void SetFocus()
        {
            // Every TextBox whose TabIndex equals the current slot gets focus. If several match,
            // the last one keeps it.
            foreach (Control cont in InputPanel.Controls)
            {
                if (cont is TextBox && cont.TabIndex == CurrentKeyIndex)
                {
                    cont.Focus();
                }
            }
        }
        /// <summary>
        /// 清除所有的选中态
        /// </summary>
        public void ClearCheckBox()
        {

            // Only direct children of FunctionKeyGroup are cleared; check boxes nested deeper keep
            // their state.
            foreach (Control cont in FunctionKeyGroup.Controls)
            {
                if (cont is CheckBox)
                {
                    CheckBox box = (CheckBox)cont;
                    box.Checked = false;
                }

            }
        }
        /// <summary>
        /// Each call adds another subscription, so calling it twice makes every handler run twice
        /// per focus.
        /// </summary>
        public void SetFocusEvent()
        {
            foreach (Control cont in InputPanel.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(OnKeyPanelFocus);



                }
            }
            foreach (Control cont in DescriptorPanel.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(OnTextPanelFocus);



                }
            }
            foreach (Control cont in ReportPanel.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(OnHotkeyPanelFocus);



                }
            }
            // The three slot boxes and the single-key box are wired separately, because they are
            // looked up without the panel name search.
            FsSingleKeyBox.GotFocus += new EventHandler(OnPrimaryFocus);
            FirstInputBox.GotFocus += new EventHandler(OnSlotFocus);
            FsKeyBox2.GotFocus += new EventHandler(OnSlotFocus);
            FsKeyBox3.GotFocus += new EventHandler(OnSlotFocus);

        }
        /// <summary>
        /// Focus handler for the three fixed slot boxes. It loads the KeyModel in the box's Tag
        /// into the shared editor controls, then makes this box the current slot.
        /// </summary>
        private void OnSlotFocus(object sender, EventArgs e)
        {
            try
            {
                // Every focus handler sets isConnected before anything else, even when it returns
                // early, and clears it once the key is loaded, so the mouse fields it refills do
                // not write into the previous key.
                isConnected = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                TextBox textbox = null;
                if (key == null)
                {
                    return;
                }

                // CurrentKeyIndex still holds the previously selected slot here. That slot's box
                // is looked up so its highlight can be reset to white. Any index other than 1, 2
                // or 3 is a key of another device's page, and this box stands in for it.
                if (CurrentKeyIndex == 1)
                {
                    textbox = FirstInputBox;
                }
                if (CurrentKeyIndex == 2)
                {
                    textbox = FsKeyBox2;
                }
                if (CurrentKeyIndex == 3)
                {
                    textbox = FsKeyBox3;
                }
                if (textbox == null)
                {
                    textbox = text;
                }

                textbox.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                // Combin 4 is the typed-text mode. Mouse and wheel fields are cleared and
                // ConfigGroup is locked.
                if (key.Combin == 4)
                {
                    text.BackColor = IconPicture.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    FooterBox.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    // Shows the trimmed text with the function in brackets. Keystring " abc " with
                    // stringfunc "F5" gives "abc(F5)". MaxLength limits only what the user types,
                    // so this assigned text is not cut at 62.
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    sY0ehDEURH.Text = null;
                    MouseXBox.Text = null;
                    DataTextBox.Text = null;

                    ConfigGroup.Enabled = false;
                    WriteRadio.Checked = true;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = StatusPicture.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        // Each "+"-separated part checks every FunctionKeyGroup check box whose
                        // Tag matches it, ignoring case. "Ctrl+Shift+A" checks the boxes tagged
                        // ctrl, shift and a. A check box with a null Tag throws, and the catch
                        // below reports it.
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in FunctionKeyGroup.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }


                    // Only Combin 5 unlocks ConfigGroup and selects ReadRadio. Every other
                    // non-text combination gets the key editor with BothRadio.
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        ConfigGroup.Enabled = false;
                        BothRadio.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        ConfigGroup.Enabled = true;
                        ReadRadio.Checked = true;
                    }


                    if (key.Mouse_x != null)
                    {
                        MouseXBox.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        MouseXBox.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        DataTextBox.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        DataTextBox.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        sY0ehDEURH.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        sY0ehDEURH.Text = null;
                    }

                }

                // Long press and the other mode are radio buttons, so exactly one is selected
                // after loading a key.
                if (key.Islongpress)
                {
                    LongPressRadio.Checked = true;
                }
                else
                {
                    ModeRadioTwo.Checked = true;
                }

                isConnected = false;
                // Set last, so the early returns above leave the previous slot as current.
                CurrentKeyIndex = text.TabIndex;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }
        private void OnHotkeyPanelFocus(object sender, EventArgs e)
        {
            try
            {
                isConnected = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                // Boxes are named "textBox" plus their slot number. This finds the previously
                // selected box inside ReportPanel only. If it is not there, as after a switch from
                // another device, this box stands in for it and the key still loads.
                string controlname = "textBox" + CurrentKeyIndex;
                TextBox textbox = GetTextBoxByPanelHK4(controlname);
                if (textbox == null)
                {
                    textbox = text;
                }

                if (key == null)
                {
                    return;
                }
                textbox.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    text.BackColor = IconPicture.BackColor;
                    FooterBox.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    sY0ehDEURH.Text = null;
                    MouseXBox.Text = null;
                    DataTextBox.Text = null;
                    WriteRadio.Checked = true;
                    ConfigGroup.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = StatusPicture.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in FunctionKeyGroup.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }


                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        ConfigGroup.Enabled = false;
                        BothRadio.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        ConfigGroup.Enabled = true;
                        ReadRadio.Checked = true;
                    }

                    if (key.Mouse_x != null)
                    {
                        MouseXBox.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        MouseXBox.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        DataTextBox.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        DataTextBox.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        sY0ehDEURH.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        sY0ehDEURH.Text = null;
                    }

                }

                if (key.Islongpress)
                {
                    LongPressRadio.Checked = true;
                }
                else
                {
                    ModeRadioTwo.Checked = true;
                }

                isConnected = false;
                CurrentKeyIndex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        private void OnKeyPanelFocus(object sender, EventArgs e)
        {
            try
            {
                isConnected = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                // Same lookup as the other panel handlers, but limited to InputPanel.
                string controlname = "textBox" + CurrentKeyIndex;
                TextBox textbox = GetTextBoxByName(controlname);
                if (textbox == null)
                {
                    textbox = text;
                }

                if (key == null)
                {
                    return;
                }
                textbox.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    FooterBox.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    text.BackColor = IconPicture.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    sY0ehDEURH.Text = null;
                    MouseXBox.Text = null;
                    DataTextBox.Text = null;
                    WriteRadio.Checked = true;
                    ConfigGroup.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = StatusPicture.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string[] parts = keychangtext.Split(new char[] { '+' });
                        foreach (string part in parts)
                        {
                            foreach (Control cl in FunctionKeyGroup.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == part.ToLower())
                                {
                                    ((CheckBox)cl).Checked = true;
                                }
                            }
                        }
                    }

                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        ConfigGroup.Enabled = false;
                        BothRadio.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        ConfigGroup.Enabled = true;
                        ReadRadio.Checked = true;
                    }

                    MouseXBox.Text = key.Mouse_x != null ? key.Mouse_x.Value.ToString() : null;
                    DataTextBox.Text = key.Mouse_y != null ? key.Mouse_y.Value.ToString() : null;
                    sY0ehDEURH.Text = key.Wheel != null ? key.Wheel.Value.ToString() : null;
                }

                if (key.Islongpress)
                {
                    LongPressRadio.Checked = true;
                }
                else
                {
                    ModeRadioTwo.Checked = true;
                }

                isConnected = false;
                CurrentKeyIndex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Handler for the single-key box. It never resets a previous box to white. The mode is
        /// chosen by whether Mouse_x is set rather than by Combin.
        /// </summary>
        private void OnPrimaryFocus(object sender, EventArgs e)
        {
            try
            {
                isConnected = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                if (key == null)
                {
                    return;
                }
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    FooterBox.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    WriteRadio.Checked = true;
                    text.BackColor = IconPicture.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    sY0ehDEURH.Text = null;
                    MouseXBox.Text = null;
                    DataTextBox.Text = null;
                    ConfigGroup.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = StatusPicture.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in FunctionKeyGroup.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }

                    // A stored Mouse_x is what switches this box into ReadRadio mode with the
                    // ArrowPicture colour.
                    if (key.Mouse_x == null)
                    {
                        BothRadio.Checked = true;
                        Changpl(true);
                        ConfigGroup.Enabled = false;
                    }
                    else
                    {
                        ReadRadio.Checked = true;
                        ConfigGroup.Enabled = true;
                        Changpl(false);
                        text.BackColor = ArrowPicture.BackColor;
                    }

                    if (key.Mouse_x != null)
                    {
                        MouseXBox.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        MouseXBox.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        DataTextBox.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        DataTextBox.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        sY0ehDEURH.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        sY0ehDEURH.Text = null;
                    }

                }

                if (key.Islongpress)
                {
                    LongPressRadio.Checked = true;
                }
                else
                {
                    ModeRadioTwo.Checked = true;
                }

                isConnected = false;
                CurrentKeyIndex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        private void OnTextPanelFocus(object sender, EventArgs e)
        {
            try
            {
                isConnected = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                // Looks up the previous box only among DescriptorPanel's children.
                string controlname = "textBox" + CurrentKeyIndex;
                TextBox textbox = GetTextByName(controlname);
                if (textbox == null)
                {
                    textbox = text;
                }

                if (key == null)
                {
                    return;
                }

                textbox.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    text.BackColor = IconPicture.BackColor;
                    FooterBox.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    sY0ehDEURH.Text = null;
                    MouseXBox.Text = null;
                    DataTextBox.Text = null;
                    ConfigGroup.Enabled = false;
                    WriteRadio.Checked = true;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = StatusPicture.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in FunctionKeyGroup.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }

                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        ConfigGroup.Enabled = false;
                        BothRadio.Checked = true;
                    }
                    else
                    {
                        ConfigGroup.Enabled = true;
                        Changpl(false);
                        text.BackColor = ArrowPicture.BackColor;
                        ReadRadio.Checked = true;
                    }


                    if (key.Mouse_x != null)
                    {
                        MouseXBox.Text = key.Mouse_x.Value.ToString();
                    }
                    else
                    {
                        MouseXBox.Text = null;
                    }
                    if (key.Mouse_y != null)
                    {
                        DataTextBox.Text = key.Mouse_y.Value.ToString();
                    }
                    else
                    {
                        DataTextBox.Text = null;
                    }
                    if (key.Wheel != null)
                    {
                        sY0ehDEURH.Text = key.Wheel.Value.ToString();
                    }
                    else
                    {
                        sY0ehDEURH.Text = null;
                    }

                }

                if (key.Islongpress)
                {
                    LongPressRadio.Checked = true;
                }
                else
                {
                    ModeRadioTwo.Checked = true;
                }

                isConnected = false;
                CurrentKeyIndex = text.TabIndex;
            }
            catch (Exception ex)
            {
                // Unlike the other focus handlers, a failure here leaves the event as a new
                // Exception carrying only the message. It does not show a message box, and the
                // original type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据名称获得layoutpanle某个子控件
        /// </summary>
        public TextBox GetTextBoxByPanelHK4(string name)
        {

            // Returns the first direct child TextBox with that exact name, or null when none
            // matches. The other two lookups do the same on InputPanel and DescriptorPanel.
            foreach (Control ctl in ReportPanel.Controls)
            {
                if (ctl is TextBox && ctl.Name == name)
                {
                    return (TextBox)ctl;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据名称获得layoutpanle某个子控件
        /// </summary>
        public TextBox GetTextBoxByName(string name)
        {

            foreach (Control ctl in InputPanel.Controls)
            {
                if (ctl is TextBox && ctl.Name == name)
                {
                    return (TextBox)ctl;
                }
            }
            return null;
        }
        /// <summary>
        /// 根据名称获得layoutpanle某个子控件
        /// </summary>
        public TextBox GetTextByName(string name)
        {

            foreach (Control ctl in DescriptorPanel.Controls)
            {
                if (ctl is TextBox && ctl.Name == name)
                {
                    return (TextBox)ctl;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills InputPanel's boxes from ArryKeyModel.keylist and stores each model in its box's
        /// Tag, which the focus handlers read back.
        /// </summary>
        public void LoadTextBoxData()
        {
            // Shows the device string with the "Pid_Vid_" prefix removed. "Pid_Vid_X" becomes "X";
            // a string without the prefix is shown unchanged.
            LrieIT2HCF.Text = DeviceADL.DeviceVs.Replace("Pid_Vid_", "");

            int i = 1;
            foreach (KeyModel key in ArryKeyModel.keylist)
            {
                string controlname = "textBox" + i;
                System.Windows.Forms.TextBox text = GetTextBoxByName(controlname);
                if (text != null)
                {
                    if (key.Combin != 4)
                    {
                        // For every non-text key the editable text is reset to the stored
                        // Keyvalue, which replaces any earlier Keychangtext.
                        key.Keychangtext = key.Keyvalue;
                        text.Text = key.Keychangtext;
                    }
                    else
                    {
                        text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim();
                    }
                    text.Tag = key;
                }
                // Counts every key, even one with no box, so the n-th key always belongs to
                // "textBox" n. A missing box skips that key without shifting the ones after it.
                i++;
            }
            // Focus goes to StringBox after loading.
            StringBox.Focus();
        }
    }
}
