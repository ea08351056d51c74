/*
 * Edits and saves the key mapping of a USB keypad from the main form's controls: modifier and
 * mouse check boxes, the single or long press radio buttons and the write button. Each handler
 * finds the text box of the key being edited from DeviceADL.count, keyindex and FStype, and
 * changes the Model.KeyModel kept in that box's Tag. The model holds Keychangtext and Func_code as
 * "+"-joined tag strings and a Mouse_key code, and the box shows Keychangtext. checkText derives
 * Combin from those fields, and button1_Click calls it on each key in Model.ArryKeyModel.keylist
 * right before writing that key through DeviceADL, but only after FlashKeyValue succeeds.
 * setfunkey rebuilds Func_code and Mouse_key from the checked boxes of gbkeys.
 */
using System;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using USBHandleKeyBoard_14.ADL;

namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs on a click of a key or mouse check box and copies its new state into the current
        /// key. A checked box adds its Tag to Keychangtext and Func_code, and an unchecked box
        /// removes it from both. The key's text box is then set to the updated Keychangtext. When
        /// the clicked box's Name is checkBoxMouseLeft, Right or Middle, the other two mouse boxes
        /// are unchecked and their tags are taken out of Keychangtext, so at most one mouse button
        /// stays selected.
        /// </summary>
        private void ckbAlt_Click(object sender, EventArgs e)
        {
            // The current key's text box depends on the device layout: 14, 6 and 4 keys use named
            // boxes, and 3 uses fixed boxes chosen by FStype and keyindex.
            string keyname = "";
            // Stays null when the count matches none of the four layouts, or, for 3, when FStype
            // or keyindex has no matching box.
            TextBox keytextbox = null;
            if (DeviceADL.count == 14)
            {
                keyname = "text_key" + keyindex;
                keytextbox = GetTextBoxByName(keyname);
            }
            else if (DeviceADL.count == 6)
            {
                keyname = "textkey" + keyindex;
                keytextbox = GetTextByName(keyname);
            }
            else if(DeviceADL.count == 4)
            {
                keyname = "SetTextBox" + keyindex;
                keytextbox = GetTextBoxByPanelHK4(keyname);
            }
            else if(DeviceADL.count == 3)
            {
                switch (FStype) {
                      case 1:
                        keytextbox = this.txtFS1_1;
                        break;
                      case 3:
                        switch (keyindex) {
                            case 1:
                                keytextbox = this.txtFS3_1;
                                break;
                            case 2:
                                keytextbox = this.txtFS3_2;
                                break;
                            case 3:
                                keytextbox = this.txtFS3_3;
                                break;
                        }
                        break;
                 }
               
            }
            Model.KeyModel key = (Model.KeyModel)keytextbox.Tag;
            CheckBox ckb = (CheckBox)sender; 
            // With no model in the Tag, the click changes nothing on the model or on the text box.
            if (key != null)
            {
                
                if (ckb.Checked == true)
                {
                    
                    // Mouse boxes are recognised by a Tag that contains "mouse" in any letter
                    // case.
                    if (ckb.Tag.ToString().ToLower().Contains("mouse"))
                    {
                        // The other mouse tags are removed only from Keychangtext here; Func_code
                        // keeps whatever it held for them.
                        if (ckb.Name == "checkBoxMouseLeft")
                        {
                            if (ckbMouseMiddle.Checked)
                            {
                                string keytmp = ckbMouseMiddle.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    // "+tag" is removed first so no separator is left behind, e.g.
                                    // "a+b" without "b" becomes "a"; a leading tag goes with its
                                    // "+" and a lone tag is removed bare.
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                                ckbMouseMiddle.Checked = false;
                            }
                            if (ckbMouseRight.Checked)
                            {
                                string keytmp = ckbMouseRight.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                               
                                ckbMouseRight.Checked = false;
                            }
                            // Mouse code for the left button. Right is 2 and middle is 4, the same
                            // codes that setfunkey assigns from the tags.
                            key.Mouse_key = 1;
                        }
                        if (ckb.Name == "checkBoxMouseRight")
                        {
                            if (ckbMouseMiddle.Checked)
                            {
                                string keytmp = ckbMouseMiddle.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                                ckbMouseMiddle.Checked = false;
                            }
                            if (ckbMouseLeft.Checked)
                            {
                                string keytmp = ckbMouseLeft.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                                ckbMouseLeft.Checked = false;
                            }
                            key.Mouse_key = 2;
                        }
                        if (ckb.Name == "checkBoxMouseMiddle")
                        {
                            if (ckbMouseRight.Checked)
                            {
                                string keytmp = ckbMouseRight.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                                ckbMouseRight.Checked = false;
                            }
                            if (ckbMouseLeft.Checked)
                            {
                                string keytmp = ckbMouseLeft.Tag.ToString();
                                if (key.Keychangtext != null && key.Keychangtext != "")
                                {
                                    if (key.Keychangtext.Contains("+" + keytmp))
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace("+" + keytmp, "");
                                    }
                                    else
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(keytmp + "+", "").Replace(keytmp, "");
                                    }
                                }
                                ckbMouseLeft.Checked = false;
                            }
                            key.Mouse_key = 4;
                        }
                    }

                    // The tag is appended after a "+", or becomes the whole text when Keychangtext
                    // is null or empty. For example, text "X" and tag "Y" give "X+Y".
                    if (key.Keychangtext != null && key.Keychangtext != "")
                    {
                        key.Keychangtext = key.Keychangtext + "+" + ckb.Tag.ToString();
                    }
                    else
                    {
                        key.Keychangtext = ckb.Tag.ToString();
                    }

                    //func code++++
                    if (key.Func_code != null && key.Func_code != "")
                    {
                        // Func_code is tested with a substring Contains, so a tag found anywhere
                        // in it is not added again. Keychangtext above is appended without such a
                        // test.
                        if (!key.Func_code.Contains(ckb.Tag.ToString()))
                        {
                            key.Func_code = key.Func_code + "+" + ckb.Tag.ToString();
                        }
                    }
                    else
                    {
                        key.Func_code = ckb.Tag.ToString();
                    }
                }
                else
                {
                    // Unchecking any mouse box sets Mouse_key back to 0, whichever button it held.
                    if (ckb.Tag.ToString().ToLower().Contains("mouse"))
                    {
                        key.Mouse_key = 0;
                    }
                      if (key.Keychangtext != null && key.Keychangtext != "")
                    {
                        // Removal depends on where the tag sits. As the first token it goes
                        // together with the "+" after it, so "X+Y" without X gives "Y". As the
                        // only token it is removed bare, which leaves "". Anywhere else "+tag" is
                        // removed, so "X+Y" without Y gives "X". A first token followed by an
                        // empty one, as in "X+", leaves the text unchanged.
                        string[] StringArray = key.Keychangtext.Split('+');
                        if (StringArray.Length > 0)
                        {
                            // The position test ignores letter case, but the Replace calls below
                            // only match the tag with its own casing.
                            if (StringArray[0].ToLower() == ckb.Tag.ToString().ToLower())
                            {
                                if (StringArray.Length > 1)
                                {
                                    if (StringArray[1] != "")
                                    {
                                        key.Keychangtext = key.Keychangtext.Replace(ckb.Tag.ToString() + "+", "");
                                    }
                                }
                                else
                                {
                                    key.Keychangtext = key.Keychangtext.Replace(ckb.Tag.ToString(), "");
                                }                              
                            }
                            else
                            {
                                key.Keychangtext = key.Keychangtext.Replace("+" + ckb.Tag.ToString(), "");
                            }                            
                        }
                    }
                    string FunctionCode = key.Func_code;
                    // Func_code goes through ReplaceStr, which drops the tag token from the
                    // "+"-joined string and returns null or empty input as it is.
                    key.Func_code = ReplaceStr(FunctionCode, ckb.Tag.ToString());

                }
                // Both branches end here, so the box always shows Keychangtext; Func_code is kept
                // only on the model.
                keytextbox.Text = key.Keychangtext;
            }
        }

        /// <summary>
        /// Returns text with every "+"-separated token equal to repstr, ignoring case, removed, e.g.
        /// "a+b+c" with "b" gives "a+c"; null or empty text is returned as given.
        /// </summary>
        public string ReplaceStr(string text, string repstr)
        {
            string str = null;
            if (text != null && text != "")
            {

                // Split always gives at least one part. One part means text has no "+", so the
                // bare Replace below runs, and it removes repstr wherever it occurs, not only as a
                // whole token.
                string[] StringArray = text.Split('+');
                if (StringArray.Length > 0)
                {
                    if (StringArray.Length > 1)
                    {
                        for(int j = 0; j < StringArray.Length; j++)
                        {
                            // The match test ignores case, but Replace is ordinal and uses
                            // repstr's casing. At index 0 "repstr+" is removed, elsewhere
                            // "+repstr". For example, "Y+X" with "Y" gives "X". Each Replace
                            // removes every occurrence in the current text, while the loop keeps
                            // walking the original tokens.
                            if (StringArray[j].ToLower() == repstr.ToLower())
                            {
                                if (j == 0)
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
                            text = text.Replace(repstr, "");
                        }
                        
                    }
                }
            }
            str = text;
            return str;
        }


        /// <summary>
        /// When this radio button ends up checked, marks the current key as a single press by
        /// clearing Islongpress. The key's box is found by the same layout rules as in
        /// ckbAlt_Click. Nothing changes if no box or no model is found.
        /// </summary>
        private void rdodan_Click(object sender, EventArgs e)
        {
            if (rdodan.Checked)
            {
                string keyname = "";
                TextBox keytextbox = null;
                if (DeviceADL.count == 14)
                {
                    keyname = "text_key" + keyindex;
                    keytextbox = GetTextBoxByName(keyname);
                }
                else if(DeviceADL.count == 6)
                {
                    keyname = "textkey" + keyindex;
                    keytextbox = GetTextByName(keyname);
                }
                else if (DeviceADL.count == 4)
                {
                    keyname = "SetTextBox" + keyindex;
                    keytextbox = GetTextBoxByPanelHK4(keyname);
                }
                else if(DeviceADL.count == 3)
                {
                    switch (FStype)
                    {
                        case 1:
                            keytextbox = this.txtFS1_1;
                            break;
                        case 3:
                            switch (keyindex)
                            {
                                case 1:
                                    keytextbox = this.txtFS3_1;
                                    break;
                                case 2:
                                    keytextbox = this.txtFS3_2;
                                    break;
                                case 3:
                                    keytextbox = this.txtFS3_3;
                                    break;
                            }
                            break;
                    }
                }
                if (keytextbox != null)
                {
                    Model.KeyModel key = (Model.KeyModel)keytextbox.Tag;
                    if (key != null)
                    {
                        key.Islongpress = false;
                    }
                }
               
            }
        }


        /// <summary>
        /// Counterpart of rdodan_Click: when rdochang ends up checked, it sets Islongpress to true
        /// on the model of the current key's text box.
        /// </summary>
        void rdochang_Click(object sender, EventArgs e)
        {
            if (rdochang.Checked)
            {
                string keyname = "";
                TextBox keytextbox = null;
                if (DeviceADL.count == 14)
                {
                    keyname = "text_key" + keyindex;
                    keytextbox = GetTextBoxByName(keyname);
                }
                else if (DeviceADL.count == 6)
                {
                    keyname = "textkey" + keyindex;
                    keytextbox = GetTextByName(keyname);

                }
                else if (DeviceADL.count == 4)
                {
                    keyname = "SetTextBox" + keyindex;
                    keytextbox = GetTextBoxByPanelHK4(keyname);
                }
                else if (DeviceADL.count == 3)
                {
                    switch (FStype)
                    {
                        case 1:
                            keytextbox = this.txtFS1_1;
                            break;
                        case 3:
                            switch (keyindex)
                            {
                                case 1:
                                    keytextbox = this.txtFS3_1;
                                    break;
                                case 2:
                                    keytextbox = this.txtFS3_2;
                                    break;
                                case 3:
                                    keytextbox = this.txtFS3_3;
                                    break;
                            }
                            break;
                    }
                }
                if (keytextbox != null)
                {
                    Model.KeyModel key = (Model.KeyModel)keytextbox.Tag;
                    key.Islongpress = true;
                }
            }
        }

        /// <summary>
        /// Sets key.Combin from Keychangtext, Mouse_key and Func_code, and reports whether the key
        /// has something to write. It returns false only when Combin is neither 4 nor 5,
        /// Keychangtext is null or empty, and Mouse_key is 0. Combin 4 and 5 keep their value and
        /// return true.
        /// </summary>
        public bool checkText(Model.KeyModel key)
        {
            if (key.Combin == 5)        //video
                return true;
            // Pointer movement and wheel values are cleared on every key that is not Combin 5, so
            // they are null in every test below.
            key.Mouse_x = null;
            key.Mouse_y = null;
            key.Wheel = null;
            // Taken together, these two tests accept Combin 4 whatever Keychangtext holds, after
            // the mouse fields are cleared.
            if (key.Keychangtext == null && key.Combin == 4)
            {
                return true;
            }
            if (key.Keychangtext != null && key.Combin == 4)
            {
                return true;
            }
            // From here Keychangtext is never null; a null value is stored back on the model as
            // "".
            if (key.Keychangtext == null)
                key.Keychangtext = "";
            if (key.Keychangtext.IndexOf('+') == -1)
            {
                #region  没有+号
                // With no key text, the key is valid only as a mouse button press, which is Combin
                // 2.
                if (key.Keychangtext == "")
                {
                    if (key.Mouse_key==0 && key.Mouse_x == null && key.Mouse_y == null && key.Wheel == null)
                    {
                        return false;
                    }
                    else
                    {
                        key.Combin = 2;
                        return true;
                    }
                   
                }
                //新增加三个组合类型
                if (key.Mouse_x != null || key.Mouse_y != null || key.Wheel != null)
                {
                    key.Combin = 3;
                    return true;
                }
                if(key.Combin==4)
                { return true; }
                // A single token with text gives Combin 2 when a mouse button is also set, 1 for a
                // plain key with no Func_code, and 3 when Func_code holds something. For example,
                // one box checked through ckbAlt_Click leaves its tag in both strings and gives 3.
                if (key.Mouse_key != 0)
                {
                    key.Combin = 2;
                }
                else
                {
                    if(key.Func_code == "" || key.Func_code == null){
                        key.Combin = 1;
                    }
                    else
                    {
                        key.Combin = 3;                     
                    }
                    
                }
                return true;
                #endregion
            }
            else
            {
                #region 有+
                string[] StringArray = key.Keychangtext.Split('+');
                if (StringArray.Length == 1)
                {
                    if ((StringArray[0] == "" && StringArray[1] != "") || (StringArray[0] != "" && StringArray[1] == ""))
                    {
                        key.Combin = 1;
                        return true;
                    }
                    return false;
                }
                else
                {
                    // Text containing "+" always splits into two or more parts, so every such key,
                    // such as "X+Y", gets Combin 3.
                    key.Combin = 3;
                    return true;
                }
                #endregion
            }
        }
            

        /// <summary>
        /// 获取复合键代码
        /// </summary>
        public void setfunkey(Model.KeyModel key)
        {
            // Func_code is rebuilt from scratch. Mouse_key is not reset, so it keeps its old value
            // when no mouse box is checked.
            key.Func_code = null;
            foreach (Control c in gbkeys.Controls )
            {
                if (c is CheckBox)
                {
                    CheckBox ck = (CheckBox)c;
                     if (ck.Checked == true)
                     {
                         // Mouse boxes are recognised here by their visible Text in either
                         // language, not by Tag. Every other checked box adds its Tag in
                         // gbkeys.Controls order, so two boxes give "X+Y".
                         if (!ck.Text.Contains("Mouse") && !ck.Text.Contains("鼠标"))
                         {
                             if (key.Func_code != null && key.Func_code != "")
                             {
                                 key.Func_code = key.Func_code + "+" + ck.Tag.ToString();
                             }
                             else
                                 key.Func_code += ck.Tag.ToString();
                         }
                         else
                         {
                             // Codes match ckbAlt_Click: 1 for left, 2 for right, 4 for middle.
                             // With several mouse boxes checked, the last one in control order
                             // wins, and any other Tag leaves Mouse_key unchanged.
                             switch (ck.Tag.ToString())
                             {
                                 case "MouseLeft":
                                     key.Mouse_key = 1; break;
                                 case "MouseMiddle":
                                     key.Mouse_key = 4; break;
                                 case "MouseRight":
                                     key.Mouse_key = 2; break;
                             }
                          }//mouse
                      }//checked
                }//is ckb
            }//foreach
       } //setfunkey


        /// <summary>
        /// Keeps WaitLoginEvent reset for 20 seconds, so any thread waiting on it is held that
        /// long. It then sets WaitLoginEvent and resets WaitCheckNumber.
        /// </summary>
        public void RunWork(Object Parameter)
        {
            WaitLoginEvent.Reset();
            // Blocks the thread that runs RunWork for the full 20000 ms; nothing ends the wait
            // early.
            Thread.Sleep(20000);
            WaitLoginEvent.Set();   //线程已退出    
            WaitCheckNumber.Reset();
        }

    
        /// <summary>
        /// Writes every key in Model.ArryKeyModel.keylist to the device and reports the result. The
        /// message is in English when Properties.Settings.Default.Language is true, otherwise in
        /// Chinese. The button is disabled while writing and enabled again whether the write worked
        /// or not.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            Model.KeyModel keymodel = new Model.KeyModel();
            Boolean flag = false;
          
            // A handle value of -1 means no device is open; then nothing is written and timer1 is
            // started instead.
            if (DeviceHandle.ToInt32() != -1)
            {
                button1.Enabled = false;
                // Keys are written only after FlashKeyValue succeeds. If it fails, flag stays
                // false and the failure message is shown. The sleep blocks the UI thread for 300
                // ms.
                if (DeviceADL.FlashKeyValue())
                {
                    //固件升级后需要等设备完成刷新
                    Thread.Sleep(300);
                    foreach (Model.KeyModel ss in Model.ArryKeyModel.keylist)
                    {
                        // checkText sets each key's Combin and clears its pointer and wheel fields
                        // just before the key is written.
                        checkText(ss);
                        if (DeviceADL.WriteKeyValue(ss))
                        {
                            flag = true;
                        }
                        else
                        {
                            // The first failed write stops the loop and calls LoadKeyData. So flag
                            // ends true only when every key was written, and an empty keylist
                            // counts as a failure.
                            flag = false;
                            LoadKeyData();
                            break;
                        }
                    }
                }
              

                if (flag)
                {
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Key Set Succeed.");
                    }
                    else
                    {
                        MessageBox.Show("按键设置成功");
                    }
                    // After success, the keys are read back from the device and bound to the
                    // controls again through DataBindControl.
                    DeviceADL.ReadKey();
                    DataBindControl();
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                    {
                        MessageBox.Show("Key Set Failed.");
                    }
                    else
                    {
                        MessageBox.Show("按键设置失败");
                    }
                }

                button1.Enabled = true;
            }
            else
            {
                timer1.Enabled = true;
            }
        }
    }
}
