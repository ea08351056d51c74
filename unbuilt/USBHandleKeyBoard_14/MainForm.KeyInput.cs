/*
 * Handles key editing on the main form: it turns captured key names into display labels, builds
 * the key combination shown in the selected TextBox, clears a key, checks numeric mouse and wheel
 * inputs, polls for the device on a timer and steps back to the previous key. The handlers share
 * some form state. ADL.DeviceADL.count picks the layout (14, 6, 4 or 3 keys), keyindex picks the
 * current key in it, and FStype further splits the 3-key layout. Each key TextBox carries its
 * KeyModel in Tag, and every handler edits that model in place. Key edits do nothing until a model
 * has been put in a box's Tag.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using USBHandleKeyBoard_14.Model;
using Microsoft.Win32;
using USBHandleKeyBoard_14.ADL;
using System.Runtime.InteropServices.ComTypes;

namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {
        #region Methods

        #region Replace
        /// <summary>
        /// 置換関数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string Replace(string str)
        {
            // Starts empty, so any exception in the chain (a null str throws on its first Replace)
            // is swallowed and "" is returned.
            string str_return = "";
            // Worked examples: "NumPad5" becomes "Num 5", "Next" becomes "Page Down" and
            // "Oemcomma" becomes ",". The Delete/Del pair turns both "Delete" and "Del" into
            // "Delete", and Insert/Ins works the same way. "Subtract" becomes "Num-", which no
            // later removal step matches, so it is kept.
            try
            {
                // Order matters because each Replace works on the result of the ones before it.
                // "Add" becomes "Num+" here and a later step removes "Num+", so the numpad plus
                // key ends up as "" and txtkey1_KeyUp ignores it.
                str_return = str
                    .Replace("ControlKey", "Ctrl")
                    .Replace("ShiftKey", "Shift")
                    .Replace("LeftWin", "Win")
                    .Replace("Alt,", "")
                    .Replace("None", "")
                    .Replace("Enter", "Return")
                    .Replace("Next", "Page Down")
                    .Replace("Prior", "Page Up")
                    .Replace("Scroll", "Scroll Lock")
                    .Replace("Pause", "Pause/Break")
                    .Replace("NumLock", "Num Lock")
                    .Replace("Add", "Num+")
                    .Replace("Subtract", "Num-")
                    .Replace("Multiply", "Num*")
                    .Replace("PrintScreen", "Prt Sc")
                    .Replace("Divide", "Num/")
                    .Replace("NumPad0", "Num 0")
                    .Replace("NumPad1", "Num 1")
                    .Replace("NumPad2", "Num 2")
                    .Replace("NumPad3", "Num 3")
                    .Replace("NumPad4", "Num 4")
                    .Replace("NumPad5", "Num 5")
                    .Replace("NumPad6", "Num 6")
                    .Replace("NumPad7", "Num 7")
                    .Replace("NumPad8", "Num 8")
                    .Replace("NumPad9", "Num 9")
                    .Replace("Decimal", "Num .")
                    .Replace("Delete", "Del").Replace("Del", "Delete")
                    .Replace("Insert", "Ins").Replace("Ins", "Insert")
                    .Replace("Back", "Backspace")
                    .Replace("Oemplus", "+")
                    .Replace("Oemcomma", ",")
                    .Replace("OemPeriod", ".")
                    .Replace("OemQuestion", "/")
                    .Replace("OemOpenBrackets", "[")
                    .Replace("OemPipe", "|")
                    .Replace("OemSemicolon", ";")
                    .Replace("OemQuotes", "'")
                    .Replace("OemMinus", "-")
                    .Replace("OemCloseBrackets", "]")
                    .Replace("Oemtilde", "`")
                    .Replace(", + ", " + ")
                    .Replace("Num ,", "")
                    .Replace("Num -", "")
                    .Replace("Num *", "")
                    .Replace("Num /", "")
                    .Replace("Num+", "")
                    .Replace("Num 0 + Insert", "Num 0")
                    .Replace("Num 1 + End", "Num 1")
                    .Replace("Num 2 + Down", "Num 2")
                    .Replace("Num 3 + Page Down", "Num 3")
                    .Replace("Num 4 + Left", "Num 4")
                    .Replace("Num 5 + Clear", "Num 5")
                    .Replace("Num 6 + Right", "Num 6")
                    .Replace("Num 7 + Home", "Num 7")
                    .Replace("Num 8 + Up", "Num 8")
                    .Replace("Num 9 + Page Up", "Num 9")
                    .Replace("Num Delete + Delete", "Num .")
                    .Replace("Num .", "Num .");
            }
            catch
            {
            }
            return str_return;
        }
        #endregion

        #region txtkey1_KeyUp
        /// <summary>
        /// txtkey1_KeyUp
        /// </summary>
        private void txtkey1_KeyUp(object sender, KeyEventArgs e)
        {
            // Every control wired to this handler must be a TextBox, or the cast throws.
            TextBox textbox = (TextBox)sender;
            string name = textbox.Name;
            KeyModel key = (KeyModel)textbox.Tag;
            if (key == null)
            {
                return;
            }
            // When Combin is 4 the box holds typed text instead of a captured combination. Only
            // Enter is acted on, and the text goes to Keystring, not Keychangtext.
            if (key.Combin == 4)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Any earlier "Return" is removed before one is appended, so the box shows at
                    // most one trailing marker. For example, "abc" plus Enter shows "abc + Return"
                    // and stores Keystring "abc + ".
                    textbox.Text = textbox.Text.Replace("Return", "");
                    textbox.Text += " + Return";
                }
                key.Keystring = textbox.Text.Replace("Return", "");
                // With a "()" marker, the pressed key's USB code goes into stringfunccode and the marker
                // is stripped from Keystring. Without the marker, both fields are reset.
                if (textbox.Text.IndexOf("()") > -1)
                {
                    key.stringfunc = "()";
                    key.stringfunccode = KeyCodeConvertUSBCode.KeyConvert(Convert.ToByte(e.KeyValue));
                    key.Keystring = key.Keystring.Replace("()", "");
                }
                else
                {
                    key.stringfunccode = 0;
                    key.stringfunc = null;
                }
                // String mode returns here, so Key_byte and Keychangtext stay untouched.
                return;
            }
            // Keeps only the low byte of the key code, and that byte is what KeyConvert maps to a
            // USB code.
            byte keyCode = (byte)e.KeyCode;
            // KeyData includes modifier flags, and the flags enum prints them as a comma list such
            // as "A, Control". Replace then renames the parts.
            string keydata = e.KeyData.ToString();
            keydata = Replace(keydata);
            // 除外キー
            if (keydata == "Enter,")
            {
                return;
            }
            else if (keydata == "Enter + ")
            {
                return;
            }
            else if (keydata == "Alt")
            {
                return;
            }
            else if (keydata == "ShiftKey")
            {
                return;
            }
            else if (keydata == "")
            {
                // Keys that map to nothing, such as numpad plus, stop here and leave the model
                // unchanged, Key_byte included.
                return;
            }
            // Key_byte is updated for every key that passes the exclusions, before the display
            // text is built.
            key.Key_byte = KeyCodeConvertUSBCode.KeyConvert(keyCode);
            string[] result = null;
            // First key for this model. Text and Key_code are set directly, and Keyvalue is not
            // written on this path.
            if (key.Keychangtext == null)
            {
                key.Keychangtext = keydata;
                key.Key_code = keydata;
                textbox.Text = key.Keychangtext;
                textbox.SelectionStart = textbox.Text.Length;
            }
            else
            {
                // Split keeps the spaces around tokens, so "Ctrl + A" gives "Ctrl " and " A".
                result = key.Keychangtext.Split('+');
                if (result.Length == 1 && result[0] == "")
                {
                    key.Keychangtext = keydata;
                    key.Key_code = keydata;
                }
                else if (key.Key_code != keydata)
                {
                    // These branches run only when the released key differs from Key_code.
                    // Releasing the same key again skips to the redisplay below. A null Key_code
                    // with non-empty text appends the new key.
                    if (key.Key_code == null)
                    {
                        if (key.Keychangtext != "")
                        {
                            key.Keychangtext = key.Keychangtext + " + " + keydata;
                        }
                        else
                        {
                            key.Keychangtext = keydata;
                        }
                    }
                    else
                    {
                        string result2 = "";
                        if (result.Length > 0)
                        {
                            // An empty Key_code means no last key is tracked, so the new key
                            // replaces the whole text.
                            if (key.Key_code == "")
                            {
                                key.Keychangtext = keydata;
                            }
                            else if (key.Key_code.ToLower() == result[0].ToLower())
                            {
                                // Worked case: text "A" with Key_code "A", then pressing B. This
                                // is one token, so result2 = "A".Replace("A", "") = "" and the
                                // text becomes "B".
                                if (result.Length > 1)
                                {
                                    if (result[1] != "")
                                    {
                                        // Drops the leading "Key_code + " part and keeps the rest,
                                        // and the new key is appended below.
                                        result2 = key.Keychangtext.Replace(key.Key_code + " + ", "");
                                    }
                                }
                                else if(key.Keychangtext != "")
                                {
                                    result2 = key.Keychangtext.Replace(key.Key_code, "");
                                }
                                if (result2 != "")
                                {
                                    key.Keychangtext = result2 + " + " + keydata;
                                }
                                else
                                {
                                    key.Keychangtext = keydata;
                                }
                            }
                            else if (result != null && result.Length > 1)
                            {
                                // Replaces the last key in a multi-key text. For example, "Ctrl +
                                // A" with Key_code "A", then pressing B, becomes "Ctrl + B",
                                // because "Ctrl " does not equal "a".
                                result2 = key.Keychangtext.Replace(" + " + key.Key_code, "");
                                key.Keychangtext = result2 + " + " + keydata;
                            }
                            else
                            {
                                // A single token that is not the last key is kept, and the new key
                                // is added after it.
                                key.Keychangtext = key.Keychangtext + " + " + keydata;
                            }
                        }
                        else
                        {
                            key.Keychangtext = keydata;
                        }
                    }
                    // Records the last key so that releasing it again is ignored by the check
                    // above.
                    key.Key_code = keydata;
                }
                textbox.Text = key.Keychangtext;
                // Keyvalue mirrors the displayed text after every change on this path.
                key.Keyvalue = textbox.Text;
                textbox.SelectionStart = textbox.Text.Length;
            }
        }
        #endregion txtkey1_KeyUp

        #region Clear
        /// <summary>
        /// Clear
        /// </summary>

        private void button2_Click(object sender, EventArgs e)
        {
            // init control
            string textboxname = "";
            // Finds the selected key box in the same way as txtx_TextChanged and h_back_Click.
            TextBox textone_now = null;

            // clear control
            if (ADL.DeviceADL.count == 14)
            {
                // For example, keyindex 3 on the 14-key layout selects "textBox3".
                textboxname = "textBox" + keyindex;
                textone_now = GetTextBoxByName(textboxname);
            }
            if (ADL.DeviceADL.count == 6)
            {
                textboxname = "BText" + keyindex;
                textone_now = GetTextByName(textboxname);
            }
            if (ADL.DeviceADL.count == 4)
            {
                // get key control type
                textboxname = "HostKeyMap" + keyindex;
                textone_now = GetTextBoxByPanelHK4(textboxname);
            }
            if (ADL.DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if(keyindex==1)
                    {
                        textone_now = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        textone_now = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        textone_now = txtFS3_3;
                    }
                }
            }
            // The device count must be 14, 6, 4 or 3, with a matching FStype and index. Otherwise
            // textone_now stays null and this line throws.
            KeyModel keymodel = (KeyModel)textone_now.Tag;
            
            
            textone_now.Clear();
            // Empty text with a null Key_code makes the next key press start a new combination
            // through the empty-token branch in txtkey1_KeyUp.
            keymodel.Keychangtext = "";
            // Also drops any mouse-key assignment, so the key is fully unassigned.
            keymodel.Mouse_key = 0;
            keymodel.Key_code = null;
            // String-mode keys also lose their typed text and the shared txtForstring box.
            if (keymodel.Combin == 4)
            {
                keymodel.Keystring = "";
                keymodel.stringfunc = "";
                txtForstring.Text = "";
            }
            keymodel.Func_code = null;

            // Runs after the model is reset.
            ClearCheckBox();
        }
        #endregion Clear

        #region timer1_Tick
        /// <summary>
        /// timer1_Tick
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Each tick tries to open the device again until a branch below turns the timer
                // off.
                isopen = OpenDevice();

                if (isopen)
                {
                    // The key list is emptied before the version and keys are read back from the
                    // device.
                    ArryKeyModel.keylist.Clear();

                    ADL.DeviceADL.ReadVs();

                    #region DetectInit
                    if (iserror == false)
                    {
                        // Polling stops before keys are read. It is turned back on only if iserror
                        // is set after ReadKey.
                        timer1.Enabled = false;
                        ADL.DeviceADL.ReadKey();

                        // iserror is read again here, so its value after ReadKey decides between
                        // retrying and binding.
                        if (iserror)
                        {
                            // Language true leaves the label empty, and false shows the English
                            // text.
                            if (Properties.Settings.Default.Language)
                            {
                                label28.Text = "";
                            }
                            else if (!Properties.Settings.Default.Language)
                            {
                                label28.Text = "Initializing a keyboard";
                            }
                            else
                            {
                                label28.Text = "キーボードを初期化します";
                            }

                            label28.Visible = true;
                            // Keeps the timer running to retry, with the edit controls disabled
                            // until a read succeeds.
                            timer1.Enabled = true;
                            button1.Enabled = false;
                            tabControl1.Enabled = false;
                        }
                        else
                        {
                            button1.Enabled = true;
                            label28.Visible = false;
                            tabControl1.Enabled = true;
                            timer1.Enabled = false;
                            // Controls are bound only after a successful key read.
                            DataBindControl();

                        }
                    }
                    #endregion END

                    #region OpenDevice
                    else
                    {
                        // Shows the device version string without its "HostKeyMap$" prefix.
                        lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("HostKeyMap$", "");
                        // A count of -1 keeps the timer polling, and any other count stops it.
                        if (ADL.DeviceADL.count != -1)
                        {
                            timer1.Enabled = false;
                        }
                    }
                    #endregion END
                }
                else
                {
                    // unplugNoticeCount makes the not-found text get set once, not on every tick.
                    if (iserror && this.unplugNoticeCount == 0)
                    {
                        this.unplugNoticeCount = 1;
                        if (Properties.Settings.Default.Language)
                        {
                            this.label28.Text = "";
                        }
                        else if (!Properties.Settings.Default.Language)
                        {
                            this.label28.Text = "Could not find any device support";
                        }
                        else
                        {
                            this.label28.Text = "デバイスは見つかりません";
                        }
                    }
                }


            }
            catch (Exception E)
            {
                // Any exception is shown to the user, and the timer keeps the Enabled state it had
                // when the exception happened.
                MessageBox.Show(E.Message);
            }
        }
        #endregion timer1_Tick

        #region radioButton3_Click
        /// <summary>
        /// radioButton3_Click
        /// </summary>

        private void radioButton3_Click(object sender, EventArgs e)
        {
        }
        #endregion radioButton3_Click

        #region changtext
        /// <summary>
        /// changtext
        /// </summary>

        public void changtext(TextBox x_one, ref string x_on)
        {
            // Digits alone must be within 1..32768. Any other text must parse to -32768..-1.
            // Text outside these ranges is cleared, so "0" is cleared, and so are digits past
            // the int range.
            Match match_two = Regex.Match((x_one.Text), "^[0-9]*$");
            // The pattern also matches an empty string, and empty text is left as it is.
            if (match_two.Success)
            {
                if (x_one.Text != "")
                {
                    int one;
                    // Worked values: "500" is kept, while "40000" is cleared because it is above
                    // 32768, and "99999999999" is cleared because TryParse fails. Setting Text
                    // raises the box's TextChanged again with empty text.
                    if (!int.TryParse(x_one.Text, out one) || (1 > one) || (one > 32768)) x_one.Text = null;
                }
            }
            else
            {
                try
                {
                    // Text that is not all digits must parse as a whole number. "-5" is kept, "+5"
                    // parses to 5 and is cleared, and "abc" throws and is cleared below.
                    int one = Convert.ToInt32(x_one.Text);
                    if ((-32768 > one) || (one > -1)) x_one.Text = null;
                }
                catch (Exception)
                {
                    x_one.Text = null;
                }
            }
        }
        #endregion changtext

        #region x_TextChanged
        /// <summary>
        /// txtx_TextChanged
        /// </summary>

        private void txtx_TextChanged(object sender, EventArgs e)
        {
            // init control
            string textboxname = "";
            // Finds the key box whose model receives the value, in the same way as button2_Click.
            TextBox textone_now = null;

            // get current key control
            if (ADL.DeviceADL.count == 14)
            {
                textboxname = "textBox" + keyindex;
                textone_now = GetTextBoxByName(textboxname);
            }
            if (ADL.DeviceADL.count == 6)
            {
                textboxname = "BText" + keyindex;
                textone_now = GetTextByName(textboxname);
            }
            if (ADL.DeviceADL.count == 4)
            {
                // get key control type
                textboxname = "HostKeyMap" + keyindex;
                textone_now = GetTextBoxByPanelHK4(textboxname);
            }
            if (ADL.DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    textone_now = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        textone_now = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        textone_now = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        textone_now = txtFS3_3;
                    }
                }
            }
            // While a focus handler has isLoadingKey set, its refilling of the fields is ignored.
            if (isLoadingKey)
            {
                return;
            }
            // This has the same precondition as button2_Click: if no box matched, textone_now is
            // null and this line throws.
            KeyModel key = (KeyModel)textone_now.Tag;
            TextBox one = (TextBox)sender;
            // A lone minus sign is left alone, so a negative number can be typed one character at
            // a time.
            if (one.Text == "-")
            {
                return;
            }
            string two = "^[^0-9]*[1-9][0-9]*$";
            // After this call the text is either empty or an in-range number, so the
            // Convert.ToInt32 calls below get input they can parse.
            changtext(one, ref two);
            // The sender's Name picks the model field, and boxes with any other name change
            // nothing.
            switch (one.Name)
            {
                case "x":
                    if (one.Text != null && one.Text != "")
                    {
                        key.Mouse_x = Convert.ToInt32(one.Text);
                    }
                    else
                    {
                        // Empty text stores null instead of zero.
                        key.Mouse_x = null;
                    }
                    break;
                case "y":
                    if (one.Text != null && one.Text != "")
                    {
                        key.Mouse_y = Convert.ToInt32(one.Text);
                    }
                    else
                    {
                        key.Mouse_y = null;
                    }
                    break;
                case "WheelValue":
                    if (one.Text != null && one.Text != "")
                    {
                        key.Wheel = Convert.ToInt32(one.Text);
                    }
                    else
                    {
                        key.Wheel = null;
                    }
                    break;
            }
        }
        #endregion x_TextChanged

        #region h_back_Click
        /// <summary>
        /// h_back_Click
        /// </summary>

        private void h_back_Click(object sender, EventArgs e)
        {
            // Each layout resets the current box to white, moves keyindex back by one and focuses
            // the new box.
            if (ADL.DeviceADL.count == 14)
            {
                string textboxname = "textBox" + keyindex;
                var textbox1 = GetTextBoxByName(textboxname);
                textbox1.BackColor = Color.White;

                // Wraps around: keyindex 1 goes to 14, and keyindex 5 goes to 4.
                if (keyindex == 1)
                {
                    keyindex = 14;
                }
                else
                {
                    keyindex = keyindex - 1;
                }
                textboxname = "textBox" + keyindex;
                var textbox2 = GetTextBoxByName(textboxname);
                textbox2.Focus();
            }
            else if (ADL.DeviceADL.count == 6)
            {
                string textboxname = "BText" + keyindex;
                var textbox1 = GetTextByName(textboxname);
                textbox1.BackColor = Color.White;

                if (keyindex == 1)
                {
                    // On the 6-key layout, keyindex 1 wraps to 6.
                    keyindex = 6;
                }
                else
                {
                    keyindex = keyindex - 1;
                }
                textboxname = "BText" + keyindex;
                var textbox2 = GetTextByName(textboxname);
                textbox2.Focus();
            }
            else if (ADL.DeviceADL.count == 4)
            {
                string textboxname = "HostKeyMap" + keyindex;
                var textbox1 = GetTextBoxByPanelHK4(textboxname);
                textbox1.BackColor = Color.White;

                if (keyindex == 1)
                {
                    // On the 4-key layout, keyindex 1 wraps to 4.
                    keyindex = 4;
                }
                else
                {
                    keyindex = keyindex - 1;
                }
                textboxname = "HostKeyMap" + keyindex;
                var textbox2 = GetTextBoxByPanelHK4(textboxname);
                textbox2.Focus();
            }
            else if(ADL.DeviceADL.count == 3)
            {
                // The single-key FS layout only refocuses its box, and keyindex is left unchanged.
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        txtFS3_1.BackColor = Color.White;
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.BackColor = Color.White;
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.BackColor = Color.White;
                    }

                    // On the 3-key FS layout, keyindex 1 wraps to 3, and any other value moves
                    // back by one.
                    if (keyindex == 1)
                    {
                        keyindex = 3;
                    }
                    else
                    {
                        keyindex = keyindex - 1;
                    }
                    if (keyindex == 1)
                    {
                        txtFS3_1.Focus();
                    }
                    if (keyindex == 2)
                    {
                        txtFS3_2.Focus();
                    }
                    if (keyindex == 3)
                    {
                        txtFS3_3.Focus();
                    }
                }
            }        
        }
        #endregion h_back_Click
        #endregion Methods
    }
}
