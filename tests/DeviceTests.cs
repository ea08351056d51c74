/*
 * Checks the device layer against device files. Each test that touches the device first calls
 * Device.Use to reset the shared static state, then opens the device through MainForm. After
 * calling DeviceADL's read or write methods, it checks what they leave in DeviceADL.count,
 * IsHk6Model, MainForm.FStype, MainForm.iserror and ArryKeyModel.keylist, or the packets logged.
 * The tests call ReadVs before ReadKey. The round-trip and mouse tests only build packets, so they
 * set count and FStype by hand and open no device.
 */
using System.Linq;
using USBHandleKeyBoard_14;
using USBHandleKeyBoard_14.ADL;
using USBHandleKeyBoard_14.Model;
using Xunit;

/// <summary>DeviceADL and KeyReadString against the device stand-in.</summary>
public class DeviceTests
{
    [Fact]
    public void Reads_the_version_and_every_key_of_the_sample_pedal()
    {
        Device.Use(Device.Sample);
        Device.Open();

        // ReadVs sets count and FStype from the version text. ReadKey then fills keylist with one
        // KeyModel per key.
        DeviceADL.ReadVs();
        DeviceADL.ReadKey();

        Assert.Equal("PEDAL-D2-F100", DeviceADL.DeviceVs);
        Assert.Equal(3, DeviceADL.count);
        Assert.Equal(3, MainForm.FStype);
        var keys = ArryKeyModel.keylist;
        Assert.Equal(new[] { 1, 2, 3 }, keys.Select(k => k.KeyNumber));
        Assert.Equal("A", keys[0].Keyvalue);
        Assert.False(keys[0].Islongpress);
        Assert.Equal("Ctrl+Mouseleft+B", keys[1].Keyvalue);
        // Mouse_key 1 is the left button that appears as Mouseleft in the shown text.
        Assert.Equal(1, keys[1].Mouse_key);
        // Combin 4 is string mode, and the string itself becomes the key's shown value.
        Assert.Equal(4, keys[2].Combin);
        Assert.Equal("helloworld", keys[2].Keystring);
    }

    /// <summary>Device file versions are 9 characters, then F and three digits, which end ReadVs's chunked read.</summary>
    [Theory]
    [InlineData("MODEL--6CF100", 6, false, 0)]
    [InlineData("MODEL--2CF100", 6, true, 0)]
    [InlineData("MODEL--04F100", 14, false, 0)]
    [InlineData("MODEL--20F100", 4, false, 0)]
    [InlineData("MODEL--9EF100", 3, false, 1)]
    [InlineData("UNKNOWN", 3, false, 3)]
    public void The_version_text_selects_the_model(string version, int count, bool hk6II, int fsType)
    {
        // This device file holds only the version line, so only ReadVs is called.
        Device.Use(Device.File(version));
        Device.Open();

        DeviceADL.ReadVs();

        // The versions differ only in the two characters before F100: 6C gives 6 keys, 2C gives 6
        // keys with IsHk6Model set, 04 gives 14 keys, 20 gives 4 keys and 9E gives 3 keys with FS
        // type 1. An unrecognised text falls back to 3 keys and FS type 3.
        Assert.Equal(count, DeviceADL.count);
        Assert.Equal(hk6II, DeviceADL.IsHk6Model);
        Assert.Equal(fsType, MainForm.FStype);
    }

    [Fact]
    public void Writing_puts_the_built_packets_on_the_device()
    {
        Device.Use(Device.Sample);
        Device.Open();
        var key = new KeyModel { KeyNumber = 2, Combin = 4, Keystring = "abcdefgh" };

        // FlashKeyValue writes one packet before any key data, and both calls report success as
        // true.
        Assert.True(DeviceADL.FlashKeyValue());
        Assert.True(DeviceADL.WriteKeyValue(key));

        // GetCommandByte returns an untyped list of byte[] packets. Hex renders them as the log
        // does, so the log must be exactly the flash packet followed by these packets.
        var packets = DeviceADL.GetCommandByte(key).Cast<byte[]>().Select(Device.Hex).ToArray();
        Assert.Equal(new[] { "10 18 20 28 30 38 40 48 50" }.Concat(packets), Device.Log);
        // header with the key number and the length (8 characters + 2), then six characters, then the last two
        Assert.Equal("58 60 68 0A 02 80 88 90 98", packets[0]);
        // The second packet carries the first six characters as HID usages, a=04 through f=09.
        Assert.Equal("A0 0A 04 04 05 06 07 08 09", packets[1]);
        // The last packet carries g and h (0A, 0B) and fills the rest with zeros.
        Assert.Equal("00 0A 0B 00 00 00 00 00 00", packets[2]);
    }

    [Fact]
    public void An_error_reply_stops_the_read_and_marks_the_device_faulty()
    {
        Device.Use(Device.File("PEDAL-D2-F100", "00 FF 00 00 00 00 00 00 00", "00 00 81 00 04 00 00 00 00"));
        Device.Open();
        DeviceADL.ReadVs();

        // ReadKey shows exactly one message box, which is closed so the test does not block.
        Assert.Equal(1, Window.CloseMessageBoxes(DeviceADL.ReadKey));

        Assert.True(MainForm.iserror);
        // No key is kept after the failure, not even the well-formed key on the following line.
        Assert.Empty(ArryKeyModel.keylist);
    }

    /// <summary>What GetCommandByte writes for a key, the device gives back as its report, and KeyReadByByte reads the same key from it.</summary>
    [Theory]
    [InlineData(1, false, 0, null, null, "A")]
    [InlineData(1, true, 0, null, null, "A")]
    [InlineData(2, false, 2, -5, 7, "Mouseright")]
    [InlineData(5, false, 0, 5, -256, "")]
    public void A_written_key_reads_back_the_same(int combin, bool longPress, int mouseKey, int? x, int? y, string text)
    {
        // GetCommandByte and KeyReadByByte read count directly, so this needs no device.
        DeviceADL.count = 14; // mouse movement in its 16-bit form
        var written = new KeyModel { KeyNumber = 1, Combin = combin, Islongpress = longPress, Key_code = "A", Key_byte = 0x04, Mouse_key = mouseKey, Mouse_x = x, Mouse_y = y };
        // Element 1 is the packet after the header, which holds the key's action.
        var report = (byte[])DeviceADL.GetCommandByte(written)[1];

        var read = new KeyModel();
        // KeyReadByByte returns the text shown for the key and fills in read.
        string shown = KeyReadString.KeyReadByByte(report, read);

        Assert.Equal(text, shown);
        // A key reads back as long press when it was one, and also for every mode other than
        // Combin 1. A short press therefore survives the round trip only for plain keys.
        Assert.Equal(longPress || combin != 1, read.Islongpress);
        Assert.Equal(mouseKey, read.Mouse_key);
        Assert.Equal(x, read.Mouse_x);
        // The -256 row checks that a negative value wider than one byte survives the 16-bit form
        // as FF00.
        Assert.Equal(y, read.Mouse_y);
    }

    [Fact]
    public void Mouse_movement_is_sent_as_one_byte_on_FS1_and_as_sixteen_bits_elsewhere()
    {
        var key = new KeyModel { KeyNumber = 1, Combin = 5, Mouse_x = -1, Mouse_y = 3, Wheel = 2 };

        DeviceADL.count = 3;
        MainForm.FStype = 1;
        // With FS type 1, X, Y and wheel each take one byte at offsets 6, 7 and 8, so -1 becomes
        // FF.
        var fs1 = (byte[])DeviceADL.GetCommandByte(key)[1];
        MainForm.FStype = 3;
        // Any other FS type uses two bytes each from offset 3, high byte first: -1 becomes FF FF
        // and 3 becomes 00 03.
        var other = (byte[])DeviceADL.GetCommandByte(key)[1];

        Assert.Equal(new byte[] { 0xFF, 0x03, 0x02 }, fs1.Skip(6));
        Assert.Equal(new byte[] { 0xFF, 0xFF, 0x00, 0x03, 0x00, 0x02 }, other.Skip(3));
    }
}
