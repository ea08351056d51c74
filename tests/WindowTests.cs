/*
 * Drives MainForm end to end against device files. Each test calls Device.Use, opens the form
 * through Window.Open so its load runs against that device, then calls the form's private handlers
 * by name. It then checks control texts, KeyModel tags or the packets logged. Device.ClearLog
 * before an action keeps only the packets that action writes. Window.CloseMessageBoxes counts and
 * closes any message box or dialog a handler opens, so 1 means one confirmation and 0 means none.
 * Settings and the device state are static and shared, so tests reset or restore them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.ADL;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.Properties;
using Xunit;

/// <summary>MainForm shown under Xvfb, driven through its own handlers, on the device stand-in.</summary>
public class WindowTests
{
    [Fact]
    public void Starts_on_the_sample_pedal_with_its_keys_in_the_FS3_page()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            var tabs = Window.Get<TabControl>(form, "tabControl1");
            // The sample's version selects FS type 3, so loading selects the second tab and
            // disables the first.
            Assert.Equal(1, tabs.SelectedIndex);
            Assert.True(Window.Get<TabPage>(form, "tabPage2").Enabled);
            Assert.False(Window.Get<TabPage>(form, "tabPage1").Enabled);
            Assert.Equal("A", Window.Get<TextBox>(form, "txtFS3_1").Text);
            Assert.Equal("Ctrl+Mouseleft+B", Window.Get<TextBox>(form, "txtFS3_2").Text);
            Assert.Equal("helloworld", Window.Get<TextBox>(form, "txtFS3_3").Text);
            Assert.Equal("PEDAL-D2-F100", Window.Get<Label>(form, "lblVersion").Text);
            // Texts are in Chinese while Settings.Default.Language is false; the language test
            // restores that value.
            Assert.Equal("找到设备", Window.Get<Label>(form, "lbldevicestate").Text);
        }
    }

    [Fact]
    public void Without_a_device_the_status_says_so_and_the_timer_looks_for_one()
    {
        // A path with no file behaves like an unplugged device.
        Device.Use("/nonexistent/device.txt");
        using (var form = Window.Open())
        {
            Assert.Equal("未找到设备", Window.Get<Label>(form, "lbldevicestate").Text);
            // timer1 stays enabled to poll for a device, and the tabs remain disabled until one is
            // found.
            Assert.True(form.timer1.Enabled);
            Assert.False(Window.Get<TabControl>(form, "tabControl1").Enabled);
        }
    }

    [Fact]
    public void A_key_set_with_a_modifier_and_long_press_is_written_with_the_others()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            var first = Window.Get<TextBox>(form, "txtFS3_1");
            Window.Call(form, "txtkey1_KeyUp", first, new KeyEventArgs(Keys.C));
            // Ctrl held while typing C and released after it
            Window.Call(form, "txtkey1_KeyUp", first, new KeyEventArgs(Keys.ControlKey));
            // Each modifier box is handled by ckbAlt_Click with the box as the sender. Setting
            // Checked alone does not run the handler, so the test calls it after each change.
            var ctrl = Window.Get<CheckBox>(form, "ckbCtrl");
            ctrl.Checked = true;
            Window.Call(form, "ckbAlt_Click", ctrl, EventArgs.Empty);
            var alt = Window.Get<CheckBox>(form, "ckbAlt");
            alt.Checked = true;
            Window.Call(form, "ckbAlt_Click", alt, EventArgs.Empty);
            // Unticking Alt removes it again without any message box, leaving Ctrl as the only
            // function key.
            alt.Checked = false;
            Assert.Equal(0, Window.CloseMessageBoxes(() => Window.Call(form, "ckbAlt_Click", alt, EventArgs.Empty)));
            Assert.Equal("Ctrl", ((KeyModel)first.Tag).Func_code);
            // rdochang selects long press.
            Window.Get<RadioButton>(form, "rdochang").Checked = true;
            Window.Click(form, "rdochang_Click");
            Assert.Equal("C+Ctrl", first.Text);
            Device.ClearLog();

            // button1 is Set: it writes every key and ends with a single message box.
            Assert.Equal(1, Window.CloseMessageBoxes(() => Window.Click(form, "button1_Click")));

            var log = Device.Log;
            // Eight packets are expected: the first one, a header and a data packet each for keys
            // 1 and 2, then three packets for the string key 3.
            Assert.Equal(8, log.Length);
            Assert.Equal("10 18 20 28 30 38 40 48 50", log[0]);
            // key 1: long press keeps type 3 (a short press would send 81), key C is usage 06
            Assert.Equal("58 60 68 70 01 80 88 90 98", log[1]);
            Assert.Equal("A0 A8 03 00 06 C8 D0 D8 E0", log[2]);
            // This is the header for key 2; its data packet is log[4].
            Assert.Equal("58 60 68 70 02 80 88 90 98", log[3]);
            // key 3, the string, in three packets
            Assert.Equal("58 60 68 0C 03 80 88 90 98", log[5]);
        }
    }

    [Fact]
    public void A_key_set_to_mouse_movement_is_written_as_sixteen_bit_offsets()
    {
        // Version 04 selects the 14-key page, which uses the 16-bit mouse form.
        Device.Use(Device.File("MODEL--04F100", "00 00 81 00 04 00 00 00 00"));
        using (var form = Window.Open())
        {
            var mouse = Window.Get<RadioButton>(form, "radioButton3");
            mouse.Checked = true;
            // radioButton3 selects mouse movement; radioButton2 goes through the same handler in
            // the string test.
            Window.Call(form, "radioButton3_Click_1", mouse, EventArgs.Empty);
            var x = Window.Get<TextBox>(form, "txtx");
            // An oversized value is rejected and leaves the box empty. Setting "-" and then "-5"
            // mirrors typing a negative number.
            x.Text = "99999999999";
            Assert.Equal("", x.Text);
            x.Text = "-";
            x.Text = "-5";
            Window.Get<TextBox>(form, "txtw").Text = "2";
            Device.ClearLog();

            Assert.Equal(1, Window.CloseMessageBoxes(() => Window.Click(form, "button1_Click")));

            // Skip(1) drops the first packet. In the data packet, X -5 appears as FF FB and wheel
            // 2 as 00 02.
            Assert.Equal(new[] { "58 60 85 04 01 80 88 90 98", "A0 A8 05 FF FB C8 D0 00 02" }, Device.Log.Skip(1).Take(2));
        }
    }

    [Fact]
    public void Selecting_another_key_leaves_the_mouse_movement_of_the_one_before()
    {
        // Key 1's line gives X, Y and wheel as 01 05, 01 07 and 01 02, that is 261, 263 and 258.
        Device.Use(Device.File("MODEL--04F100", "00 00 05 01 05 01 07 01 02", "00 00 81 00 04 00 00 00 00"));
        using (var form = Window.Open())
        {
            var first = Window.Get<TextBox>(form, "txtkey1");
            var second = Window.Get<TextBox>(form, "txtkey2");
            Window.Call(form, "textbox_focus", first, EventArgs.Empty);
            // Focusing the second box moves the shared mouse fields over to key 2.
            Window.Call(form, "textbox_focus", second, EventArgs.Empty);

            var key = (KeyModel)first.Tag;
            Assert.Equal(new int?[] { 261, 263, 258 }, new[] { key.Mouse_x, key.Mouse_y, key.Wheel });
            // A later edit must reach only key 2's Tag, leaving key 1's values as read.
            Window.Get<TextBox>(form, "txtx").Text = "7";
            Assert.Equal(7, ((KeyModel)second.Tag).Mouse_x);
        }
    }

    [Fact]
    public void A_pedal_plugged_in_after_a_keypad_loads_its_keys_whichever_key_was_selected()
    {
        // The test starts on a 14-key device that has no key packets.
        Device.Use(Device.File("MODEL--04F100"));
        using (var form = Window.Open())
        {
            // This selects the tenth key, beyond the three keys the pedal has.
            Window.Call(form, "textbox_focus", Window.Get<TextBox>(form, "txtkey10"), EventArgs.Empty);
            // Changing the device file while the form is open is what the next timer tick sees as
            // a new device.
            Device.Use(Device.Sample);

            // The tick must load the pedal without any error box, even though key 10 is selected.
            Assert.Equal(0, Window.CloseMessageBoxes(() => Window.Click(form, "timer1_Tick")));

            var second = Window.Get<TextBox>(form, "txtFS3_2");
            Assert.Equal("Ctrl+Mouseleft+B", second.Text);
            Window.Call(form, "textboxFS3_focus", second, EventArgs.Empty);
            // Focusing a key fills the boxes from its Tag, so Mouse_key 1 ticks the left button.
            Assert.True(Window.Get<CheckBox>(form, "ckbMouseLeft").Checked);
        }
    }

    [Fact]
    public void On_the_four_key_page_the_mode_check_boxes_set_the_selected_key()
    {
        // Version 20 selects the four-key page.
        Device.Use(Device.File("MODEL--20F100", "00 00 81 00 04 00 00 00 00"));
        using (var form = Window.Open())
        {
            var first = Window.Get<TextBox>(form, "txtHK4Key1");
            Window.Call(form, "txtHk4Key_focus", first, EventArgs.Empty);
            var key = (KeyModel)first.Tag;

            // Each mode box sets Combin on the focused key: ckbstring gives 4, ckbKeyandMouse
            // gives 0 and checkBox1 gives 5.
            Window.Get<CheckBox>(form, "ckbstring").Checked = true;
            Window.Click(form, "ckbstring_Click");
            Assert.Equal(4, key.Combin);
            Window.Get<CheckBox>(form, "ckbKeyandMouse").Checked = true;
            Window.Click(form, "ckbKeyandMouse_Click");
            Assert.Equal(0, key.Combin);
            Window.Get<CheckBox>(form, "checkBox1").Checked = true;
            Window.Click(form, "checkBox1_Click");
            Assert.Equal(5, key.Combin);
        }
    }

    [Fact]
    public void A_key_set_to_a_string_with_a_function_key_is_written_as_its_key_codes()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            // radioButton2 selects string mode.
            var text = Window.Get<RadioButton>(form, "radioButton2");
            text.Checked = true;
            Window.Call(form, "radioButton3_Click_1", text, EventArgs.Empty);
            var first = Window.Get<TextBox>(form, "txtFS3_1");
            first.Text = "hi";
            Window.Call(form, "txtkey1_KeyUp", first, new KeyEventArgs(Keys.I));
            // Return pressed in txtForstring appends the Enter function key in brackets to the
            // selected key.
            Window.Call(form, "txtForstring_KeyUp", Window.Get<TextBox>(form, "txtForstring"), new KeyEventArgs(Keys.Return));
            Assert.Equal("hi[Enter]", first.Text);
            Device.ClearLog();

            Assert.Equal(1, Window.CloseMessageBoxes(() => Window.Click(form, "button1_Click")));

            // length 2 + 2 + 1 for the function key; h, i, then Enter (usage 28)
            Assert.Equal(new[] { "58 60 68 05 01 80 88 90 98", "A0 05 04 0B 0C 28 D0 D8 E0" }, Device.Log.Skip(1).Take(2));
        }
    }

    [Fact]
    public void Initialize_writes_the_default_keys()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            Device.ClearLog();
            // button3 is Initialize; it writes the default keys and shows one message box.
            Assert.Equal(1, Window.CloseMessageBoxes(() => Window.Click(form, "button3_Click")));

            var log = Device.Log;
            Assert.Equal("10 18 20 28 30 38 40 48 50", log[0]);
            // Only the data packets are compared: a, b and c as short presses (81) with usages 04,
            // 05 and 06.
            Assert.Equal(new[] { "A0 A8 81 B8 04 C8 D0 D8 E0", "A0 A8 81 B8 05 C8 D0 D8 E0", "A0 A8 81 B8 06 C8 D0 D8 E0" },
                new[] { log[2], log[4], log[6] });
        }
    }

    [Fact]
    public void The_language_buttons_switch_the_texts_and_keep_the_choice()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            var set = Window.Get<Button>(form, "button1");
            Assert.Equal("设置", set.Text);
            // The finally block switches back to Chinese even when a check fails, because the
            // choice is kept in Settings and shared by the other tests.
            try
            {
                Window.Click(form, "English_Click");
                Assert.Equal("Set", set.Text);
                Assert.Equal("Find Device", Window.Get<Label>(form, "lbldevicestate").Text);
                Assert.True(Settings.Default.Language);
            }
            finally
            {
                Window.Click(form, "Chinese_Click");
            }
            Assert.Equal("设置", set.Text);
            Assert.Equal("找到设备", Window.Get<Label>(form, "lbldevicestate").Text);
            Assert.False(Settings.Default.Language);
        }
    }

    [Fact]
    public void The_help_picture_opens_the_help_window()
    {
        Device.Use(Device.Sample);
        using (var form = Window.Open())
        {
            // The help window is left open rather than shown modally, so the test finds it in
            // OpenForms and closes it itself.
            Window.Click(form, "help_Click");
            var help = Application.OpenForms.OfType<USBHandleKeyBoard.help>().Single();
            // The Chinese text appears because Language is false here.
            Assert.Contains("初始化", Window.Get<TextBox>(help, "txtHelp").Text);
            help.Close();
        }
    }

    [Fact]
    public void The_keyboard_picture_starts_osk_beside_the_program()
    {
        // Under the test host the program's folder is the host's: the stand-in is put there for the test.
        string osk = Path.Combine(Application.StartupPath, "osk.exe");
        // osk_Click looks beside Application.StartupPath, so osk.exe is copied there from the test
        // output.
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "osk.exe"), osk, true);
        Device.Use(Device.Sample);
        try
        {
            using (var form = Window.Open())
                Assert.Equal(0, Window.CloseMessageBoxes(() => Window.Click(form, "osk_Click")));
            // Processes are found by their command line read from /proc, which exists only on
            // Linux.
            var started = Process.GetProcesses().Where(p => CommandLine(p).Contains("osk.exe")).ToList();
            Assert.NotEmpty(started);
            started.ForEach(p => p.Kill());
        }
        finally
        {
            File.Delete(osk);
        }
    }

    static string CommandLine(Process process)
    {
        // A process that exits or cannot be read counts as having an empty command line.
        try { return File.ReadAllText("/proc/" + process.Id + "/cmdline"); }
        catch (Exception) { return ""; }
    }

    [Theory]
    [InlineData("pictureBoxOK_Click", 1, 0)]
    [InlineData("pictureBoxCancel_Click", 3, 1)]
    public void An_unknown_three_key_pedal_asks_for_its_type(string answer, int fsType, int page)
    {
        // ReadVs drops the placeholder 66 from the version text; what is left, 7E, is the placeholder of "ask the user"
        Device.Use(Device.File(new[] { "7E" + new string('6', 52) }.Concat(File.ReadAllLines(Device.Sample).Skip(1)).ToArray()));
        var form = new MainForm();
        using (form)
        {
            // Loading opens one SelectType dialog, and the answer clicks OK or Cancel on it
            // instead of closing it.
            Assert.Equal(1, Window.CloseMessageBoxes(form.Show, dialog => Window.Click(Assert.IsType<SelectType>(dialog), answer)));

            // OK gives FS type 1 and the first tab, while Cancel gives FS type 3 and the second
            // tab; the count is 3 either way.
            Assert.Equal(fsType, MainForm.FStype);
            Assert.Equal(3, DeviceADL.count);
            Assert.Equal(page, Window.Get<TabControl>(form, "tabControl1").SelectedIndex);
        }
    }
}
