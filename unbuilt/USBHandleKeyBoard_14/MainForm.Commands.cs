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
        private void h_next_Click(object sender, EventArgs e)
        {
            // Each layout turns the current box white, advances keyindex and focuses the
            // next box. The color must be reset before the index changes, because the box is found
            // by a name built from the index.
            if (DeviceADL.count == 14)          //十四键
            {
                string tx1 = "textBox" + keyindex;
                TextBox txtbox1 = GetTextBoxByName(tx1);
                txtbox1.BackColor = Color.White;
                // The index wraps around: key 14 goes back to 1, and key 5 goes to 6.
                if (keyindex == 14) keyindex = 1; else keyindex++;
                string tx = "textBox" + keyindex;
                TextBox txtbox = GetTextBoxByName(tx);
                txtbox.Focus();
            }

            if (DeviceADL.count == 6)
            {
                string tx1 = "pl" + keyindex;
                TextBox txtbox1 = GetTextByName(tx1);
                txtbox1.BackColor = Color.White;
                if (keyindex == 6) keyindex = 1; else keyindex++;
                tx1 = "pl" + keyindex;
                TextBox txtbox = GetTextByName(tx1);
                txtbox.Focus();
            }

            if (DeviceADL.count == 4)
            {
                string tx1 = "hk2textBox" + keyindex;
                TextBox txtbox1 = GetTextBoxByPanelHK4(tx1);
                txtbox1.BackColor = Color.White;
                if (keyindex == 4) keyindex = 1; else keyindex++;
                tx1 = "hk2textBox" + keyindex;
                TextBox txtbox = GetTextBoxByPanelHK4(tx1);
                txtbox.Focus();
            }

            if (DeviceADL.count == 3)
            {
                // With FStype 1 there is a single box, so focus stays on txtFS1_1 and
                // keyindex does not move.
                if (FStype == 1)
                {
                    txtFS1_1.Focus();
                }
                // The FStype 3 boxes are fixed fields rather than numbered names, so each index is
                // mapped to its box explicitly.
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
                    if (keyindex == 3) keyindex = 1; else keyindex++;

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
        private void Chinese_Click(object sender, EventArgs e)
        {
            // The three label texts are captured before SetLang reapplies resources to the form
            // and are restored afterwards, so their runtime text survives the switch. Only
            // lbldevicestate's text is passed through ChangLanguage.
            string lb1 = lbldevicestate.Text;
            string lb2 = lblVersion.Text;
            string lb4 = lblsys.Text;
            SetLanguage.SetLang("zh-CN", this, typeof(MainForm));
            // The flag is saved before ChangLanguage runs, because ChangLanguage reads
            // Settings.Default.Language to choose the replacement text.
            Settings.Default.Language = false;
            Settings.Default.Save();
            ChangLanguage(ref lb1);
            lbldevicestate.Text = lb1;
            lblVersion.Text = lb2;
            lblsys.Text = lb4;
            // promptText is refreshed from the text SetLang just applied, so textBox1_Leave puts
            // back matching text.
            promptText = textBox1.Text;
            // As in English_Click, the footer label is set again for the new language.
            if (radioButton2.Checked == true)
                radioButton2_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 增加切换语言
        /// </summary>
        private void English_Click(object sender, EventArgs e)
        {
            string lb1 = lbldevicestate.Text;
            string lb2 = lblVersion.Text;
            string lb4 = lblsys.Text;
            SetLanguage.SetLang("en-US", this, typeof(MainForm));
            Settings.Default.Language = true;
            Settings.Default.Save();
            ChangLanguage(ref lb1);
            lbldevicestate.Text = lb1;
            lblVersion.Text = lb2;
            lblsys.Text = lb4;
            promptText = textBox1.Text;
            // This repeats radioButton2_CheckedChanged so the footer label shows the text for the newly
            // selected language while radioButton2 is checked.
            if (radioButton2.Checked == true)
            {
                txtForstring.Enabled = true;
                label16.Text = Settings.Default.Language ? "EXTERN" : "外部";
                label16.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// 启动配置文件
        /// </summary>
        private void osk_Click(object sender, EventArgs e)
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
        private void help_Click(object sender, EventArgs e)
        {
            help h = new help();
            h.Show();
        }
        /// <summary>
        /// 将按键发送到设备
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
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
                button3.Enabled = false;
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
                    // iserror is cleared before the read-back, and label28 is hidden only if
                    // iserror is still false after DataBindControl.
                    iserror = false;
                    DeviceADL.ReadVs();
                    DeviceADL.ReadKey();
                    DataBindControl();
                    if (!iserror)
                    {
                        label28.Visible = false;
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
                button3.Enabled = true;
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
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Opening is only tried while the timer is idle, and the timer is started when opening
            // fails.
            if (!timer1.Enabled && !OpenDevice())
            {
                timer1.Enabled = true;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        ///  设置快捷键
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            TextBox texttmp = null;
            if (DeviceADL.count == 14)
            {
                string tx1 = "textBox" + keyindex;
                texttmp = GetTextBoxByName(tx1);
            }
            else if (DeviceADL.count == 6)
            {
                string tx1 = "pl" + keyindex;
                texttmp = GetTextByName(tx1);
            }
            else if (DeviceADL.count == 4)
            {
                string tx1 = "hk2textBox" + keyindex;
                texttmp = GetTextBoxByPanelHK4(tx1);
            }
            else if (DeviceADL.count == 3)
            {
                if (FStype == 1)
                {
                    texttmp = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        texttmp = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        texttmp = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        texttmp = txtFS3_3;
                    }
                }
            }
            KeyModel keymodel1 = (KeyModel)texttmp.Tag;

            // A box with no KeyModel in its Tag leaves nothing to change.
            if (keymodel1 == null) return;
            // Combin is set to 5 only when the box is checked; unchecking it does not change
            // Combin.
            if (checkBox1.Checked == true) //添加单击功能旋钮的默认值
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
            // and keyindex instead. The KeyModel is read from the box's Tag.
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
                    texttmp = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        texttmp = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        texttmp = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        texttmp = txtFS3_3;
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
                    texttmp = txtFS1_1;
                }
                if (FStype == 3)
                {
                    if (keyindex == 1)
                    {
                        texttmp = txtFS3_1;
                    }
                    if (keyindex == 2)
                    {
                        texttmp = txtFS3_2;
                    }
                    if (keyindex == 3)
                    {
                        texttmp = txtFS3_3;
                    }
                }
            }
            return texttmp;
        }
        /// <summary>
        /// 单选按钮
        /// </summary>
        private void radioButton3_Click_1(object sender, EventArgs e)
        {
            // Combin is set to 5 first. radioButton2 then sets it to 4 and radioButton1 sets it to 0,
            // while "b1" and any other radio keep 5. The Checked test skips the call raised for
            // the radio being unchecked. tabControl1_SelectedIndexChanged also calls this directly with e null.
            KeyModel km = GetKeyByIndex(keyindex);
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
                    txtForstring.Enabled = false;
                    ClearCheckBox();
                    gbkeys.Enabled = false;
                    gbMouseMove.Enabled = true;
                    mode1.Enabled = false;
                    TextBox tex3 = GetTextBoxByIndex(keyindex);
                    tex3.ReadOnly = true;
                    tex3.BackColor = Color.Silver;
                    tex3.Text = km.Keystring;
                    tex3.Text = "";
                    txtForstring.Text = "";
                }
                if (rb.Name == "WriteRadio")  //功能
                {
                    txtForstring.Enabled = true;
                    gbMouseMove.Enabled = false;
                    gbkeys.Enabled = false;
                    ClearCheckBox();
                    ClearMouserText();
                    TextBox tex3 = GetTextBoxByIndex(keyindex);
                    tex3.ReadOnly = false;
                    // The function is wrapped as "+func+" so that txtForstring_KeyUp and
                    // button4_Click can strip exactly that piece with Replace. For example,
                    // Keystring " Ctrl+A " with stringfunc "F1" shows "Ctrl+A+F1+". When Keystring
                    // is empty the box is left blank, even if a function is set.
                    tex3.Text = string.IsNullOrEmpty(km.Keystring) ? "" : km.Keystring.Trim() +
                        (string.IsNullOrEmpty(km.stringfunc) ? "" : "+" + km.stringfunc + "+");
                    km.Combin = 4;
                    Changpl(false);
                    // At most 62 characters are allowed while in function mode.
                    tex3.MaxLength = 62;
                    txtForstring.Text = km.stringfunc;
                    tex3.BackColor = Color.SkyBlue;
                }
                if (rb.Name == "BothRadio")  //按键
                {
                    txtForstring.Enabled = false;
                    // gbMouseMove is enabled only on the first two tabs.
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
                    km.Combin = 0;
                    TextBox tex3 = GetTextBoxByIndex(keyindex);
                    tex3.ReadOnly = false;
                    tex3.Text = km.Keychangtext;
                    tex3.BackColor = Color.LightGreen;
                    txtForstring.Text = "";
                }
            }
        }
        /// <summary>
        /// 记录按下的组合键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Each KeyDown adds one to keyUpCount and appends the key name to keyNames,
            // joined by "+". textBox1_KeyDown adds one to keyDownCount. The text goes to
            // richTextBox1 only when a KeyDown makes the two counters equal.
            keyUpCount++;
            if (keyNames == "")
            {
                keyNames += e.KeyData.ToString();
            }
            else
            {
                keyNames = keyNames + "+" + e.KeyData.ToString();
            }
            if (keyDownCount == keyUpCount)
            {

                // Key names are shortened for display, and "LWin" is dropped entirely.
                string ss = keyNames.Replace("ControlKey", "Ctrl").Replace("Control", "Ctrl").Replace("ShiftKey", "Shift")
                   .Replace("Menu", "Alt").Replace("LWin", "");
                richTextBox1.Text = ss;
                keyUpCount = 0;
                keyDownCount = 0;
                keyNames = "";
                textBox1.Text = "";
            }
            // The counters are zeroed when keyUpCount runs ahead of keyDownCount or falls 4 or
            // more behind it. keyNames is kept here and only cleared after a commit.
            if (keyDownCount - keyUpCount >= 4 || keyDownCount - keyUpCount <= -1)
            {
                keyUpCount = 0; keyDownCount = 0;
            }
        }
        /// <summary>
        /// 单击功能的备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            keyDownCount++;
        }
        private void textBox1_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            textBox1.Text = promptText;
        }
        /// <summary>
        /// 单击功能备注
        /// </summary>
        private void txtForstring_KeyUp(object sender, KeyEventArgs e)
        {
            // The old "+func+" suffix has to be removed while km.stringfunc still holds the old
            // value. Only then is stringfunc updated and the new suffix appended. Reversing the
            // order would leave the old suffix in the box.
            txtForstring.Text = Replace(e.KeyCode.ToString());
            KeyModel km = GetKeyByIndex(keyindex);
            TextBox tx = GetTextBoxByIndex(keyindex);
            if (!string.IsNullOrEmpty(km.stringfunc))
                tx.Text = tx.Text.Replace("+" + km.stringfunc + "+", "");
            km.stringfunccode = KeyCodeConvertUSBCode.KeyConvert(Convert.ToByte(e.KeyValue));
            km.stringfunc = txtForstring.Text;
            tx.Text = tx.Text +
                (string.IsNullOrEmpty(km.stringfunc) ? "" : "+" + km.stringfunc + "+");
        }

        /// <summary>
        /// 清除单击功能
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            KeyModel km = GetKeyByIndex(keyindex);
            TextBox tx = GetTextBoxByIndex(keyindex);
            // The suffix is stripped using the current stringfunc, so this must come before
            // stringfunc is set to null. With no function set there is no suffix to strip.
            if (!string.IsNullOrEmpty(km.stringfunc))
                tx.Text = tx.Text.Replace("+" + km.stringfunc + "+", "");
            km.stringfunccode = 0;
            km.stringfunc = null;
            txtForstring.Text = "";
        }

        private void gbkeyset_Enter(object sender, EventArgs e)
        {

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked == true)
            {
                txtForstring.Enabled = true;
                label16.Text = Settings.Default.Language ? "EXTERN" : "外部";
                label16.ForeColor = Color.Red;
            }
            else
            {
                txtForstring.Enabled = false;
                label16.Text = "";
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Tabs 0 and 1 do not allow radioButton3, so a checked radioButton3 is moved to radioButton1.
            // The mode handler is then re-run so the current key's controls match the new tab.
            if (tabControl1.SelectedIndex == 0 || tabControl1.SelectedIndex == 1)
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

            if (radioButton1.Checked)
            {
                radioButton3_Click_1(radioButton1, null);
            }
            else if (radioButton2.Checked)
            {
                radioButton3_Click_1(radioButton2, null);
            }
            else if (radioButton3.Checked)
            {
                radioButton3_Click_1(radioButton3, null);
            }

        }

        private void txtFS1_1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtHK4Key1_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {



        }
    }
}
