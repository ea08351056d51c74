/*
 * Drives a USB key device through the shared MainForm handle and its byte counters. ReadVs sends a
 * version query, joins the ASCII reply into DeviceVs, and from it sets count (how many keys
 * ReadKey reads), IsHk6Model and, for some versions, MainForm.FStype. ReadKey then asks for each
 * key numbered 1 to count and rebuilds ArryKeyModel.keylist from the replies. To write a key,
 * WriteKeyValue sends the packets that GetCommandByte builds from a KeyModel; FlashKeyValue sends
 * one further fixed command. Every packet built here is a 9-byte array whose template bytes are
 * hex strings from LoadConfigString, parsed base 16. ReadVs must run before ReadKey, because count
 * starts at -1 and the loop would then run zero times.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using USBHandleKeyBoard_14.Properties;
using USBHandleKeyBoard_14.Model;
using USBHandleKeyBoard_14.ADL;

namespace USBHandleKeyBoard_14.ADL
{
    /// <summary>
    /// All members are static, so DeviceVs, count and IsHk6Model are shared by the whole process
    /// and are set by ReadVs.
    /// </summary>
    public class DeviceADL
    {
        /// <summary>
        /// 設備版本
        /// </summary>
        public static string DeviceVs;
        /// <summary>
        /// 設備類型
        /// </summary>
        public static int count = -1;

        /// <summary>
        /// ReadVs sets this true on one version match and false on another; any other version
        /// leaves the previous value in place.
        /// </summary>
        public static bool IsHk6Model = false;

        /// <summary>
        /// 讀取按鍵
        /// </summary>
        public static void ReadKey()
        {
            // The list is cleared before any I/O, so a call made while count is still -1 or 0
            // leaves it empty.
            ArryKeyModel.keylist.Clear();
            // Read-key request template: nine bytes, each parsed base 16 from a config string.
            // Convert.ToByte throws if a string is not a hex byte. Byte 4 is overwritten with the
            // key number on every pass.
            byte[] command = new byte[] { Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(188), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(196), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(204), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(212), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(220), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(228), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(236), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(244), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(252), 16) };
            for (int i = 0; i < count; i++)
            {
                // Key numbers are 1-based: with count 6, i runs 0 to 5 and sends 1 to 6. The cast
                // wraps above 255, so with count 1000, i = 255 gives key number 0.
                byte kc = (byte)(i + 1);
                command[4] = kc;
                // The buffer length comes from MainForm.dwBytesToRead, while the read below asks
                // for 11 bytes.
                byte[] reply = new byte[MainForm.dwBytesToRead];
                // The write length comes from MainForm.dwBytesToWrite, not from command.Length,
                // and the count of bytes written goes into the shared MainForm field.
                bool isready = UsbNative.UsbDeviceApi.WriteUSB(MainForm.DeviceHandle, command, MainForm.dwBytesToWrite, ref MainForm.lpNumberOfBytesWritten);
                // The 200 ms wait separates the request from the read of its reply. It also runs
                // when the write failed.
                Thread.Sleep(200);
                // If the write fails, nothing is read: reply stays all zeros and holds no key.
                if (isready)
                    UsbNative.UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, reply, 11u, ref MainForm.lpNumberOfBytesRead);
                // Byte 1 of the reply is the status byte tested below.
                byte compare = reply[1];
                // 0xFF in byte 1, or a failed write, stops the whole read and reports the device
                // fault. Keys already read stay in keylist, and the rest are not read.
                if (compare == 0xFF || !isready)
                {
                    // MainForm.iserror lets the caller see that the read stopped early.
                    MainForm.iserror = true;
                    // Settings.Default.Language selects the message: false shows config string
                    // 260, true shows config string 318.
                    if (!Settings.Default.Language)
                    {
                        MessageBox.Show(ProcessMemory.NativeMemoryPatcher.LoadConfigString(260));
                        return;
                    }
                    MessageBox.Show(ProcessMemory.NativeMemoryPatcher.LoadConfigString(318));
                    return;
                }
                // Any exception while decoding a reply is swallowed. That key number is then
                // missing from keylist, and the loop moves on to the next key.
                try
                {
                    USBHandleKeyBoard_14.Model.KeyModel keymodel = new Model.KeyModel();
                    // KeyReadByByte receives both the raw reply and the new model, and its
                    // returned string becomes Keyvalue.
                    string keystring = KeyReadString.KeyReadByByte(reply, keymodel);
                    keymodel.Keyvalue = keystring;
                    // KeyNumber keeps the same 1-based number that was sent in byte 4 of the
                    // request.
                    keymodel.KeyNumber = kc;
                    ArryKeyModel.keylist.Add(keymodel);
                }
                catch
                { }
                // Each key costs at least 250 ms of sleeping: 6 keys take about 1.5 s, and count
                // 1000 takes about 250 s.
                Thread.Sleep(50);

            }
        }
        /// <summary>
        /// 刷新鍵值到MCU
        /// </summary>
        /// <returns></returns>
        public static bool FlashKeyValue()
        {
            // A separate 9-byte command whose bytes come from their own block of config strings.
            // No field of it changes per call.
            byte[] command = new byte[] { Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(528), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(536), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(544), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(552), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(560), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(568), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(576), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(584), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(592), 16) };
            // Only the write result is reported; no reply is read back from the device.
            bool isok = UsbNative.UsbDeviceApi.WriteUSB(MainForm.DeviceHandle, command, MainForm.dwBytesToWrite, ref MainForm.lpNumberOfBytesWritten);
            if (isok)
                return true;
            return false;
        }
        /// <summary>
        /// 把按鍵值寫入到MCU
        /// </summary>
        public static bool WriteKeyValue(KeyModel key)
        {
            // Any exception from building or sending the packets returns false. For example, a
            // Mouse_x of 300 under Combin 2 makes Convert.ToByte throw an OverflowException.
            try
            {
                // The packets are sent in list order: the header packet first, then one or more
                // data packets.
                ArrayList list = GetCommandByte(key);
                bool isok = false;
                // The first packet that fails ends the write with false, and an empty list returns
                // false.
                foreach (var packet in list)
                {
                    // ArrayList stores object, so each element is cast back to the byte[] that
                    // GetCommandByte added.
                    var command = (byte[])packet;
                    isok = UsbNative.UsbDeviceApi.WriteUSB(MainForm.DeviceHandle, command, MainForm.dwBytesToWrite, ref MainForm.lpNumberOfBytesWritten);
                    if (!isok)
                        break;
                    // There is a 200 ms pause after each packet that goes through.
                    Thread.Sleep(200);
                }
                // After the loop, isok holds the result of the last write attempted.
                return isok;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 拼接寫入6KEY數據結構
        /// </summary>
        public static ArrayList GetCommandByte(KeyModel key)
        {
            // Builds the packets for one key: a header packet (firstcommand) carrying the key
            // number in byte 4, then data packets. key.Combin selects the layout: 0 through 5 each
            // have a branch below. Any other value returns an empty list, which makes
            // WriteKeyValue return false.
            ArrayList abylist = new ArrayList();
            // Both templates are built fresh on each call, so changes made for one key never carry
            // over to the next.
            byte[] firstcommand = new byte[] { Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(600), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(608), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(616), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(624), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(632), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(640), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(648), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(656), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(664), 16) };
            byte[] secondcommand = new byte[] { Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(672), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(680), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(688), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(696), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(704), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(712), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(720), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(728), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(736), 16) };
            // The cast keeps only the low 8 bits of KeyNumber.
            firstcommand[4] = (byte)key.KeyNumber;
            // Combin 0 sends both templates unchanged apart from the key number.
            if (key.Combin == 0)
            {
                abylist.Add(firstcommand);
                abylist.Add(secondcommand);
            }
            else
            {
                // Byte 2 of the data packet starts as the Combin value. Branches below can replace
                // it (0x81, 0x02); under Combin 2 it stays 2.
                secondcommand[2] = Convert.ToByte(key.Combin);
                //組合鍵1簡單按鍵
                if (key.Combin == 1)
                {
                    // A press that is not long marks byte 2 as 0x81; a long press keeps the value
                    // 1 set above.
                    if (key.Islongpress == false)
                    {
                        var type = 0x81;
                        secondcommand[2] = (byte)type;
                    }
                    // Key_byte goes into byte 4 only when Key_code is non-empty; otherwise byte 4
                    // keeps its template value.
                    if (key.Key_code != null && key.Key_code != "")
                    {
                        secondcommand[4] = key.Key_byte;
                    }
                    abylist.Add(firstcommand);
                    abylist.Add(secondcommand);
                }
                //鼠標鍵
                if (key.Combin == 2)
                {
                    // Mouse layout: byte 4 is cleared, byte 5 holds the button, and bytes 6, 7 and
                    // 8 hold the x, y and wheel steps.
                    secondcommand[4] = 0;
                    if (key.Mouse_key != 0)
                    {
                        // Convert.ToByte throws for a Mouse_key below 0 or above 255, and
                        // WriteKeyValue turns that into false.
                        secondcommand[5] = Convert.ToByte(key.Mouse_key);
                    }
                    if (key.Mouse_x != null)
                    {
                        // Positive values are stored as they are; zero and negative values become
                        // 256 - |v|, the 8-bit two's complement. For example, -5 gives 251 (0xFB),
                        // and 0 gives 256, which the cast turns into 0.
                        if (key.Mouse_x > 0 && key.Mouse_x != null)
                        {
                            secondcommand[6] = Convert.ToByte(key.Mouse_x.Value);
                        }
                        else
                        {
                            secondcommand[6] = (byte)(256 - Math.Abs(key.Mouse_x.Value));
                        }
                    }
                    if (key.Mouse_y != null)
                    {
                        if (key.Mouse_y > 0 && key.Mouse_y != null)
                        {
                            secondcommand[7] = Convert.ToByte(key.Mouse_y.Value);
                        }
                        else
                        {
                            secondcommand[7] = (byte)(256 - Math.Abs(key.Mouse_y.Value));
                        }
                    }
                    if (key.Wheel != null)
                    {
                        if (key.Wheel > 0 && key.Wheel != null)
                        {
                            secondcommand[8] = Convert.ToByte(key.Wheel.Value);
                        }
                        else
                        {
                            secondcommand[8] = (byte)(256 - Math.Abs(key.Wheel.Value));
                        }
                    }
                    abylist.Add(firstcommand);
                    abylist.Add(secondcommand);
                }
                //組合鍵2功能鍵
                if (key.Combin == 3)
                {
                    // Same rule as Combin 1: a press that is not long marks byte 2 as 0x81.
                    if (key.Islongpress == false)

                    {
                        var type = 0x81;
                        secondcommand[2] = (byte)type;
                    }
                    // Unlike Combin 1, an empty Key_code clears byte 4 to 0 here.
                    if (key.Key_code != null && key.Key_code != "")
                        secondcommand[4] = key.Key_byte;
                    else
                        secondcommand[4] = 0;
                    // Func_code lists modifier names joined by '+'. Their bit values are summed
                    // into byte 3; with no Func_code, byte 3 is 0.
                    if (key.Func_code != null && key.Func_code != "")
                    {
                        // With no mouse field set, key.Combin is changed to 1 on the caller's
                        // object, and the change stays after the call returns. A long press keeps
                        // byte 2 at 3.
                        if (key.Mouse_key == 0 && key.Mouse_x == null && key.Mouse_y == null && key.Wheel == null)
                        {
                            if (key.Islongpress == false)
                            {
                                var type = 0x81;
                                secondcommand[2] = (byte)type;
                            }
                            key.Combin = 1;
                        }
                        // Each part is compared with four config strings that map to bits 0x01,
                        // 0x04, 0x08 and 0x02. Unknown parts add 0, and a repeated part adds its
                        // bit twice: the 0x01 part twice gives 2.
                        string[] strarr = key.Func_code.Split(new char[] { '+' });
                        int intNo = 0;
                        for (int i = 0; i < strarr.Length; i++)
                        {
                            var value = 0;
                            string part = strarr[i];
                            if (part == ProcessMemory.NativeMemoryPatcher.LoadConfigString(744))
                                value = 0x01;
                            else if (part == ProcessMemory.NativeMemoryPatcher.LoadConfigString(756))
                                value = 0x04;
                            else if (part == ProcessMemory.NativeMemoryPatcher.LoadConfigString(766))
                                value = 0x08;
                            else if (part == ProcessMemory.NativeMemoryPatcher.LoadConfigString(784))
                                value = 0x02;
                            intNo = intNo + value;
                        }
                        // The sum is turned into a decimal string and parsed back by
                        // Convert.ToByte. With all four parts present once, it is 15.
                        secondcommand[3] = Convert.ToByte(intNo.ToString());
                    }
                    else
                        secondcommand[3] = 0;
                    if (key.Mouse_key != 0)
                    {
                        secondcommand[5] = Convert.ToByte(key.Mouse_key);
                    }
                    if (key.Mouse_x != null)
                    {
                        if (key.Mouse_x > 0 && key.Mouse_x != null)
                        {
                            secondcommand[6] = Convert.ToByte(key.Mouse_x.Value);
                        }
                        else
                        {
                            secondcommand[6] = (byte)(256 - Math.Abs(key.Mouse_x.Value));
                        }
                    }
                    if (key.Mouse_y != null)
                    {
                        if (key.Mouse_y > 0 && key.Mouse_y != null)
                        {
                            secondcommand[7] = Convert.ToByte(key.Mouse_y.Value);
                        }
                        else
                        {
                            secondcommand[7] = (byte)(256 - Math.Abs(key.Mouse_y.Value));
                        }
                    }
                    if (key.Wheel != null)
                    {
                        if (key.Wheel > 0 && key.Wheel != null)
                        {
                            secondcommand[8] = Convert.ToByte(key.Wheel.Value);
                        }
                        else
                            secondcommand[8] = (byte)(256 - Math.Abs(key.Wheel.Value));
                    }
                    abylist.Add(firstcommand);
                    abylist.Add(secondcommand);
                }
                //組合鍵2字符或者巨集
                if (key.Combin == 4)
                {
                    // A null Keystring throws here, which WriteKeyValue turns into false.
                    char[] chararray = key.Keystring.ToCharArray();
                    // The declared length is the character count plus 2, plus 1 when a function key
                    // code (stringfunccode) is appended, so "abc" with one gives 6. It goes into byte 3
                    // of the first packet and byte 1 of the second.
                    int length = chararray.Length + 2;
                    int addlength;
                    if (key.stringfunccode == 0)
                        addlength = 0;
                    else
                        addlength = 1;
                    int length1 = length + addlength;
                    // The same length goes into both packets; for "abc" with no stringfunccode it
                    // is 5.
                    firstcommand[3] = Convert.ToByte(length1.ToString());
                    secondcommand[1] = Convert.ToByte(length1.ToString());
                    secondcommand[2] = 0x04;
                    abylist.Add(firstcommand);
                    // codeCount is the number of codes to send: one per character, plus one when
                    // stringfunccode is set.
                    int codeCount;
                    if (key.stringfunccode != 0)
                    {
                        codeCount = chararray.Length + 1;
                    }
                    else
                    {
                        codeCount = chararray.Length;
                    }
                    // Up to five codes fit in bytes 3 to 7 of the data packet, so no follow-up
                    // packet is needed.
                    if (codeCount < 6)
                    {
                        int i = 3;
                        for (int ab = 0; ab < codeCount; ab++)
                        {
                            // With stringfunccode set, the last slot carries it instead of a
                            // character. "ab" gives character codes in bytes 3 and 4 and
                            // stringfunccode in byte 5.
                            if (ab == codeCount - 1 && key.stringfunccode != 0)
                            {
                                secondcommand[i] = key.stringfunccode;
                            }
                            else
                            {
                                // Each character is converted by KeyCodeConvertUSBCode.RetrunByte,
                                // and i moves to the next byte.
                                secondcommand[i] = KeyCodeConvertUSBCode.RetrunByte(chararray[ab]);
                                i++;
                            }
                        }
                        abylist.Add(secondcommand);
                    }
                    else
                    {
                        // Six or more codes: the first six fill bytes 3 to 8, and the rest go into
                        // follow-up packets.
                        int i = 3;
                        for (int ab = 0; ab < 6; ab++)
                        {
                            // Five characters plus stringfunccode fill all six slots with
                            // stringfunccode last, and no follow-up packet is built because count
                            // works out to 0.
                            if (codeCount == 6 && key.stringfunccode != 0 && ab == 5)
                            {
                                secondcommand[i] = key.stringfunccode;
                                break;
                            }
                            else
                            {
                                secondcommand[i] = KeyCodeConvertUSBCode.RetrunByte(chararray[ab]);
                                i++;
                            }
                        }
                        abylist.Add(secondcommand);
                        // This local count hides the static count field inside this block. It is
                        // the number of follow-up packets, rounded up: 10 codes give (10-6)/8 = 0,
                        // remainder 4, so 1 packet; 15 codes give 1, remainder 1, so 2 packets.
                        int count = (codeCount - 6) / 8;
                        if ((codeCount - 6) % 8 != 0)
                        {
                            count++;
                        }
                        // f continues indexing the characters from the seventh one, where the data
                        // packet stopped.
                        int f = 6;
                        for (int ab = 0; ab < count; ab++)
                        {
                            // Follow-up packets use bytes 1 to 8 for codes and leave byte 0 at 0.
                            // Slots after the last code stay 0.
                            var threecommand = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 };
                            for (var ac = 0; ac < 8; ac++)
                            {
                                // Stops once every code is placed, so only the last follow-up
                                // packet can be partly filled.
                                if (codeCount <= f)
                                {
                                    break;

                                }
                                else
                                {
                                    // When the codes run past the second packet, stringfunccode lands
                                    // in a follow-up packet as the final code.
                                    if (codeCount - 1 == f && key.stringfunccode != 0)
                                    {
                                        threecommand[ac + 1] = key.stringfunccode;
                                        break;
                                    }
                                    threecommand[ac + 1] = KeyCodeConvertUSBCode.RetrunByte(chararray[f]);
                                    f++;
                                }
                            }
                            abylist.Add(threecommand);

                        }
                    }

                }
                // Combin 5 writes mouse movement in one of two layouts, chosen by the device state
                // that ReadVs set.
                if (key.Combin == 5)
                {
                    // This uses the static count. With count 3 and FStype 1, the header is marked
                    // 0x81/0x08, byte 2 of the data packet is 0x02, and x, y and wheel are single
                    // signed bytes, as in Combin 2.
                    if (count == 3 && MainForm.FStype==1)
                    {
                        secondcommand[2] = 0x02;
                        firstcommand[2] = 0x81;
                        firstcommand[3] = 0x08;
                        if (key.Mouse_x != null)
                        {
                            if (key.Mouse_x > 0 && key.Mouse_x != null)
                            {
                                secondcommand[6] = Convert.ToByte(key.Mouse_x.Value);
                            }
                            else
                            {
                                secondcommand[6] = (byte)(256 - Math.Abs(key.Mouse_x.Value));
                            }
                        }
                        if (key.Mouse_y != null)
                        {
                            if (key.Mouse_y > 0 && key.Mouse_y != null)
                            {
                                secondcommand[7] = Convert.ToByte(key.Mouse_y.Value);
                            }
                            else
                            {
                                secondcommand[7] = (byte)(256 - Math.Abs(key.Mouse_y.Value));
                            }
                        }

                        if (key.Wheel != null)
                        {
                            if (key.Wheel > 0 && key.Wheel != null)
                            {
                                secondcommand[8] = Convert.ToByte(key.Wheel.Value);
                            }
                            else
                            {
                                secondcommand[8] = (byte)(256 - Math.Abs(key.Wheel.Value));
                            }
                        }
                    }
                    else
                    {
                        // Every other device gets a 0x85/0x04 header, and each value is sent as 16
                        // bits, high byte first.
                        firstcommand[2] = 0x85;
                        firstcommand[3] = 0x04;
                        if (key.Mouse_x != null)
                        {
                            var xvalue = key.Mouse_x.Value;
                            // Example: x = 300 (0x012C) puts 0x01 in byte 3 and 0x2C in byte 4; x
                            // = -2 gives 0xFF then 0xFE. Bits above 16 are dropped.
                            var x0 = xvalue & 0xff;
                            var x1 = (xvalue & 0xff00) >> 8;
                            secondcommand[3] = Convert.ToByte(x1);
                            secondcommand[4] = Convert.ToByte(x0);
                        }
                        if (key.Mouse_y != null)
                        {
                            var yvalue = key.Mouse_y.Value;
                            var y0 = yvalue & 0xff;
                            var y1 = (yvalue & 0xff00) >> 8;
                            secondcommand[5] = Convert.ToByte(y1);
                            secondcommand[6] = Convert.ToByte(y0);
                        }
                        if (key.Wheel != null)
                        {
                            var wvalue = key.Wheel.Value;
                            var w0 = wvalue & 0xff;
                            var w1 = (wvalue & 0xff00) >> 8;
                            secondcommand[7] = Convert.ToByte(w1);
                            secondcommand[8] = Convert.ToByte(w0);
                        }

                    }
                    abylist.Add(firstcommand);
                    abylist.Add(secondcommand);

                }
            }
            return abylist;
        }
        /// <summary>
        /// 讀取設備版本
        /// </summary>
        public static void ReadVs()
        {
            // Any exception ends ReadVs quietly. If it happens before the assignments below,
            // DeviceVs, count and FStype keep their old values, so count can stay -1.
            try
            {
                byte[] command = new byte[] { Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(798), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(806), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(814), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(822), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(830), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(838), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(846), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(854), 16), Convert.ToByte(ProcessMemory.NativeMemoryPatcher.LoadConfigString(862), 16) };
                // After the write, a 100 ms wait comes before the reply is read.
                bool isready = UsbNative.UsbDeviceApi.WriteUSB(MainForm.DeviceHandle, command, MainForm.dwBytesToWrite, ref MainForm.lpNumberOfBytesWritten);
                Thread.Sleep(100);

                // The buffer is reused for every read and is not cleared between them.
                byte[] reply = new byte[9];
                var vs = "";
                if (isready)
                {
                    for (var i = 0; i <= 5; i++)
                    {
                        UsbNative.UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, reply, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead);
                        Thread.Sleep(100);
                        string s = System.Text.Encoding.ASCII.GetString(reply, 0, reply.Length);
                        
                        vs += s;
                        var index = s.IndexOf('F');
                        if (index != -1)
                        {
                            index = index + 1;
                            // If the 'F' is among the last three bytes of the chunk, Substring
                            // throws. The outer catch then ends ReadVs before DeviceVs or count
                            // are set.
                            var digits = s.Substring(index, 3);
                            if (digits != null && digits != "")
                            {
                                try
                                {
                                    Convert.ToDouble(digits);
                                    // When characters follow the three digits, the whole chunk is
                                    // removed from vs (Replace removes every copy of it), and the
                                    // chunk cut just after the digits is appended in its place.
                                    if (index + 3 != s.Length)
                                    {
                                        vs = vs.Replace(s, "");
                                        s = s.Substring(0, index + 3);
                                        vs += s;
                                    }
                                    break;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                }

                // Every occurrence of config string 870 is removed before the text is stored and
                // matched.
                vs = vs.Replace(ProcessMemory.NativeMemoryPatcher.LoadConfigString(870), "");
                DeviceVs = vs;
                // The first matching test wins, so a version that contains several of these
                // strings takes the earliest branch. Only the test against config string 894 needs
                // an exact match; the others use Contains.
                if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(876)))
                {
                    // count is the number of keys ReadKey requests. Branches that do not assign
                    // FStype or IsHk6Model leave those values as they were.
                    count = 6;
                    IsHk6Model = false;
                }
                else if (vs == ProcessMemory.NativeMemoryPatcher.LoadConfigString(894))
                    count = 1000;
                else
                    if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(926)) || vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(952)))
                {
                    count = 3;
                    // FStype 1 with count 3 selects the single-byte mouse layout in
                    // GetCommandByte's Combin 5 branch.
                    MainForm.FStype = 1;
                }
                else if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(978))||(vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(1004))))
                {
                    count = 3;
                    MainForm.FStype =3;
                }
                else if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(1028)))
                    count = 14;
                else if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(1056)))
                    count = 4;
                else if (vs.Contains(ProcessMemory.NativeMemoryPatcher.LoadConfigString(1068)))
                {
                    count = 6;
                    IsHk6Model = true;
                }
                else
                {
                    // Fallback for any version that matches none of the tests, including the empty
                    // text left when the write failed.
                    count = 3;
                    MainForm.FStype = 3;
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
