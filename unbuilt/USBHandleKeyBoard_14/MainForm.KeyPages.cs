/*
 * Part of the main form that reads the device's key configuration at start-up and shows it for
 * editing. MainForm_Load opens the device, reads its version and keys through ADL.DeviceADL, and
 * then either enters an error state with timer1 running or calls DataBindControl. DataBindControl
 * picks one tab and one Load method from ADL.DeviceADL.count and FStype. Each Load method copies
 * KeyModel entries from ArryKeyModel.keylist into text boxes and stores each model in its box's
 * Tag. The two check-box click handlers later find the current box from count, FStype and
 * keyindex, take the KeyModel back from Tag, and switch it between GROUPKEY mode and key/mouse
 * mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.Language;
using USBHandleKeyBoard_14.Properties;


namespace USBHandleKeyBoard_14
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// 设置界面数据和COMBOX控件
        /// </summary>
        #region 设置界面数据和COMBOX控件

        public void SetControlValue()
        {
            // Copies each KeyModel's settings into ArryKeyModel's per-key collections, all keyed
            // by KeyNumber. Press mode, combination mode and mouse button each write their own
            // collections, so one model can add entries to several of them.
            foreach (KeyModel kmodel in ArryKeyModel.keylist)
            {
                // Long-press models go into keyrdochang with true, and the others go into
                // keyrdodan with false, so each key number lands in exactly one of the two.
                if (kmodel.Islongpress)
                {
                    ArryKeyModel.keyrdochang.Add(kmodel.KeyNumber, true);

                }
                else
                {
                    ArryKeyModel.keyrdodan.Add(kmodel.KeyNumber, false);

                }

               
                     ////选中的是组合键
                if (kmodel.Combin == (int)KeyCombin.GROUPKEY)
                {
                    // The two check-box collections always get opposite values for a key. GROUPKEY
                    // gives string=true and key/mouse=false, and any other Combin value gives the
                    // reverse.
                    ArryKeyModel.keyckbKeyandMouse.Add(kmodel.KeyNumber, false);
                    ArryKeyModel.keyckbstring.Add(kmodel.KeyNumber, true);           
                }
                 //选中的不是组合键而是鼠标
                else 
                {
                    ArryKeyModel.keyckbKeyandMouse.Add(kmodel.KeyNumber, true);
                    ArryKeyModel.keyckbstring.Add(kmodel.KeyNumber, false);     
                    // Mouse_x, Mouse_y and Wheel are nullable, so a text entry is stored only for
                    // the values that are present. Any coordinate or wheel value that is absent
                    // leaves no entry for that key.
                    if (kmodel.Mouse_x != null)
                    { 
                     ArryKeyModel.keytxtx.Add(kmodel.KeyNumber,kmodel.Mouse_x.Value.ToString());
                    }
                    if (kmodel.Mouse_y != null)
                    {
                        ArryKeyModel.keytxty.Add(kmodel.KeyNumber, kmodel.Mouse_y.Value.ToString());
                    }
                    if (kmodel.Wheel != null)
                    {
                        ArryKeyModel.keytxtw.Add(kmodel.KeyNumber, kmodel.Wheel.Value.ToString());

                    }
                }



                //保存鼠标左键选中状态
                if (kmodel.Mouse_key == (int)MouseKey.LEFT)///如果是左键
                {
                    // A left button adds all three button entries directly. The right and middle
                    // branches below first check ContainsKey, and they overwrite the chosen button
                    // with true if an entry already exists.
                    ArryKeyModel.keyckbMouseLeft.Add(kmodel.KeyNumber, true);
                    ArryKeyModel.keyckbMouseRight.Add(kmodel.KeyNumber, false);
                    ArryKeyModel.keyckbMouseMiddle.Add(kmodel.KeyNumber, false);
                }
                // For a right-button model, left and middle are added as false only if no entry
                // exists yet. Right is then set to true whether it is added or overwritten.
                if (kmodel.Mouse_key == (int)MouseKey.RIGTH) //如果是右键
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseLeft.Add(kmodel.KeyNumber, false);
                    }

                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseRight.Add(kmodel.KeyNumber, true);
                    }
                    else
                    {         
                            ArryKeyModel.keyckbMouseRight[kmodel.KeyNumber] = true;
                    }

                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseMiddle.Add(kmodel.KeyNumber, false);
                    }

                }
                // This mirrors the right-button branch with middle as the selected button. When
                // Mouse_key matches none of the three buttons, no button entries are made for that
                // key.
                if (kmodel.Mouse_key == (int)MouseKey.MIDDLE) //如果是中建
                {
                    if (!ArryKeyModel.keyckbMouseLeft.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseLeft.Add(kmodel.KeyNumber, false);
                    }

                    if (!ArryKeyModel.keyckbMouseRight.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseRight.Add(kmodel.KeyNumber, false);
                    }

                    if (!ArryKeyModel.keyckbMouseMiddle.ContainsKey(kmodel.KeyNumber))
                    {
                        ArryKeyModel.keyckbMouseMiddle.Add(kmodel.KeyNumber, true);
                    }
                    else
                    {
                        ArryKeyModel.keyckbMouseMiddle[kmodel.KeyNumber] = true;
                    }

                } 

                   
                //保存各个控件的值
                   string s=kmodel.Func_code;

                    // A null or empty Func_code skips token parsing entirely.
                    if(s!=null && s!="")
                    {
                        // For example, "Ctrl+Alt" splits into "Ctrl" and "Alt". These are
                        // lower-cased before matching, so case does not matter. Surrounding spaces
                        // are not trimmed, so a token like " alt" would match no case.
                        string[] strnumarr=s.Split('+');
                        foreach(var str in strnumarr)
                        {
                             // Of the recognised tokens, only alt stores a value (keyckbAlt =
                             // true). The win, shift and ctrl cases leave every collection
                             // unchanged, and unknown tokens are ignored.
                             switch (str.ToLower())
                             {
                                 case "alt":
                                    ArryKeyModel.keyckbAlt.Add(kmodel.KeyNumber,true);
                                    break;
                                 case "win":
                                    break;
                                 case "shift":
                                    break;
                                 case "ctrl":

                                    break;
                             }
                           


                        }
                    }
            
              

            }
        }

        #endregion


        #region  窗体初始化
        /// <summary>
        /// Form start-up. It saves the layout, applies the language, limits input length, opens the
        /// device and, on success, reads the device version and keys before choosing the error or
        /// the bound UI state.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
           
            // The designer positions of the six handle boxes are saved here. DataBindControl
            // rearranges them for the Handle 6-1-2 variant and restores them from these points for
            // the other variant.
            handleLocation1 = txthandle1.Location;
            handleLocation2 = txthandle2.Location;
            handleLocation3 = txthandle3.Location;
            handleLocation4 = txthandle4.Location;
            handleLocation5 = txthandle5.Location;
            handleLocation6 = txthandle6.Location;

            ADL.KeyReadString.ToBinaryChars(211);

            groupBox1.Hide();

            // Settings.Default.Language set to true means English and false means Chinese. The
            // same flag picks the message text throughout this form.
            if (Settings.Default.Language)
            {//英文
                SetLanguage.SetLang("en-US", this, typeof(MainForm));
            }
            else
            {//中文
                SetLanguage.SetLang("zh-CN", this, typeof(MainForm));
            }

            // Only direct children of plkeyvalue are reached. Boxes inside nested containers keep
            // their own MaxLength.
            foreach (Control con in this.plkeyvalue.Controls)
                
            {
                if (con is TextBox)
                {
                    TextBox tbox = (TextBox)con;
                    tbox.MaxLength = 300;
                }
            }

            // The text that textBox1 has at load is kept in promptText before focus handlers are
            // attached.
            promptText = textBox1.Text;
            SetFocusEvent();//设置获取焦点事件

            // isopen records whether the device could be opened. Without it, the version and key
            // reads below are skipped and only timer1 is started.
            isopen = OpenDevice();//打开脚踏设备

            lblsys.Text = Resource.title;

            if (isopen)
            {
                ADL.DeviceADL.ReadVs();
                // A count of -1 after ReadVs is treated as a failed reply. The version label is
                // still filled, iserror is set, and ReadKey is not called.
                if (ADL.DeviceADL.count == -1)
                {
                    lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("NORVENIA Proxy HID Device ", "");
                    iserror = true;
                    if (!Settings.Default.Language)
                    {
                        MessageBox.Show("设备应答错误或连接失败,请重新开关设备。");

                    }
                    else
                    {
                        MessageBox.Show("TimeOut err ,Please check the handle.");
                    }
                }
                else
                {
                    // Keys are read only when ReadVs gave a usable count. iserror is not changed
                    // on this path, so it keeps its earlier value.
                    ADL.DeviceADL.ReadKey();

                }
                // iserror selects one of two UI states. On error, the tabs and button1 are
                // disabled and timer1 runs. Otherwise the reverse applies and the key data is
                // bound.
                if (iserror)
                {
                    if (Settings.Default.Language)
                    {
                        label28.Text = "Get the command failed!";
                    }
                    else
                    {
                        label28.Text = "获取按键命令失败！";
                    }
                   

                    label28.Visible = true;
                    timer1.Enabled = true;
                    button1.Enabled = false;
                    tabControl1.Enabled = false;
                }
                else
                {
                    button1.Enabled = true;
                    tabControl1.Enabled = true;
                    timer1.Enabled = false;
                    // The tabs are bound only on the non-error path, so the text boxes have
                    // KeyModel Tags only after this call.
                    DataBindControl();//初脚踏显示出来 
                }
            }
            else
            {
                // The device could not be opened. timer1 is enabled as in the error state, and
                // button1 and tabControl1 keep their designer state.
                timer1.Enabled = true;
            }

        }

        #endregion


        #region  绑定脚踏数据
        /// <summary>
        /// 绑定脚踏数据
        /// </summary>
        public void DataBindControl()
        {

            //同步脚踏
            if (ADL.DeviceADL.count == 14)
            {

                //隐藏FS
                Control[] fs1tabpresults = tabControl1.Controls.Find("tabpFs1", true);
                // Tabs are chosen by count: 14, 6, 4 or 3. Any other value leaves the tabs and
                // boxes unchanged. Each branch enables one tab, disables the others and selects an
                // index, so the indices depend on the tab order in tabControl1. Find also searches
                // nested controls, and [0] throws if no control has that name, so these names must
                // match the designer.
                fs1tabpresults[0].Enabled = false;

                //隐藏Fs3
                Control[] fs3tabpresults = tabControl1.Controls.Find("tabpFs3", true);
                fs3tabpresults[0].Enabled = false;


                //隐藏HK2
                Control[] hk2tabpresults = tabControl1.Controls.Find("tabpresoure", true);
                hk2tabpresults[0].Enabled = false;


                //显示Hk4
                Control[] hk4tabpresults = tabControl1.Controls.Find("tabpresHK4", true);
                hk4tabpresults[0].Enabled = true;

                //隐藏同步脚踏
                Control[] tbyd = tabControl1.Controls.Find("tabpresultFS14", true);
                tbyd[0].Enabled = false;

                //显示hk4
                tabControl1.SelectedIndex = 4;

                // Count 14 fills its boxes through LoadTextBoxData and returns, so the later count
                // checks are not reached.
                LoadTextBoxData();
                return;

            }
            // Count 6 is the handle layout. Here IsHk6Model chooses between two tab captions, two
            // pictures, two box arrangements and two label orders before the common tab switching
            // runs.
            if (ADL.DeviceADL.count == 6)
            {
                //根据脚踏类型分类业务信息

                // The picture of an earlier bind is released, and with it its file.
                if (pictureBox1.Image != null)
                    pictureBox1.Image.Dispose();
                if (!ADL.DeviceADL.IsHk6Model) 
                {
                    tabPage3.Text = "Handle 6-2-(no relay  module)";
                    // Image.FromFile throws when the file is missing from the fs folder under the
                    // start-up path. It also keeps the file open until the image is disposed.
                    pictureBox1.Image = Image.FromFile(Application.StartupPath + "\\fs\\fs.jpg");

                   

                    // All six boxes go back to their saved designer points. This undoes any
                    // rearrangement left by an earlier bind of the Handle 6-1-2 variant.
                    txthandle1.Location = handleLocation1;
                    txthandle2.Location = handleLocation2;
                    txthandle3.Location = handleLocation3;
                    txthandle4.Location = handleLocation4;
                    txthandle5.Location = handleLocation5;
                    txthandle6.Location = handleLocation6;

                    labk2.Text = "appliance";
                    labk3.Text = "writing";
                    labk4.Text = "vehicle";
                    labk5.Text = "suture";
                 
                }
                else 
                {
                    tabPage3.Text = "Handle 6-1-2";

                    pictureBox1.Image = Image.FromFile(Application.StartupPath + "\\fs\\Handle_6-1-2.jpg");


                    txthandle1.Location = handleLocation1;
                    // This variant spreads txthandle2–5 over the saved points in a different order,
                    // together with the swapped first two labels.
                    txthandle2.Location = handleLocation4;
                    // For example, txthandle3 takes txthandle2's original point and txthandle5
                    // takes txthandle3's. Boxes 1 and 6 stay where they were.
                    txthandle3.Location = handleLocation2;
                    txthandle4.Location = handleLocation5;
                    txthandle5.Location = handleLocation3;
                    txthandle6.Location = handleLocation6;

                    labk2.Text = "writing";
                    labk3.Text = "appliance";
                    labk4.Text = "vehicle";
                    labk5.Text = "suture";
                
                }
              

               
                //隐藏FS
                Control[] fs1tabpresults = tabControl1.Controls.Find("tabpFs1", true);
                fs1tabpresults[0].Enabled = false;

                //隐藏Fs3
                Control[] fs3tabpresults = tabControl1.Controls.Find("tabpFs3", true);
                fs3tabpresults[0].Enabled = false;

                //显示HK2
                Control[] hk2tabpresults = tabControl1.Controls.Find("tabpresoure", true);
                hk2tabpresults[0].Enabled = true;

                //隐藏同步脚踏
                Control[] tbyd = tabControl1.Controls.Find("tabpresultFS14", true);
                tbyd[0].Enabled = false;

                //隐藏Hk4
                Control[] hk4tabpresults = tabControl1.Controls.Find("tabpresHK4", true);
                hk4tabpresults[0].Enabled = false;

                //显示hk2
                tabControl1.SelectedIndex = 3;


                // The boxes are filled only after the tab is enabled and selected, so
                // LoadHandleKey's focus call reaches a box on the visible tab.
                LoadHandleKey();
                return;

            }
            // Count 4 enables tabpresultFS14, selects index 2 and fills the boxes with LoadHK4Key.
            if (ADL.DeviceADL.count == 4)
            {

                //隐藏FS
                Control[] fs1tabpresults = tabControl1.Controls.Find("tabpFs1", true);
                fs1tabpresults[0].Enabled = false;

                //隐藏Fs3
                Control[] fs3tabpresults = tabControl1.Controls.Find("tabpFs3", true);
                fs3tabpresults[0].Enabled = false;

                //隐藏Hk2
                Control[] hk2tabpresults = tabControl1.Controls.Find("tabpresoure", true);
                hk2tabpresults[0].Enabled = false;

                //隐藏Hk4
                Control[] hk4tabpresults = tabControl1.Controls.Find("tabpresHK4", true);
                hk4tabpresults[0].Enabled = false;

                //显示同步脚踏
                Control[] tbyd = tabControl1.Controls.Find("tabpresultFS14", true);
                tbyd[0].Enabled = true;

                tabControl1.SelectedIndex = 2;

                // Every branch ends with a return after its Load method, so at most one count
                // branch runs per call.
                LoadHK4Key();
                return;
            }
            // Count 3 depends on FStype as well. Only 1 and 3 are handled, and any other FStype
            // leaves the tabs unchanged and loads no boxes.
            if (ADL.DeviceADL.count == 3)
            { //根据脚踏类型分类业务信息

                // FStype 1 is the single-box layout: tab index 0, one text box filled by LoadFS1.
                if (FStype == 1) //FS1,根据TYPE类型进行显示不同的选项卡
                {

                    //显示FS1
                    Control[] fs1tabpresults = tabControl1.Controls.Find("tabpFs1", true);
                    fs1tabpresults[0].Enabled = true;

                    //隐藏Fs3
                    Control[] fs3tabpresults = tabControl1.Controls.Find("tabpFs3", true);
                    fs3tabpresults[0].Enabled = false;

                    //隐藏Hk2
                    Control[] hk2tabpresults = tabControl1.Controls.Find("tabpresoure", true);
                    hk2tabpresults[0].Enabled = false;

                    //隐藏Hk4
                    Control[] hk4tabpresults = tabControl1.Controls.Find("tabpresHK4", true);
                    hk4tabpresults[0].Enabled = false;

                    //隐藏同步脚踏
                    Control[] tbyd = tabControl1.Controls.Find("tabpresultFS14", true);
                    tbyd[0].Enabled = false;
                    tabControl1.SelectedIndex = 0;

                  
                    LoadFS1();
                }


                // FStype 3 is the three-box layout: tab index 1, boxes filled in list order by
                // LoadFS3.
                if (FStype == 3) //FS3
                {
                    //隐藏FS1
                    Control[] fs1tabpresults = tabControl1.Controls.Find("tabpFs1", true);
                    fs1tabpresults[0].Enabled = false;

                    //显示Fs3
                    Control[] fs3tabpresults = tabControl1.Controls.Find("tabpFs3", true);
                    fs3tabpresults[0].Enabled = true;

                    //隐藏Hk2
                    Control[] hk2tabpresults = tabControl1.Controls.Find("tabpresoure", true);
                    hk2tabpresults[0].Enabled = false;

                    //隐藏Hk4
                    Control[] hk4tabpresults = tabControl1.Controls.Find("tabpresHK4", true);
                    hk4tabpresults[0].Enabled = false;

                    //隐藏同步脚踏
                    Control[] tbyd = tabControl1.Controls.Find("tabpresultFS14", true);
                    tbyd[0].Enabled = false;
                    tabControl1.SelectedIndex = 1;

                  
                    LoadFS3();


                }


            }


        }

        /// <summary>
        /// FS1
        /// </summary>
        public void LoadFS1()
        {

            // The version label is the device's version string with a fixed device-name prefix
            // removed.
            lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("NORVENIA Proxy HID Device ", ""); ;

            TextBox textbuyi = txtFS1_1;

            // Only one model is shown, and it is taken from index 1 of keylist, the second entry.
            // keylist must hold at least two entries for this read to succeed.
            KeyModel kmodel = ArryKeyModel.keylist[1];//获取控件的KeyModel值

            if (kmodel.Mouse_x != null)
            {
                // A model that has an X coordinate is forced to MOUSEKEY here, before the mode
                // check below. This changes the shared KeyModel itself, not just what is
                // displayed.
                kmodel.Combin = (int)KeyCombin.MOUSEKEY; //KeyCombin枚举是组合还是鼠标
            }

            // txtFS1_1 is a designer field, so this check only guards the case where the box has
            // not been created.
            if (textbuyi != null)
            {

                // In key/mouse mode, Keychangtext is reset from Keyvalue and shown only when not
                // null. In GROUPKEY mode the trimmed Keystring is shown. In either case a null
                // leaves the box's earlier text in place.
                if (kmodel.Combin != (int)KeyCombin.GROUPKEY)
                {
                    kmodel.Keychangtext = kmodel.Keyvalue;
                    if (kmodel.Keychangtext != null)
                    {
                        textbuyi.Text = kmodel.Keychangtext;
                    }
                }
                else
                {
                    if (kmodel.Keystring != null)
                    {
                        textbuyi.Text = kmodel.Keystring.Trim();
                    }
                }

                // The click handlers read the model back from this Tag. Until it is set, they
                // return without changing anything.
                textbuyi.Tag = kmodel;  //把kmodel对象值保存在textbox的Tag属性中

            }
            //focus
            txtFS1_1.Focus();
        }

        /// <summary>
        /// FS3
        /// </summary>
        public void LoadFS3()
        {
            // The version label gets the same prefix-stripped text as in LoadFS1.
            lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("NORVENIA Proxy HID Device ", ""); ;

            // keynum counts list entries from 1, so the first three models go to txtFS3_1,
            // txtFS3_2 and txtFS3_3 in that order. A fourth or later model has no box and is
            // passed over.
            int keynum = 1;
            foreach (KeyModel kmodel in ArryKeyModel.keylist)
            {
                TextBox textone_now = null;

                if (keynum == 1)
                {
                    textone_now = txtFS3_1;
                }
                else if (keynum == 2)
                {
                    textone_now = txtFS3_2;
                }
                else if (keynum == 3)
                {
                    textone_now = txtFS3_3;
                }


                // Unlike LoadFS1, Combin is not adjusted from Mouse_x here, so each model is shown
                // in the mode it already holds.
                if (textone_now != null)
                {

                    // The same display rule applies as in LoadFS1. A null key text or a null
                    // Keystring leaves the box's earlier text unchanged.
                    if (kmodel.Combin != (int)KeyCombin.GROUPKEY)
                    {
                        kmodel.Keychangtext = kmodel.Keyvalue;
                        if (kmodel.Keychangtext != null)
                        {
                            textone_now.Text = kmodel.Keychangtext;
                        }
                    }
                    else
                    {
                        if (kmodel.Keystring != null)
                        {
                            textone_now.Text = kmodel.Keystring.Trim();
                        }
                    }

                    textone_now.Tag = kmodel;  //把kmodel对象值保存在textbox的Tag属性中

                }

                // keynum advances even when no box was found, so the position in the list keeps
                // matching the box number.
                keynum++;
            }

            //focus
            txtFS3_1.Focus();
        }

        /// <summary>
        /// HK6
        /// </summary>
        public void LoadHandleKey()
        {
            // Fills the handle boxes. Each model's position in keylist, counted from 1, gives the
            // box name, so the third model goes to "txtHK6_3".
            lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("NORVENIA Proxy HID Device ", "");
            int keynum = 1;
            foreach (KeyModel kmodel in ArryKeyModel.keylist)
            {
                string textboxname = "txtHK6_" + keynum;
                // The box is looked up by name. Models with no matching box are skipped but still
                // advance keynum.
                TextBox textboxHK = GetTextByName(textboxname);
                if (textboxHK != null)
                {
                    // The text is assigned even when Keychangtext is null. For a TextBox this
                    // shows an empty box instead of keeping the old text.
                    if (kmodel.Combin != (int)KeyCombin.GROUPKEY)
                    {
                        kmodel.Keychangtext = kmodel.Keyvalue;
                        textboxHK.Text = kmodel.Keychangtext;
                    }
                    else
                    {
                        // A null or empty Keystring shows an empty box. Otherwise the trimmed
                        // string is shown, as in the FS loaders.
                        textboxHK.Text = string.IsNullOrEmpty(kmodel.Keystring) ? "" : kmodel.Keystring.Trim();
                    }

                    textboxHK.Tag = kmodel;  //把kmodel对象值保存在textbox的Tag属性中
                }
                keynum++;
            }

            // Focus goes to txthandle1, a box outside the name-based txtHK6_ lookup above.
            txthandle1.Focus();
        }

        /// <summary>
        /// HK4
        /// </summary>
        public void LoadHK4Key()
        {

            // Same pattern as LoadHandleKey, but box names use the txtHK4_ prefix and are looked
            // up within the HK4 panel.
            lblVersion.Text = ADL.DeviceADL.DeviceVs.Replace("NORVENIA Proxy HID Device ", "");
            int keynum = 1;
            foreach (KeyModel kmodel in ArryKeyModel.keylist)
            {
                string textboxname = "txtHK4_" + keynum;
                // The lookup is restricted to the HK4 panel. The click handlers use the same
                // lookup for count 4, so they find the same boxes this method tags.
                TextBox textboxresult = GetTextBoxByPanelHK4(textboxname);

                if (textboxresult != null)
                {
                    // Key/mouse mode reloads Keychangtext from Keyvalue and shows it even when
                    // null. GROUPKEY shows the trimmed Keystring or an empty box.
                    if (kmodel.Combin != (int)KeyCombin.GROUPKEY)
                    {
                        kmodel.Keychangtext = kmodel.Keyvalue;
                        textboxresult.Text = kmodel.Keychangtext;
                    }
                    else
                    {
                        textboxresult.Text = string.IsNullOrEmpty(kmodel.Keystring) ? "" : kmodel.Keystring.Trim();
                    }

                    textboxresult.Tag = kmodel;  //把kmodel对象值保存在textbox的Tag属性中
                }

                keynum++;
            }
            //hk4-1
            txtHK4Key1.SelectAll();
            // SelectAll runs before Focus, so the first key box opens with its text selected and
            // typing replaces it.
            txtHK4Key1.Focus();
        }


        /// <summary>
        /// 加载脚踏指令
        /// </summary>
        public void LoadKeyData()
        {

            // keylist is emptied before the version and keys are read again.
            ArryKeyModel.keylist.Clear();

            ADL.DeviceADL.ReadVs();
            ADL.DeviceADL.ReadKey();

            // This method itself does not set iserror. The branch uses the value the field already
            // holds, such as the one set in MainForm_Load after a count of -1.
            if (iserror)
            {

                if (Settings.Default.Language)
                {
                    label28.Text = "Get the cmds failed!";
                }
                else
                {
                    label28.Text = "获取按键命令失败！";
                }
                label28.Visible = true;
                timer1.Enabled = true;
                button1.Enabled = false;
                tabControl1.Enabled = false;
            }
            else
            {
                button1.Enabled = true;
                tabControl1.Enabled = true;
                timer1.Enabled = false;
                // On success it rebinds through the same DataBindControl path that start-up uses,
                // so count and FStype choose the tab again.
                DataBindControl();
            }
        }


        #endregion

        #region  界面动态信息
        private void ckbKeyandMouse_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ckbstring_CheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 设置鼠标动态信息

        /// <summary>
        ///清除文本
        /// </summary>
        public void ClearMouserText()
        {

            // Empties the X, Y and wheel text boxes. ckbstring_Click calls this when switching a
            // key to GROUPKEY mode.
            txtx.Clear();
            txty.Clear();
            txtw.Clear();
        }
        /// <summary>
        /// 组合键和鼠标的启用
        /// </summary>
        /// <param name="btrue"></param>
        public void Changpl(bool btrue)
        {

            // Enables or disables both gbkeys and mode1 together. The string handler passes false
            // to lock the key/mouse inputs while in GROUPKEY mode.
            gbkeys.Enabled = btrue;
            mode1.Enabled = btrue;


        }


        /// <summary>
        /// 选择框选中时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbstring_Click(object sender, EventArgs e)
        {
            // Switches the current key between string (GROUPKEY) mode and key/mouse mode when
            // ckbstring is clicked.
            string textboxname = "";

            TextBox textone_now = null;

            if (ADL.DeviceADL.count == 14)
            {
                // The target box is found from count and keyindex, the same way as in the
                // key/mouse handler. keyindex starts at 1, matching the box names.
                textboxname = "txtHK4_" + keyindex;
                textone_now = GetTextBoxByName(textboxname);
            }
            else if (ADL.DeviceADL.count == 6)
            {


                textboxname = "txtHK6_" + keyindex;
               textone_now = GetTextByName(textboxname);
            }
            else if (ADL.DeviceADL.count == 4)
            {
                textboxname = "txtHK4_" + keyindex;
                textone_now = GetTextBoxByPanelHK4(textboxname);
            }
            else if (ADL.DeviceADL.count == 3)
            {
                if (FStype == 1) //FS1,根据TYPE类型进行显示不同的选项卡
                {
                    textone_now = txtFS1_1;
                }
                if (FStype == 3) //FS3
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

            // The KeyModel comes from the box's Tag, which the Load methods set. A box found but
            // never bound yields null here.
            KeyModel kmodel = textone_now == null ? null : (KeyModel)textone_now.Tag;

            // No box for the current key, or a box not yet bound, leaves nothing to change.
            if (kmodel == null)
            {
                return;
            }

            // Checked means GROUPKEY mode. The key/mouse check boxes and mouse fields are cleared,
            // the box shows the trimmed Keystring, and the panels are disabled.
            if (ckbstring.Checked)
            {
                ClearCheckBox();
                ClearMouserText();

                // Setting Checked in code raises CheckedChanged, not Click, so
                // ckbKeyandMouse_Click does not run here and the handlers do not call each other.
                ckbKeyandMouse.Checked = false;
                textone_now.Text = string.IsNullOrEmpty(kmodel.Keystring) ? "" : kmodel.Keystring.Trim();
                kmodel.Combin = (int)KeyCombin.GROUPKEY;
                Changpl(false);
                // String mode limits typed input to 62 characters. SkyBlue marks a GROUPKEY box in
                // both click handlers.
                textone_now.MaxLength = 62;
                textone_now.BackColor = System.Drawing.Color.SkyBlue;
            }
            else
            {
                // 300 matches the limit MainForm_Load gives the input boxes. Combin 0 is not
                // GROUPKEY, and the Load methods treat any non-GROUPKEY value as key/mouse mode.
                textone_now.MaxLength = 300;
                // The two check boxes are kept opposite, so unchecking the string box turns
                // key/mouse mode on.
                ckbKeyandMouse.Checked = true;
                kmodel.Combin = 0;
                textone_now.BackColor = System.Drawing.Color.LightGreen;
                // LightGreen marks key/mouse mode, and the box goes back to the key text held in
                // Keychangtext.
                textone_now.Text = kmodel.Keychangtext;
            
               
            }


        }

        /// <summary>
        /// 选中复选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbKeyandMouse_Click(object sender, EventArgs e)
        {

            // The counterpart of ckbstring_Click, reached from the key/mouse check box. The same
            // count, FStype and keyindex rules choose the box.
            string textboxname = "";

            TextBox textone_now = null;

            // For count 14, the box is looked up by name without the HK4 panel restriction used
            // for count 4.
            if (ADL.DeviceADL.count == 14)
            {
                textboxname = "txtHK4_" + keyindex;
                textone_now = GetTextBoxByName(textboxname);
            }
            else if (ADL.DeviceADL.count == 6)
            {


                textboxname = "txtHK6_" + keyindex;
                 textone_now = GetTextByName(textboxname);
            }
            else if (ADL.DeviceADL.count == 4)
            {
                textboxname = "txtHK4_" + keyindex;
                textone_now = GetTextBoxByPanelHK4(textboxname);
            }
            else if (ADL.DeviceADL.count == 3)
            {
                if (FStype == 1) //FS1,根据TYPE类型进行显示不同的选项卡
                {
                    textone_now = txtFS1_1;
                }
                if (FStype == 3) //FS3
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

            KeyModel kmodel = textone_now == null ? null : (KeyModel)textone_now.Tag;

            // No box for the current key, or a box not yet bound with no KeyModel in Tag: the
            // change is ignored.
            if (kmodel == null)
            {
                return;
            }

            // Unchecking key/mouse switches the key to GROUPKEY. gbkeys is disabled, the string
            // box is checked, and the untrimmed Keystring is shown.
            if (!ckbKeyandMouse.Checked)
            {
                gbkeys.Enabled = false;
                // As in the other handler, setting Checked in code does not raise ckbstring's
                // Click.
                ckbstring.Checked = true;

                kmodel.Combin = (int)KeyCombin.GROUPKEY;
                textone_now.Text = kmodel.Keystring;
                textone_now.BackColor = System.Drawing.Color.SkyBlue;
            }
            else
            {
                // Checking key/mouse re-enables gbkeys, sets Combin to 0 (key/mouse mode) and
                // shows Keychangtext on a LightGreen box.
                gbkeys.Enabled = true;
                ckbstring.Checked = false;
                kmodel.Combin = 0;
                textone_now.Text = kmodel.Keychangtext;
                textone_now.BackColor = System.Drawing.Color.LightGreen;
            }
        }
        #endregion

        #region 按键点击事件
        /// <summary>
        /// 选中文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtkey1_Click(object sender, EventArgs e)
        {
            // Selects the whole text on every click so the next typed input replaces the key text
            // instead of being inserted into it.
            TextBox tbox = (TextBox)sender;
            tbox.SelectAll();
        }

        #endregion
    }
}
