using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.ADL;
using USBHandleKeyBoard_14.Model;

/// <summary>The device stand-in (stubs/RDingUSB.c), pointed at a device file and a fresh write log.</summary>
static class Device
{
    public static readonly string Sample = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/device.txt"));

    static string log;

    /// <summary>Plugs in the device whose memory is <paramref name="deviceFile"/> and clears the program's device state.</summary>
    public static void Use(string deviceFile)
    {
        log = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("RDINGUSB_DEVICE", deviceFile);
        Environment.SetEnvironmentVariable("RDINGUSB_LOG", log);
        DeviceADL.count = -1;
        DeviceADL.IsHk6Model = false;
        MainForm.FStype = 0;
        MainForm.iserror = false;
        ArryKeyModel.keylist.Clear();
    }

    /// <summary>A device file: the version text, then one line of hex packets a key.</summary>
    public static string File(params string[] lines)
    {
        string path = Path.GetTempFileName();
        System.IO.File.WriteAllLines(path, lines);
        return path;
    }

    /// <summary>The packets written since <see cref="Use"/> or <see cref="ClearLog"/>, one line of hex each.</summary>
    public static string[] Log => System.IO.File.ReadAllLines(log);

    public static void ClearLog() => System.IO.File.WriteAllText(log, "");

    public static string Hex(byte[] packet) => string.Join(" ", packet.Select(b => b.ToString("X2")));

    /// <summary>Opens the device as MainForm_Load does, for tests of DeviceADL alone.</summary>
    public static void Open()
    {
        using (var form = new MainForm())
            form.OpenDevice();
    }
}

/// <summary>Drives MainForm as a user would, through its own handlers.</summary>
static class Window
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static MainForm Open()
    {
        var form = new MainForm();
        CloseMessageBoxes(form.Show);
        return form;
    }

    public static T Get<T>(object form, string field) => (T)form.GetType().GetField(field, Members).GetValue(form);

    public static void Call(object form, string handler, params object[] args) => form.GetType().GetMethod(handler, Members).Invoke(form, args);

    public static void Click(object form, string handler) => Call(form, handler, null, EventArgs.Empty);

    /// <summary>Runs <paramref name="action"/>, closing each message box or dialog it opens with <paramref name="answer"/>; returns how many there were.</summary>
    public static int CloseMessageBoxes(Action action, Action<Form> answer = null)
    {
        int closed = 0;
        var before = Application.OpenForms.Cast<Form>().ToList();
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Except(before).Where(f => f.Modal).ToList())
            {
                closed++;
                if (answer != null) answer(box); else box.Close();
            }
        };
        timer.Start();
        try { action(); Application.DoEvents(); }
        finally { timer.Dispose(); }
        return closed;
    }
}
