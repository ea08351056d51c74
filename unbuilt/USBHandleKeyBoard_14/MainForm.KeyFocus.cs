/*
 * Connects to a USB key device and fills the key-mapping editor from key models. OpenDevice opens
 * the device by pid and vid and enables or disables the editing panels to match. LoadTextBoxData
 * stores one KeyModel in each box's Tag, and SetFocusEvent attaches a focus handler per panel.
 * Each handler reads the focused box's model into the shared editor: check boxes, mode radio
 * buttons, mouse and wheel fields, and press type. The handlers share two fields: keyindex holds
 * the last selected slot, used to find the box whose highlight is reset, and isLoadingKey marks a
 * load in progress.
 */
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
        /// <summary>
        /// Fields are set before InitializeComponent runs, so keyindex starts at slot 1, which
        /// SetFocus and the focus handlers read as the selected box until a handler changes it.
        /// </summary>
        public MainForm()
        {
            // OpenDevice passes pid and vid to OpenUSBDevice in this order.
            this.pid = 3141;
            this.vid = 0x7403;
            this.keyindex = 1;
            // Both events start unsignalled and, being auto-reset, release one waiting thread per
            // Set.
            WaitLoginEvent = new AutoResetEvent(false);
            WaitCheckNumber = new AutoResetEvent(false);
            // Matches an optional "KEY_" prefix with up to three "Ctrl_", "Alt_" or "Shift_"
            // parts, then F1 to F12, ENTER or TABLE, captured as "keyfixed". For example
            // "KEY_Ctrl_Alt_F5" matches whole. F10 to F12 are tried before F1, so "F12" is not cut
            // to "F1". There are no anchors, so a match can sit inside a longer string.
            this.pattern = @"(?<keyfixed>((KEY){1}(_)(((Ctrl|Alt|Shift){1})(_)){0,3})?((F){1}((1)(0)|(1)(1)|(1)(2)|(1){1}|(2){1}|(3){1}|(4){1}|(5){1}|(6){1}|(7){1}|(8){1}|(9){1}){1}|(ENTER){1}|(TABLE){1}){1})";
            keyNames = "";
            promptText = "";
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
                // The exception is discarded; callers learn only that the start failed.
                return false;
            }
        }

        /// <summary>
        /// Opens the device, enables or disables the four editing containers to match the result,
        /// and reports it in lbldevicestate. Returns true only when the handle is not -1.
        /// </summary>
        public bool OpenDevice()
        {
            DeviceHandle = UsbDeviceApi.OpenUSBDevice(pid, vid);
            // -1 is the value treated as a failed open; the handle is narrowed to 32 bits for the
            // comparison.
            if (DeviceHandle.ToInt32() != -1)
            {
                // Report lengths are read only after a good open, so dwBytesToRead and
                // dwBytesToWrite keep their earlier values when the open fails.
                dwBytesToRead = UsbDeviceApi.GetInputLength(DeviceHandle);
                dwBytesToWrite = UsbDeviceApi.GetOutputLength(DeviceHandle);
                plkeyvalue.Enabled = true;
                plkeyandsys.Enabled = true;
                gbkeyset.Enabled = true;
                tabControl1.Enabled = true;
                // When the Language setting is true the status label is blanked instead of showing
                // the English message.
                if (!Properties.Settings.Default.Language)
                {
                    lbldevicestate.Text = "Foot opening is successful";
                }
                else
                {
                    lbldevicestate.Text = "";
                }
                return true;
            }
            else
            {
                if (!Properties.Settings.Default.Language)
                {
                    lbldevicestate.Text = "Unable to (Check the lines Or log in as an administrator)";
                }
                else
                {
                    lbldevicestate.Text = "";
                }
                // With these containers disabled, none of their boxes can take focus, so no focus
                // handler loads a key while the device is closed.
                plkeyvalue.Enabled = false;
                plkeyandsys.Enabled = false;
                gbkeyset.Enabled = false;
                tabControl1.Enabled = false;
                return false;
            }
        }
        /// <summary>
        ///  设置当前高亮的TextBox
        /// </summary>
        public void SetFocus()
        {
            // Focusing the box raises GotFocus, so once SetFocusEvent has wired it, textbox_focus
            // loads that box's key. If several TextBoxes share the TabIndex, each is focused in
            // turn and the last keeps focus.
            foreach (Control cont in plkeyvalue.Controls)
            {
                if (cont is TextBox && cont.TabIndex == keyindex)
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

            // Only direct children of gbkeys are cleared; check boxes nested deeper keep
            // their state.
            foreach (Control cont in gbkeys.Controls)
            {
                if (cont is CheckBox)
                {
                    CheckBox box = (CheckBox)cont;
                    box.Checked = false;
                }

            }
        }
        /// <summary>
        /// Handlers are added, not replaced, so calling this twice makes each focus load the key
        /// twice. It must run after InitializeComponent has created the panels.
        /// </summary>
        public void SetFocusEvent()
        {
            // plkeyvalue boxes use textbox_focus, panel1 boxes textboxHandle_focus and panelHK4
            // boxes txtHk4Key_focus; only direct children of each panel are wired.
            foreach (Control cont in plkeyvalue.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(textbox_focus);



                }
            }
            foreach (Control cont in panel1.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(textboxHandle_focus);



                }
            }
            foreach (Control cont in panelHK4.Controls)
            {
                if (cont is TextBox)
                {


                    cont.GotFocus += new EventHandler(txtHk4Key_focus);



                }
            }
            // txtFS1_1 alone uses textboxFS1_focus, while the three FS3 boxes share one handler
            // that tells them apart through keyindex.
            txtFS1_1.GotFocus += new EventHandler(textboxFS1_focus);
            txtFS3_1.GotFocus += new EventHandler(textboxFS3_focus);
            txtFS3_2.GotFocus += new EventHandler(textboxFS3_focus);
            txtFS3_3.GotFocus += new EventHandler(textboxFS3_focus);

        }
        /// <summary>
        /// Loads the focused FS3 box's KeyModel into the shared editor, resets the previously
        /// selected box's colour first and records the new slot in keyindex last.
        /// </summary>
        private void textboxFS3_focus(object sender, EventArgs e)
        {
            try
            {
                // Every focus handler sets isLoadingKey before anything else, even when it returns
                // early, and clears it once the key is loaded, so the mouse fields it refills do
                // not write into the previous key.
                isLoadingKey = true;
                // A Tag that is not a KeyModel throws InvalidCastException here, which the catch
                // shows in a message box.
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                TextBox textbox = null;
                // A box without a model returns with isLoadingKey still true and keyindex
                // unchanged, and no highlight is reset.
                if (key == null)
                {
                    return;
                }

                // keyindex still holds the previously selected slot here. That slot's box
                // is looked up so its highlight can be reset to white. Any index other than 1, 2
                // or 3 is a key of another device's page, and this box stands in for it.
                if (keyindex == 1)
                {
                    textbox = txtFS3_1;
                }
                if (keyindex == 2)
                {
                    textbox = txtFS3_2;
                }
                if (keyindex == 3)
                {
                    textbox = txtFS3_3;
                }
                if (textbox == null)
                {
                    textbox = text;
                }

                // The old box loses its highlight before anything else is loaded, so it stays
                // white even if loading this key fails later.
                textbox.BackColor = System.Drawing.Color.White;
                // Clearing first makes the check boxes show exactly this key's parts: any part
                // matched below is checked, all others stay off.
                ClearCheckBox();
                // Combin 4 is the typed-text mode. Mouse and wheel fields are cleared and
                // gbMouseMove is locked.
                if (key.Combin == 4)
                {
                    // pictureBox7's colour marks text-mode boxes; the key-mode branch uses
                    // pictureBox6's.
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    // Typing is limited to 62 characters in text mode, while key mode allows 300.
                    text.MaxLength = 62;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    // Keystring " abc " with stringfunc "F2" shows as "abc(F2)"; an empty
                    // Keystring shows nothing even when stringfunc is set.
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    // Mouse and wheel fields are emptied so values from the previously loaded key
                    // do not remain.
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
                    // A null Keychangtext leaves the box empty and every check box off.
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        // Each "+"-separated part checks every gbkeys check box whose
                        // Tag matches it, ignoring case. "Ctrl+Shift+A" checks the boxes tagged
                        // ctrl, shift and a. A check box with a null Tag throws, and the catch
                        // below reports it.
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in gbkeys.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }


                    // Only Combin 5 unlocks gbMouseMove and selects radioButton3. Every other
                    // non-text combination gets the key editor with radioButton1.
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
                    }


                    // Each nullable value is shown as its number or the field is emptied, so
                    // Mouse_x 10 shows "10" and a missing Mouse_x shows nothing.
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

                // Long press and single press are the only two states, and both branches run in
                // text and key mode.
                if (key.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                // keyindex must still hold the old slot for the reset above, so it is replaced
                // only here; an exception before this point leaves isLoadingKey set and keyindex
                // unchanged.
                isLoadingKey = false;
                keyindex = text.TabIndex;

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so focus moves on with a partly loaded editor.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Same loading steps as textboxFS3_focus, for panelHK4 boxes; the previous box is found by
        /// name rather than by a fixed list of three.
        /// </summary>
        private void txtHk4Key_focus(object sender, EventArgs e)
        {
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                // Boxes are named "textBox" plus their slot number. This finds the previously
                // selected box inside panelHK4 only. If it is not there, as after a switch from
                // another device, this box stands in for it and the key still loads.
                string controlname = "textBox" + keyindex;
                // keyindex comes from TabIndex, so the old box is found only when its name's
                // number equals its TabIndex; textBox3 is found after a box with TabIndex 3 was
                // selected, if it has that name.
                TextBox textbox = GetTextBoxByPanelHK4(controlname);
                if (textbox == null)
                {
                    textbox = text;
                }

                // The lookup runs before this check, but with no model nothing is reset and the
                // method returns.
                if (key == null)
                {
                    return;
                }
                textbox.BackColor = System.Drawing.Color.White;
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    text.BackColor = pictureBox7.BackColor;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    radioButton2.Checked = true;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in gbkeys.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }


                    // As in the FS3 handler, a Combin 5 key keeps pictureBox6's colour and unlocks
                    // gbMouseMove.
                    if (key.Combin != 5)
                    {
                        Changpl(true);
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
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

                if (key.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                // Cleared and updated last for the same reason as in textboxFS3_focus.
                isLoadingKey = false;
                keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Handles plkeyvalue boxes, including focus moved there by SetFocus, and looks up the
        /// previous box only in plkeyvalue.
        /// </summary>
        private void textbox_focus(object sender, EventArgs e)
        {
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;

                // Same lookup as the other panel handlers, but limited to plkeyvalue.
                string controlname = "textBox" + keyindex;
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
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    radioButton2.Checked = true;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        // Split keeps empty parts: "Ctrl++" gives "Ctrl", "" and "", and an empty
                        // part matches only a check box whose Tag is an empty string.
                        string[] parts = keychangtext.Split(new char[] { '+' });
                        foreach (string part in parts)
                        {
                            foreach (Control cl in gbkeys.Controls)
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
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        Changpl(false);
                        gbMouseMove.Enabled = true;
                        radioButton3.Checked = true;
                    }

                    // Same null handling as the other handlers, written as conditionals.
                    txtx.Text = key.Mouse_x != null ? key.Mouse_x.Value.ToString() : null;
                    txty.Text = key.Mouse_y != null ? key.Mouse_y.Value.ToString() : null;
                    txtw.Text = key.Wheel != null ? key.Wheel.Value.ToString() : null;
                }

                if (key.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                isLoadingKey = false;
                keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Handles txtFS1_1 only, so it looks up no previous slot and resets no other box's
        /// highlight.
        /// </summary>
        private void textboxFS1_focus(object sender, EventArgs e)
        {
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                // As elsewhere, a missing model returns with isLoadingKey still set.
                if (key == null)
                {
                    return;
                }
                ClearCheckBox();
                if (key.Combin == 4)
                {
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    radioButton2.Checked = true;
                    text.BackColor = pictureBox7.BackColor;
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
                    txtw.Text = null;
                    txtx.Text = null;
                    txty.Text = null;
                    gbMouseMove.Enabled = false;
                }
                else
                {
                    text.MaxLength = 300;
                    text.BackColor = pictureBox6.BackColor;
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in gbkeys.Controls)
                            {
                                if (cl is CheckBox && cl.Tag.ToString().ToLower() == substr.ToLower())
                                {
                                    CheckBox ckbox = (CheckBox)cl;
                                    ckbox.Checked = true;
                                }
                            }
                        }
                    }

                    // A stored Mouse_x is what switches this box into radioButton3 mode with the
                    // pictureBox4 colour.
                    if (key.Mouse_x == null)
                    {
                        // Combin is not consulted here: a Combin 5 key with no Mouse_x opens in
                        // key mode, and a key of another combination with a Mouse_x opens in mouse
                        // mode.
                        radioButton1.Checked = true;
                        Changpl(true);
                        gbMouseMove.Enabled = false;
                    }
                    else
                    {
                        radioButton3.Checked = true;
                        gbMouseMove.Enabled = true;
                        Changpl(false);
                        // This runs after the pictureBox6 colour was set above, so mouse-mode keys
                        // end with pictureBox4's colour.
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

                if (key.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                isLoadingKey = false;
                // keyindex becomes txtFS1_1's TabIndex, which the next handler uses to find the
                // box to reset.
                keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Loads keys for panel1 boxes; unlike textboxFS3_focus and txtHk4Key_focus, a Combin 5 key
        /// also recolours the box with pictureBox4's colour.
        /// </summary>
        private void textboxHandle_focus(object sender, EventArgs e)
        {
            try
            {
                isLoadingKey = true;
                TextBox text = (TextBox)sender;
                KeyModel key = (KeyModel)text.Tag;
                // Looks up the previous box only among panel1's children.
                string controlname = "textBox" + keyindex;
                // If keyindex names a box outside panel1, such as one in plkeyvalue, this box is
                // reset in its place and that other box keeps its colour.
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
                    text.BackColor = pictureBox7.BackColor;
                    txtForstring.Text = !string.IsNullOrEmpty(key.stringfunc) ? key.stringfunc : "";
                    Changpl(false);
                    text.MaxLength = 62;
                    text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim() + (string.IsNullOrEmpty(key.stringfunc) ? "" : "(" + key.stringfunc + ")");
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
                    string keychangtext = key.Keychangtext;
                    text.Text = keychangtext;
                    if (keychangtext != null)
                    {
                        string str = keychangtext;
                        char[] separator = new char[] { '+' };
                        string[] strArray = str.Split(separator);
                        foreach (string substr in strArray)
                        {
                            foreach (Control cl in gbkeys.Controls)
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
                        gbMouseMove.Enabled = false;
                        radioButton1.Checked = true;
                    }
                    else
                    {
                        gbMouseMove.Enabled = true;
                        Changpl(false);
                        text.BackColor = pictureBox4.BackColor;
                        radioButton3.Checked = true;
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

                if (key.Islongpress)
                {
                    rdochang.Checked = true;
                }
                else
                {
                    rdodan.Checked = true;
                }

                isLoadingKey = false;
                keyindex = text.TabIndex;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, failures are rethrown as a new Exception with only
                // the message, so the original type and stack trace are lost and the error leaves
                // the focus event unhandled here.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 根据名称获得layoutpanle某个子控件
        /// </summary>
        public TextBox GetTextBoxByPanelHK4(string name)
        {

            // Returns the first direct child TextBox with that exact name, or null when none
            // matches. The other two lookups do the same on plkeyvalue and panel1.
            foreach (Control ctl in panelHK4.Controls)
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

            // Used by textbox_focus and LoadTextBoxData; only direct children are searched and the
            // name must match exactly, including case.
            foreach (Control ctl in plkeyvalue.Controls)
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

            // Used by textboxHandle_focus to find the previously selected panel1 box.
            foreach (Control ctl in panel1.Controls)
            {
                if (ctl is TextBox && ctl.Name == name)
                {
                    return (TextBox)ctl;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills plkeyvalue's boxes from ArryKeyModel.keylist and stores each model in its box's
        /// Tag, which the focus handlers read back.
        /// </summary>
        public void LoadTextBoxData()
        {
            // Every occurrence of "Pid_Vid_" is removed from the version string before it is
            // shown.
            lblVersion.Text = DeviceADL.DeviceVs.Replace("Pid_Vid_", "");

            // i advances for every model even when no box has that name, so the nth model goes to
            // textBoxn and models past the last box are skipped.
            int i = 1;
            foreach (KeyModel key in ArryKeyModel.keylist)
            {
                string controlname = "textBox" + i;
                System.Windows.Forms.TextBox text = GetTextBoxByName(controlname);
                if (text != null)
                {
                    if (key.Combin != 4)
                    {
                        // For non-text keys the edit text is reset from Keyvalue, so whatever
                        // Keychangtext the model held is replaced.
                        key.Keychangtext = key.Keyvalue;
                        text.Text = key.Keychangtext;
                    }
                    else
                    {
                        // Text keys show only the trimmed string here; the "(stringfunc)" suffix
                        // appears once the box takes focus and a handler reloads it.
                        text.Text = string.IsNullOrEmpty(key.Keystring) ? "" : key.Keystring.Trim();
                    }
                    // The focus handlers cast this Tag back to KeyModel, and a box with no Tag
                    // makes them return early.
                    text.Tag = key;
                }
                i++;
            }
            // Focus goes to txtkey1 after loading.
            txtkey1.Focus();
        }
    }
}
