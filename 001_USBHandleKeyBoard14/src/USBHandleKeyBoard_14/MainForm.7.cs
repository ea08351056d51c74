using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Deployment.Application;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.ADL;
using USBHandleKeyBoard_14.Properties;

namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 自动切换时
        /// </summary>
        private void AdvanceKeyFocus(object sender, EventArgs e)
        {
            // Each layout turns the current box white, advances CurrentKeyIndex and focuses the
            // next box. The color must be reset before the index changes, because the box is found
            // by a name built from the index.
            if (DeviceADL.count == 14)          //十四键
            {
                string tx1 = "textBox" + CurrentKeyIndex;
                TextBox txtbox1 = GetTextBoxByName(tx1);
                txtbox1.BackColor = Color.White;
                // The index wraps around: key 14 goes back to 1, and key 5 goes to 6.
                if (CurrentKeyIndex == 14) CurrentKeyIndex = 1; else CurrentKeyIndex++;
                string tx = "textBox" + CurrentKeyIndex;
                TextBox txtbox = GetTextBoxByName(tx);
                txtbox.Focus();
            }

            if (DeviceADL.count == 6)
            {
                string tx1 = "pl" + CurrentKeyIndex;
                TextBox txtbox1 = GetTextByName(tx1);
                txtbox1.BackColor = Color.White;
                if (CurrentKeyIndex == 6) CurrentKeyIndex = 1; else CurrentKeyIndex++;
                tx1 = "pl" + CurrentKeyIndex;
                TextBox txtbox = GetTextByName(tx1);
                txtbox.Focus();
            }

            if (DeviceADL.count == 4)
            {
                string tx1 = "hk2textBox" + CurrentKeyIndex;
                TextBox txtbox1 = GetTextBoxByPanelHK4(tx1);
                txtbox1.BackColor = Color.White;
                if (CurrentKeyIndex == 4) CurrentKeyIndex = 1; else CurrentKeyIndex++;
                tx1 = "hk2textBox" + CurrentKeyIndex;
                TextBox txtbox = GetTextBoxByPanelHK4(tx1);
                txtbox.Focus();
            }

            if (DeviceADL.count == 3)
            {
                // With FStype 1 there is a single box, so focus stays on FsSingleKeyBox and
                // CurrentKeyIndex does not move.
                if (FStype == 1)
                {
                    FsSingleKeyBox.Focus();
                }
                // The FStype 3 boxes are fixed fields rather than numbered names, so each index is
                // mapped to its box explicitly.
                if (FStype == 3)
                {

                    if (CurrentKeyIndex == 1)
                    {
                        FirstInputBox.BackColor = Color.White;
                    }
                    if (CurrentKeyIndex == 2)
                    {
                        FsKeyBox2.BackColor = Color.White;
                    }
                    if (CurrentKeyIndex == 3)
                    {
                        FsKeyBox3.BackColor = Color.White;
                    }
                    if (CurrentKeyIndex == 3) CurrentKeyIndex = 1; else CurrentKeyIndex++;

                    if (CurrentKeyIndex == 1)
                    {
                        FirstInputBox.Focus();
                    }
                    if (CurrentKeyIndex == 2)
                    {
                        FsKeyBox2.Focus();
                    }
                    if (CurrentKeyIndex == 3)
                    {
                        FsKeyBox3.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// A listed text is replaced only when the language flag matches its case. Any other text
        /// is returned unchanged. The result is both returned and written back through ref.
        /// </summary>
        public string ChangLanguage(ref string str)
        {
            switch (str)
            {
                case "开机[MENU]:":
                    if (Settings.Default.Language == true) str = "当按下电源键时:";
                    break;
                case "开机(MENU):":
                    if (Settings.Default.Language == true) str = "当按下电源键时:";
                    break;

                case "Touch Exchanging Terner:":
                    if (Settings.Default.Language == false) str = "翻转屏蔽:";
                    break;
                case "翻转蔽蔽:":
                    if (Settings.Default.Language == false) str = "触摸翻转屏蔽:";
                    break;
            }
            return str;
        }


        /// <summary>
        /// 增加切换语言
        /// </summary>
        private void SetEnglish(object sender, EventArgs e)
        {
            // The three label texts are captured before SetLang reapplies resources to the form
            // and are restored afterwards, so their runtime text survives the switch. Only
            // HintLabel's text is passed through ChangLanguage.
            string lb1 = HintLabel.Text;
            string lb2 = LrieIT2HCF.Text;
            string lb4 = StatusLabel.Text;
            SetLanguage.SetLang("zh-CN", this, typeof(MainForm));
            // The flag is saved before ChangLanguage runs, because ChangLanguage reads
            // Settings.Default.Language to choose the replacement text.
            Settings.Default.Language = false;
            Settings.Default.Save();
            ChangLanguage(ref lb1);
            HintLabel.Text = lb1;
            LrieIT2HCF.Text = lb2;
            StatusLabel.Text = lb4;
            // baseText is refreshed from the text SetLang just applied, so RestoreInputText puts
            // back matching text.
            baseText = BaseTextBox.Text;
            // As in SetChinese, the footer label is set again for the new language.
            if (WriteRadio.Checked == true)
                UpdateFunctionStatus(sender, e);
        }

        /// <summary>
        /// 增加切换语言
        /// </summary>
        private void SetChinese(object sender, EventArgs e)
        {
            string lb1 = HintLabel.Text;
            string lb2 = LrieIT2HCF.Text;
            string lb4 = StatusLabel.Text;
            SetLanguage.SetLang("en-US", this, typeof(MainForm));
            Settings.Default.Language = true;
            Settings.Default.Save();
            ChangLanguage(ref lb1);
            HintLabel.Text = lb1;
            LrieIT2HCF.Text = lb2;
            StatusLabel.Text = lb4;
            baseText = BaseTextBox.Text;
            // This repeats UpdateFunctionStatus so the footer label shows the text for the newly
            // selected language while WriteRadio is checked.
            if (WriteRadio.Checked == true)
            {
                FooterBox.Enabled = true;
                FooterStatusLabel.Text = Settings.Default.Language ? "EXTERN" : "外部";
                FooterStatusLabel.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 启动配置文件
        /// </summary>
        private void LaunchSystemKeyTool(object sender, EventArgs e)
        {
            // The tool is started only when StartSystemKey returns false. The relative path is
            // resolved against the current working directory. Close releases the process handle
            // and leaves the started program running.
            if (!StartSystemKey())
            {
                Process prc = new Process();
                prc.StartInfo.FileName = "SystemKey/SystemKey.exe";
                prc.Start();
                prc.Close();
            }
        }

        //帮助
        private void ShowHelp(object sender, EventArgs e)
        {
            help h = new help();
            h.Show();
        }
        /// <summary>
        /// 将按键发送到设备
        /// </summary>
        private void WriteKeysToDevice(object sender, EventArgs e)
        {
            // A count of -1 means no device was found, so nothing is sent.
            int iBTNs = DeviceADL.count;
            if (iBTNs == -1)
            {
                if (Settings.Default.Language == true)
                    MessageBox.Show("Device Not Found!");
                else
                    MessageBox.Show("没有找到设备!");
                return;
            }
            // The list is rebuilt from scratch. Key i gets the i-th character of ids, so a
            // three-key device gets 'a', 'b', 'c' and a 14-key device uses all 14 entries. count
            // must not exceed the 14 entries of ids.
            ArryKeyModel.keylist.Clear();
            char[] ids = { 'a', 'b', 'c', 'd', 'e', 'f', 'g', '1', '2', '3', '4', '5', '6', '7' };
            for (int i = 0; i < iBTNs; i++)
            {
                byte bb = (byte)KeyCodeConvertUSBCode.RetrunByte(ids[i]);
                KeyModel km = new KeyModel();
                km.Key_byte = bb;
                km.Combin = 1;
                km.Key_code = ids[i].ToString();
                km.Keychangtext = ids[i].ToString();
                km.KeyNumber = i + 1;
                km.Keyvalue = ids[i].ToString();
                km.Islongpress = false;
                ArryKeyModel.keylist.Add(km);
            }

            // istrue stays true only while every WriteKeyValue succeeds; the first failure stops
            // the writes and is reported.
            bool istrue = false;
            if (((int)DeviceHandle) != -1)
            {
                DisconnectButton.Enabled = false;
                // Key writes start only after FlashKeyValue succeeds, followed by a 300 ms pause.
                if (DeviceADL.FlashKeyValue())
                {
                    Thread.Sleep(300);
                    foreach (var item in ArryKeyModel.keylist)
                    {
                        istrue = DeviceADL.WriteKeyValue(item);
                        if (!istrue) break;
                    }
                }
                if (istrue)
                {
                    // iserror is cleared before the read-back, and ErrorLabel is hidden only if
                    // iserror is still false after DataBindControl.
                    iserror = false;
                    DeviceADL.ReadVs();
                    DeviceADL.ReadKey();
                    DataBindControl();
                    if (!iserror)
                    {
                        ErrorLabel.Visible = false;
                    }
                    if (Settings.Default.Language == true)
                        MessageBox.Show("Information configuration is successful.");
                    else
                        MessageBox.Show("信息配置成功。");
                }
                else
                {
                    if (Settings.Default.Language == true)
                        MessageBox.Show("Configuration is failed!");
                    else
                        MessageBox.Show("配置失败!");
                }
                // This is re-enabled on both the success and the failure path.
                DisconnectButton.Enabled = true;
            }
            else
            {
                // With no open handle nothing is written on this call; the timer is started
                // instead.
                timer1.Enabled = true;
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void RetryOpenDevice(object sender, EventArgs e)
        {
            // Opening is only tried while the timer is idle, and the timer is started when opening
            // fails.
            if (!timer1.Enabled && !OpenDevice())
            {
                timer1.Enabled = true;
            }
        }

        private void OnLoadIdle(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///  设置快捷键
        /// </summary>
        private void OnLongPressCheckedChanged(object sender, EventArgs e)
        {
            TextBox texttmp = null;
            if (DeviceADL.count == 14)
            {
                string tx1 = "textBox" + CurrentKeyIndex;
                texttmp = GetTextBoxByName(tx1);
            }
            else if (DeviceADL.count == 6)
            {
                string tx1 = "pl" + CurrentKeyIndex;
                texttmp = GetTextByName(tx1);
            }
            else if (DeviceADL.count == 4)
            {
                string tx1 = "hk2textBox" + CurrentKeyIndex;
                texttmp = GetTextBoxByPanelHK4(tx1);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    texttmp = FsSingleKeyBox;
                }
                if (FStype == 3)
                {
                    if (CurrentKeyIndex == 1)
                    {
                        texttmp = FirstInputBox;
                    }
                    if (CurrentKeyIndex == 2)
                    {
                        texttmp = FsKeyBox2;
                    }
                    if (CurrentKeyIndex == 3)
                    {
                        texttmp = FsKeyBox3;
                    }
                }
            }
            KeyModel keymodel1 = (KeyModel)texttmp.Tag;

            // A box with no KeyModel in its Tag leaves nothing to change.
            if (keymodel1 == null) return;
            // Combin is set to 5 only when the box is checked; unchecking it does not change
            // Combin.
            if (aoEeac1AG6.Checked == true) //添加单击功能旋钮的默认值
            {
                keymodel1.Combin = 5;
            }
        }
        /// <summary>
        /// 获取快捷按键
        /// </summary>
        public KeyModel GetKeyByIndex(int index)
        {
            // Box names are a layout prefix plus the 1-based index; for example, index 3 on the
            // six-key layout looks up "pl3". On the three-key layout the box is chosen from FStype
            // and CurrentKeyIndex instead. The KeyModel is read from the box's Tag.
            string tx1 = "";
            TextBox texttmp = null;
            if (DeviceADL.count == 14)
            {
                tx1 = "textBox" + index;
                texttmp = GetTextBoxByName(tx1);
            }
            else if (DeviceADL.count == 6)
            {
                tx1 = "pl" + index;
                texttmp = GetTextByName(tx1);
            }
            else if (DeviceADL.count == 4)
            {
                tx1 = "hk2textBox" + index;
                texttmp = GetTextBoxByPanelHK4(tx1);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    texttmp = FsSingleKeyBox;
                }
                if (FStype == 3)
                {
                    if (CurrentKeyIndex == 1)
                    {
                        texttmp = FirstInputBox;
                    }
                    if (CurrentKeyIndex == 2)
                    {
                        texttmp = FsKeyBox2;
                    }
                    if (CurrentKeyIndex == 3)
                    {
                        texttmp = FsKeyBox3;
                    }
                }
            }
            // Null when the index has no box on this layout, as after a switch from a larger device.
            KeyModel keymodel1 = texttmp == null ? null : (KeyModel)texttmp.Tag;
            return keymodel1;
        }
        /// <summary>
        /// This uses the same mapping as GetKeyByIndex but returns the box itself. It stays null
        /// when count matches none of the layouts.
        /// </summary>
        public TextBox GetTextBoxByIndex(int index)
        {
            string tx1 = "";
            TextBox texttmp = null;
            if (DeviceADL.count == 14)
            {
                tx1 = "textBox" + index;
                texttmp = GetTextBoxByName(tx1);
            }
            else if (DeviceADL.count == 6)
            {
                tx1 = "pl" + index;
                texttmp = GetTextByName(tx1);
            }
            else if (DeviceADL.count == 4)
            {
                tx1 = "hk2textBox" + index;
                texttmp = GetTextBoxByPanelHK4(tx1);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    texttmp = FsSingleKeyBox;
                }
                if (FStype == 3)
                {
                    if (CurrentKeyIndex == 1)
                    {
                        texttmp = FirstInputBox;
                    }
                    if (CurrentKeyIndex == 2)
                    {
                        texttmp = FsKeyBox2;
                    }
                    if (CurrentKeyIndex == 3)
                    {
                        texttmp = FsKeyBox3;
                    }
                }
            }
            return texttmp;
        }
        /// <summary>
        /// 单选按钮
        /// </summary>
        private void OnKeyModeChanged(object sender, EventArgs e)
        {
            // Combin is set to 5 first. WriteRadio then sets it to 4 and BothRadio sets it to 0,
            // while "b1" and any other radio keep 5. The Checked test skips the call raised for
            // the radio being unchecked. OnTabIndexChanged also calls this directly with e null.
            KeyModel km = GetKeyByIndex(CurrentKeyIndex);
            RadioButton rb = sender as RadioButton;
            // No key yet when the tab changes to a new device's page, before its keys are loaded.
            if (km == null)
            {
                return;
            }
            if (rb.Checked)
            {
                km.Combin = 5;
                if (rb.Name == "b1")   //无功能
                {
                    FooterBox.Enabled = false;
                    ClearCheckBox();
                    FunctionKeyGroup.Enabled = false;
                    ConfigGroup.Enabled = true;
                    ExtraOptionsGroup.Enabled = false;
                    TextBox tex3 = GetTextBoxByIndex(CurrentKeyIndex);
                    tex3.ReadOnly = true;
                    tex3.BackColor = Color.Silver;
                    tex3.Text = km.Keystring;
                    tex3.Text = "";
                    FooterBox.Text = "";
                }
                if (rb.Name == "WriteRadio")  //功能
                {
                    FooterBox.Enabled = true;
                    ConfigGroup.Enabled = false;
                    FunctionKeyGroup.Enabled = false;
                    ClearCheckBox();
                    ClearMouserText();
                    TextBox tex3 = GetTextBoxByIndex(CurrentKeyIndex);
                    tex3.ReadOnly = false;
                    // The function is wrapped as "+func+" so that KeyMouseYMSX_KeyUp and
                    // ClearCurrentKey can strip exactly that piece with Replace. For example,
                    // Keystring " Ctrl+A " with stringfunc "F1" shows "Ctrl+A+F1+". When Keystring
                    // is empty the box is left blank, even if a function is set.
                    tex3.Text = string.IsNullOrEmpty(km.Keystring) ? "" : km.Keystring.Trim() +
                        (string.IsNullOrEmpty(km.stringfunc) ? "" : "+" + km.stringfunc + "+");
                    km.Combin = 4;
                    Changpl(false);
                    // At most 62 characters are allowed while in function mode.
                    tex3.MaxLength = 62;
                    FooterBox.Text = km.stringfunc;
                    tex3.BackColor = Color.SkyBlue;
                }
                if (rb.Name == "BothRadio")  //按键
                {
                    FooterBox.Enabled = false;
                    // ConfigGroup is enabled only on the first two tabs.
                    if (MainTabs.SelectedIndex == 0 || MainTabs.SelectedIndex == 1)
                    {
                        ConfigGroup.Enabled = true;
                    }
                    else
                    {
                        ConfigGroup.Enabled = false;
                    }
                    FunctionKeyGroup.Enabled = true;
                    ExtraOptionsGroup.Enabled = true;
                    km.Combin = 0;
                    TextBox tex3 = GetTextBoxByIndex(CurrentKeyIndex);
                    tex3.ReadOnly = false;
                    tex3.Text = km.Keychangtext;
                    tex3.BackColor = Color.LightGreen;
                    FooterBox.Text = "";
                }
            }
        }
        /// <summary>
        /// 记录按下的组合键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyDownCapture(object sender, KeyEventArgs e)
        {
            // Each KeyDown adds one to bufferSize and appends the key name to cachedKeyText,
            // joined by "+". OnKeyUpCount adds one to expectedKeyCount. The text goes to
            // bsweBM3Vch only when a KeyDown makes the two counters equal.
            bufferSize++;
            if (cachedKeyText == "")
            {
                cachedKeyText += e.KeyData.ToString();
            }
            else
            {
                cachedKeyText = cachedKeyText + "+" + e.KeyData.ToString();
            }
            if (expectedKeyCount == bufferSize)
            {

                // Key names are shortened for display, and "LWin" is dropped entirely.
                string ss = cachedKeyText.Replace("ControlKey", "Ctrl").Replace("Control", "Ctrl").Replace("ShiftKey", "Shift")
                   .Replace("Menu", "Alt").Replace("LWin", "");
                bsweBM3Vch.Text = ss;
                bufferSize = 0;
                expectedKeyCount = 0;
                cachedKeyText = "";
                BaseTextBox.Text = "";
            }
            // The counters are zeroed when bufferSize runs ahead of expectedKeyCount or falls 4 or
            // more behind it. cachedKeyText is kept here and only cleared after a commit.
            if (expectedKeyCount - bufferSize >= 4 || expectedKeyCount - bufferSize <= -1)
            {
                bufferSize = 0; expectedKeyCount = 0;
            }
        }
        /// <summary>
        /// 单击功能的备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnKeyUpCount(object sender, KeyEventArgs e)
        {
            expectedKeyCount++;
        }
        private void ClearInputText(object sender, EventArgs e)
        {
            BaseTextBox.Text = "";
        }

        private void RestoreInputText(object sender, EventArgs e)
        {
            BaseTextBox.Text = baseText;
        }
        /// <summary>
        /// 单击功能备注
        /// </summary>
        private void KeyMouseYMSX_KeyUp(object sender, KeyEventArgs e)
        {
            // The old "+func+" suffix has to be removed while km.stringfunc still holds the old
            // value. Only then is stringfunc updated and the new suffix appended. Reversing the
            // order would leave the old suffix in the box.
            FooterBox.Text = Replace(e.KeyCode.ToString());
            KeyModel km = GetKeyByIndex(CurrentKeyIndex);
            TextBox tx = GetTextBoxByIndex(CurrentKeyIndex);
            if (!string.IsNullOrEmpty(km.stringfunc))
                tx.Text = tx.Text.Replace("+" + km.stringfunc + "+", "");
            km.keytest = KeyCodeConvertUSBCode.KeyConvert(Convert.ToByte(e.KeyValue));
            km.stringfunc = FooterBox.Text;
            tx.Text = tx.Text +
                (string.IsNullOrEmpty(km.stringfunc) ? "" : "+" + km.stringfunc + "+");
        }

        /// <summary>
        /// 清除单击功能
        /// </summary>
        private void ClearCurrentKey(object sender, EventArgs e)
        {
            KeyModel km = GetKeyByIndex(CurrentKeyIndex);
            TextBox tx = GetTextBoxByIndex(CurrentKeyIndex);
            // The suffix is stripped using the current stringfunc, so this must come before
            // stringfunc is set to null. With no function set there is no suffix to strip.
            if (!string.IsNullOrEmpty(km.stringfunc))
                tx.Text = tx.Text.Replace("+" + km.stringfunc + "+", "");
            km.keytest = 0;
            km.stringfunc = null;
            FooterBox.Text = "";
        }

        private void OnPaintIdle(object sender, EventArgs e)
        {

        }

        private void UpdateFunctionStatus(object sender, EventArgs e)
        {
            if (WriteRadio.Checked == true)
            {
                FooterBox.Enabled = true;
                FooterStatusLabel.Text = Settings.Default.Language ? "EXTERN" : "外部";
                FooterStatusLabel.ForeColor = Color.Red;
            }
            else
            {
                FooterBox.Enabled = false;
                FooterStatusLabel.Text = "";
            }
        }

        private void OnTextChangedIdle(object sender, EventArgs e)
        {

        }

        private void OnTabIndexChanged(object sender, EventArgs e)
        {

            // Tabs 0 and 1 do not allow ReadRadio, so a checked ReadRadio is moved to BothRadio.
            // The mode handler is then re-run so the current key's controls match the new tab.
            if (MainTabs.SelectedIndex == 0 || MainTabs.SelectedIndex == 1)
            {
                ReadRadio.Enabled = false;
                if (ReadRadio.Checked)
                {
                    BothRadio.Checked = true;
                }
            }
            else
            {
                ReadRadio.Enabled = true;
            }

            if (BothRadio.Checked)
            {
                OnKeyModeChanged(BothRadio, null);
            }
            else if (WriteRadio.Checked)
            {
                OnKeyModeChanged(WriteRadio, null);
            }
            else if (ReadRadio.Checked)
            {
                OnKeyModeChanged(ReadRadio, null);
            }

        }

        private void OnResizeIdle(object sender, EventArgs e)
        {

        }

        private void OnFormClosingIdle(object sender, EventArgs e)
        {

        }

        private void OnPanelPaint(object sender, PaintEventArgs e)
        {

        }

        private void OnShownIdle(object sender, EventArgs e)
        {



        }
    }
}
