/*
 * Turns packets read from a USB device into key, modifier and mouse descriptions stored on a
 * KeyModel. KeyReadByByte reads the kind byte at index 2 and chooses one decoder for it. The
 * decoders handle single keys by table lookup, keys with a modifier bit mask at index 3, mouse
 * buttons with signed motion bytes, mixed modifier-mouse-key strings, 16-bit motion values, and
 * runs of typed text. For text, it reads further packets into the same buffer through
 * UsbDeviceApi.ReadUSB and passes each one to ByteToChar or ByteToCharTwo. Those two map bytes to
 * characters and hand any byte they cannot map to KeyStringfunction. The buffer is shared state:
 * decoding rewrites shifted bytes in place and later reads overwrite it, so callers get it back
 * changed.
 */
using System;
using USBHandleKeyBoard_14.Model;

namespace USBHandleKeyBoard_14.ADL
{
    /// <summary>
    /// All members are static and the class has no fields; state passes only through the KeyModel
    /// argument and, for text, the static read members of MainForm.
    /// </summary>
    public class KeyReadString
    {
        /// <summary>
        /// Stores a display name for a key byte that the text decoders have no single character
        /// for. stringfunccode always receives the byte. stringfunc is written only when the byte
        /// is listed; otherwise it keeps its earlier value.
        /// </summary>
        public static void KeyStringfunction(byte lpByte,KeyModel keymodel)
        {
            keymodel.stringfunccode = lpByte;
            // The tests compare for equality against constants, and a byte listed twice gets the
            // same name both times, so the order of the chain does not change which name a byte
            // gets.
            if (0x3a == lpByte)
            {
                // F-key bytes are consecutive: 0x3a is F1, each step adds one, and 0x45 is F12.
                keymodel.stringfunc = "F1";
            }
            else if (0x3b == lpByte)
            {
                keymodel.stringfunc = "F2";
            }
            else if (0x3c == lpByte)
            {
                keymodel.stringfunc = "F3";
            }
            else if (0x3d == lpByte)
            {
                keymodel.stringfunc = "F4";
            }
            else if (0x3e == lpByte)
            {
                keymodel.stringfunc = "F5";
            }
            else if (0x3f == lpByte)
            {
                keymodel.stringfunc = "F6";
            }
            else if (0x40 == lpByte)
            {
                keymodel.stringfunc = "F7";
            }
            else if (0x41 == lpByte)
            {
                keymodel.stringfunc = "F8";
            }
            else if (0x42 == lpByte)
            {
                keymodel.stringfunc = "F9";
            }
            else if (0x43 == lpByte)
            {
                keymodel.stringfunc = "F10";
            }
            else if (0x44 == lpByte)
            {
                keymodel.stringfunc = "F11";
            }
            else if (0x45 == lpByte)
            {
                keymodel.stringfunc = "F12";
            }
            else if (0x65 == lpByte)
            {
                keymodel.stringfunc = "Application";
            }
            else if (0x27 == lpByte)
            {
                // 0x27 and 0x62 both give "0", 0x28 and 0x58 "Enter", 0x2D and 0x56 "-", and 0x38
                // and 0x54 "/". Only stringfunccode tells them apart.
                keymodel.stringfunc = "0";
            }
            else if (0x59 == lpByte)
            {
                // Keypad digits: 0x59 to 0x61 give "1" to "9" in order and 0x62 gives "0", so
                // 0x5C, three past 0x59, gives "4". The digit-row bytes 0x1E to 0x27 never reach
                // this method from the text decoders, which turn them into characters themselves.
                keymodel.stringfunc = "1";
            }
            else if (0x5A == lpByte)
            {
                keymodel.stringfunc = "2";
            }
            else if (0x5B == lpByte)
            {
                keymodel.stringfunc = "3";
            }
            else if (0x5C == lpByte)
            {
                keymodel.stringfunc = "4";
            }
            else if (0x5D == lpByte)
            {
                keymodel.stringfunc = "5";
            }
            else if (0x5E == lpByte)
            {
                keymodel.stringfunc = "6";
            }
            else if (0x5F == lpByte)
            {
                keymodel.stringfunc = "7";
            }
            else if (0x60 == lpByte)
            {
                keymodel.stringfunc = "8";
            }
            else if (0x61 == lpByte)
            {
                keymodel.stringfunc = "9";
            }
            else if (0x62 == lpByte)
            {
                keymodel.stringfunc = "0";
            }
            else if (0x63 == lpByte)
            {
                // 0x63 gives "Del" while 0x4c further down gives "Delete", so the two bytes also
                // stay apart in stringfunc.
                keymodel.stringfunc = "Del";
            }
            else if (0x58 == lpByte)
            {
                keymodel.stringfunc = "Enter";
            }
            else if (0x57 == lpByte)
            {
                keymodel.stringfunc = "+";
            }
            else if (0x56 == lpByte)
            {
                keymodel.stringfunc = "-";
            }
            else if (0x55 == lpByte)
            {
                keymodel.stringfunc = "*";
            }
            else if (0x54 == lpByte)
            {
                keymodel.stringfunc = "/";
            }
            else if (0x53 == lpByte)
            {
                keymodel.stringfunc = "NumLock";
            }
            else if (0x52 == lpByte)
            {
                // The arrow bytes run 0x4f Right, 0x50 Left, 0x51 Down and 0x52 Up.
                keymodel.stringfunc = "Up";
            }
            else if (0x51 == lpByte)
            {
                keymodel.stringfunc = "Down";
            }
            else if (0x46 == lpByte)
            {
                keymodel.stringfunc = "PrintScreen";
            }
            else if (0x50 == lpByte)
            {
                keymodel.stringfunc = "Left";
            }
            else if (0x4f == lpByte)
            {
                keymodel.stringfunc = "Right";
            }
            else if (0x4e == lpByte)
            {
                keymodel.stringfunc = "PageDown";
            }
            else if (0x4d == lpByte)
            {
                keymodel.stringfunc = "End";
            }
            else if (0x4c == lpByte)
            {
                keymodel.stringfunc = "Delete";
            }
            else if (0x4b == lpByte)
            {
                keymodel.stringfunc = "PageUp";
            }
            else if (0x4a == lpByte)
            {
                keymodel.stringfunc = "Home";
            }
            else if (0x49 == lpByte)
            {
                keymodel.stringfunc = "Insert";
            }
            else if (0x48 == lpByte)
            {
                keymodel.stringfunc = "Pause";
            }
            else if (0x47 == lpByte)
            {
                keymodel.stringfunc = "ScrollLock";
            }
            else if (0x39 == lpByte)
            {
                keymodel.stringfunc = "CapsLock";
            }
            else if (0x38 == lpByte)
            {
                keymodel.stringfunc = "/";
            }
            else if (0x37 == lpByte)
            {
                keymodel.stringfunc = ".";
            }
            else if (0x36 == lpByte)
            {
                keymodel.stringfunc = ",";
            }
            else if (0x35 == lpByte)
            {
                keymodel.stringfunc = "`";
            }
            else if (0x34 == lpByte)
            {
                keymodel.stringfunc = "'";
            }
            else if (0x33 == lpByte)
            {
                keymodel.stringfunc = ";";
            }
            else if (0x31 == lpByte)
            {
                keymodel.stringfunc = "\\";
            }
            else if (0x30 == lpByte)
            {
                keymodel.stringfunc = "]";
            }
            else if (0x2f == lpByte)
            {
                keymodel.stringfunc = "[";
            }
            else if (0x2e == lpByte)
            {
                keymodel.stringfunc = "=";
            }
            else if (0x2d == lpByte)
            {
                keymodel.stringfunc = "-";
            }
            else if (0x2c == lpByte)
            {
                // ByteToChar and ByteToCharTwo have no branch for 0x2c, so a space byte always
                // lands here. The text itself only gets the blank that those decoders add for any
                // byte they pass on.
                keymodel.stringfunc = "Space";
            }
            else if (0x2b == lpByte)
            {
                keymodel.stringfunc = "Tab";
            }
            else if (0x2A == lpByte)
            {
                keymodel.stringfunc = "Back";
            }
            else if (0x29 == lpByte)
            {
                keymodel.stringfunc = "Escape";
            }
            else if (0x28 == lpByte)
            {
                keymodel.stringfunc = "Enter";
            }
            else if (0x46 == lpByte)
            {
                keymodel.stringfunc = "PrintScreen";
            }
        }
        
        //处理键盘发送的码
        public static string KeyReadByByte(byte[] lpByte, KeyModel keymodel)
        {
            // Decodes one packet. lpByte[2] is the kind, and each block below tests it for a
            // different value, so at most one block runs. A kind that none of them tests leaves
            // Combin and the key fields as they were and returns an empty string. Key_byte and
            // Islongpress are set before the kind is checked, so they change for every packet. The
            // array must hold at least five bytes for these first lines and nine for the mouse,
            // mixed and 16-bit kinds, or indexing throws.
            string Key_code = "";//返回当前编码
            keymodel.Key_byte = lpByte[4];
            // Islongpress is false only for kind 0x81; every other kind, including kinds no block
            // handles, sets it to true.
            if (0x81==lpByte[2])
            {
                keymodel.Islongpress = false;
            }
            else
            {
                keymodel.Islongpress = true;
            }
            if (0x01 == lpByte[2])       //当Byte1==01时为键盘单独按键，进入此方法
            {
                // Combin records which block ran: 1 for both 0x01 and 0x81, 2 for mouse, 3 for
                // mixed, 4 for text and 5 for 16-bit motion, so Combin alone cannot tell 0x01 from
                // 0x81.
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                // Letter bytes: adding 61 maps 0x04 (4) to 65, 'A', and 0x1d (29) to 90, 'Z'. This
                // kind therefore gives upper-case letters, while ByteToChar gives lower case for
                // the same bytes.
                if (lpByte[4] >= 0x04 && lpByte[4] <= 0x1d)
                {
                    char ctoc = (char)(lpByte[4] + 61);
                    Key_code += ctoc.ToString();
                }
                else if (lpByte[4] >= 0x1e && lpByte[4] <= 0x26)   //数字键区处理
                {
                    // Digit row: adding 19 maps 0x1e (30) to 49, '1', and 0x26 (38) to 57, '9'.
                    // 0x27 is outside the range and gets "0" from its own test below.
                    char ctoc1 = (char)(lpByte[4] + 19);
                    Key_code = "";
                    Key_code += ctoc1.ToString();
                }
                else if (0x3a == lpByte[4])
                {
                    // From here each byte is tested on its own. The names are the same ones
                    // KeyStringfunction stores for these bytes, covering F-keys, keypad,
                    // navigation and punctuation.
                    Key_code = "F1";
                }
                else if (0x3b == lpByte[4])
                {
                    Key_code = "F2";
                }
                else if (0x3c == lpByte[4])
                {
                    Key_code = "F3";
                }
                else if (0x3d == lpByte[4])
                {
                    Key_code = "F4";
                }
                else if (0x3e == lpByte[4])
                {
                    Key_code = "F5";
                }
                else if (0x3f == lpByte[4])
                {
                    Key_code = "F6";
                }
                else if (0x40 == lpByte[4])
                {
                    Key_code = "F7";
                }
                else if (0x41 == lpByte[4])
                {
                    Key_code = "F8";
                }
                else if (0x42 == lpByte[4])
                {
                    Key_code = "F9";
                }
                else if (0x43 == lpByte[4])
                {
                    Key_code = "F10";
                }
                else if (0x44 == lpByte[4])
                {
                    Key_code = "F11";
                }
                else if (0x45 == lpByte[4])
                {
                    Key_code = "F12";
                }
                else if (0x65 == lpByte[4])
                {
                    Key_code = "Application";
                }
                else if (0x27 == lpByte[4])
                {
                    Key_code = "0";
                }
                else if (0x59 == lpByte[4])
                {
                    Key_code = "1";
                }
                else if (0x5A == lpByte[4])
                {
                    Key_code = "2";
                }
                else if (0x5B == lpByte[4])
                {
                    Key_code = "3";
                }
                else if (0x5C == lpByte[4])
                {
                    Key_code = "4";
                }
                else if (0x5D == lpByte[4])
                {
                    Key_code = "5";
                }
                else if (0x5E == lpByte[4])
                {
                    Key_code = "6";
                }
                else if (0x5F == lpByte[4])
                {
                    Key_code = "7";
                }
                else if (0x60 == lpByte[4])
                {
                    Key_code = "8";
                }
                else if (0x61 == lpByte[4])
                {
                    Key_code = "9";
                }
                else if (0x62 == lpByte[4])
                {
                    Key_code = "0";
                }
                else if (0x63 == lpByte[4])
                {
                    Key_code = "Del";
                }
                else if (0x58 == lpByte[4])
                {
                    Key_code = "Enter";
                }
                else if (0x57 == lpByte[4])
                {
                    Key_code = "+";
                }
                else if (0x56 == lpByte[4])
                {
                    Key_code = "-";
                }
                else if (0x55 == lpByte[4])
                {
                    Key_code = "*";
                }
                else if (0x54 == lpByte[4])
                {
                    Key_code = "/";
                }
                else if (0x53 == lpByte[4])
                {
                    Key_code = "NumLock";
                }
                else if (0x52 == lpByte[4])
                {
                    Key_code = "Up";
                }
                else if (0x51 == lpByte[4])
                {
                    Key_code = "Down";
                }
                else if (0x46 == lpByte[4])
                {
                    Key_code = "PrintScreen";
                }
                else if (0x50 == lpByte[4])
                {
                    Key_code = "Left";
                }
                else if (0x4F == lpByte[4])
                {
                    Key_code = "Right";
                }
                else if (0x4E == lpByte[4])
                {
                    Key_code = "PageDown";
                }
                else if (0x4D == lpByte[4])
                {
                    Key_code = "End";
                }
                else if (0x4C == lpByte[4])
                {
                    Key_code = "Delete";
                }
                else if (0x4B == lpByte[4])
                {
                    Key_code = "PageUp";
                }
                else if (0x4A == lpByte[4])
                {
                    Key_code = "Home";
                }
                else if (0x49 == lpByte[4])
                {
                    Key_code = "Insert";
                }
                else if (0x48 == lpByte[4])
                {
                    Key_code = "Pause";
                }
                else if (0x47 == lpByte[4])
                {
                    Key_code = "ScrollLock";
                }
                else if (0x39 == lpByte[4])
                {
                    Key_code = "CapsLock";
                }
                else if (0x38 == lpByte[4])
                {
                    Key_code = "/";
                }
                else if (0x37 == lpByte[4])
                {
                    Key_code = ".";
                }
                else if (0x36 == lpByte[4])
                {
                    Key_code = ",";
                }
                else if (0x35 == lpByte[4])
                {
                    Key_code = "`";
                }
                else if (0x34 == lpByte[4])
                {
                    Key_code = "'";
                }
                else if (0x33 == lpByte[4])
                {
                    Key_code = ";";
                }
                else if (0x31 == lpByte[4])
                {
                    Key_code = "\\";
                }
                else if (0x30 == lpByte[4])
                {
                    Key_code = "]";
                }
                else if (0x2f == lpByte[4])
                {
                    Key_code = "[";
                }
                else if (0x2e == lpByte[4])
                {
                    Key_code = "=";
                }
                else if (0x2d == lpByte[4])
                {
                    Key_code = "-";
                }
                else if (0x2c == lpByte[4])
                {
                    Key_code = "Space";
                }
                else if (0x2b == lpByte[4])
                {
                    Key_code = "Tab";
                }
                else if (0x2A == lpByte[4])
                {
                    Key_code = "Back";
                }
                else if (0x29 == lpByte[4])
                {
                    Key_code = "Escape";
                }
                else if (0x28 == lpByte[4])
                {
                    Key_code = "Enter";
                }
                else if (0x46 == lpByte[4])
                {
                    Key_code = "PrintScreen";
                }
                // Inside this block lpByte[2] is 0x01, so this sets Islongpress to true, the same
                // value the check at the top of the method already gave.
                if (0x81 == lpByte[2])
                {
                    keymodel.Islongpress = false;
                }
                else
                {
                    keymodel.Islongpress = true;
                }
                // Key_code is written to the model even when it is empty, so an unmapped key byte
                // clears the name kept from an earlier packet.
                keymodel.Key_code = Key_code;
            }
            if (0x81==lpByte[2])     //当Byte1==81时为键盘单独按键，进入此方法
            {
                // Kind 0x81 decodes the key at index 4 with the same table as kind 0x01 and then
                // adds the modifier mask from index 3. Islongpress was already set to false for
                // this kind at the top.
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                if (lpByte[4] >= 0x04 && lpByte[4] <= 0x1d)
                {
                    // Same letter arithmetic as kind 0x01: 0x04 + 61 gives 'A'.
                    char ctoc = (char)(lpByte[4] + 61);
                    Key_code += ctoc.ToString();
                }
                else if (lpByte[4] >= 0x1e && lpByte[4] <= 0x26)   //数字键区处理
                {
                    // Same digit arithmetic as kind 0x01: 0x1e + 19 gives '1'.
                    char ctoc1 = (char)(lpByte[4] + 19);
                    Key_code = "";
                    Key_code += ctoc1.ToString();
                }
                else if (0x3a == lpByte[4])
                {
                    Key_code = "F1";
                }
                else if (0x3b == lpByte[4])
                {
                    Key_code = "F2";
                }
                else if (0x3c == lpByte[4])
                {
                    Key_code = "F3";
                }
                else if (0x3d == lpByte[4])
                {
                    Key_code = "F4";
                }
                else if (0x46 == lpByte[4])
                {
                    // PrintScreen and Application sit at different places in this chain than in
                    // kind 0x01. Every test is an equality on a distinct byte, so each byte still
                    // gets the same name.
                    Key_code = "PrintScreen";
                }
                else if (0x3e == lpByte[4])
                {
                    Key_code = "F5";
                }
                else if (0x3f == lpByte[4])
                {
                    Key_code = "F6";
                }
                else if (0x40 == lpByte[4])
                {
                    Key_code = "F7";
                }
                else if (0x41 == lpByte[4])
                {
                    Key_code = "F8";
                }
                else if (0x42 == lpByte[4])
                {
                    Key_code = "F9";
                }
                else if (0x43 == lpByte[4])
                {
                    Key_code = "F10";
                }
                else if (0x44 == lpByte[4])
                {
                    Key_code = "F11";
                }
                else if (0x45 == lpByte[4])
                {
                    Key_code = "F12";
                }
                else if (0x27 == lpByte[4])
                {
                    Key_code = "0";
                }
                else if (0x59 == lpByte[4])
                {
                    Key_code = "1";
                }
                else if (0x5A == lpByte[4])
                {
                    Key_code = "2";
                }
                else if (0x5B == lpByte[4])
                {
                    Key_code = "3";
                }
                else if (0x5C == lpByte[4])
                {
                    Key_code = "4";
                }
                else if (0x5D == lpByte[4])
                {
                    Key_code = "5";
                }
                else if (0x65 == lpByte[4])
                {
                    Key_code = "Application";
                }
                else if (0x5E == lpByte[4])
                {
                    Key_code = "6";
                }
                else if (0x5F == lpByte[4])
                {
                    Key_code = "7";
                }
                else if (0x60 == lpByte[4])
                {
                    Key_code = "8";
                }
                else if (0x61 == lpByte[4])
                {
                    Key_code = "9";
                }
                else if (0x62 == lpByte[4])
                {
                    Key_code = "0";
                }
                else if (0x63 == lpByte[4])
                {
                    Key_code = "Del";
                }
                else if (0x58 == lpByte[4])
                {
                    Key_code = "Enter";
                }
                else if (0x57 == lpByte[4])
                {
                    Key_code = "+";
                }
                else if (0x56 == lpByte[4])
                {
                    Key_code = "-";
                }
                else if (0x55 == lpByte[4])
                {
                    Key_code = "*";
                }
                else if (0x54 == lpByte[4])
                {
                    Key_code = "/";
                }
                else if (0x53 == lpByte[4])
                {
                    Key_code = "NumLock";
                }
                else if (0x52 == lpByte[4])
                {
                    Key_code = "Up";
                }
                else if (0x51 == lpByte[4])
                {
                    Key_code = "Down";
                }
                else if (0x50 == lpByte[4])
                {
                    Key_code = "Left";
                }
                else if (0x4F == lpByte[4])
                {
                    Key_code = "Right";
                }
                else if (0x4E == lpByte[4])
                {
                    Key_code = "PageDown";
                }
                else if (0x4D == lpByte[4])
                {
                    Key_code = "End";
                }
                else if (0x4C == lpByte[4])
                {
                    Key_code = "Delete";
                }
                else if (0x4B == lpByte[4])
                {
                    Key_code = "PageUp";
                }
                else if (0x4A == lpByte[4])
                {
                    Key_code = "Home";
                }
                else if (0x49 == lpByte[4])
                {
                    Key_code = "Insert";
                }
                else if (0x48 == lpByte[4])
                {
                    Key_code = "Pause";
                }
                else if (0x47 == lpByte[4])
                {
                    Key_code = "ScrollLock";
                }
                else if (0x39 == lpByte[4])
                {
                    Key_code = "CapsLock";
                }
                else if (0x38 == lpByte[4])
                {
                    Key_code = "/";
                }
                else if (0x37 == lpByte[4])
                {
                    Key_code = ".";
                }
                else if (0x36 == lpByte[4])
                {
                    Key_code = ",";
                }
                else if (0x35 == lpByte[4])
                {
                    Key_code = "`";
                }
                else if (0x34 == lpByte[4])
                {
                    Key_code = "'";
                }
                else if (0x33 == lpByte[4])
                {
                    Key_code = ";";
                }
                else if (0x31 == lpByte[4])
                {
                    Key_code = "\\";
                }
                else if (0x30 == lpByte[4])
                {
                    Key_code = "]";
                }
                else if (0x2f == lpByte[4])
                {
                    Key_code = "[";
                }
                else if (0x2e == lpByte[4])
                {
                    Key_code = "=";
                }
                else if (0x2d == lpByte[4])
                {
                    Key_code = "-";
                }
                else if (0x2c == lpByte[4])
                {
                    Key_code = "Space";
                }
                else if (0x2b == lpByte[4])
                {
                    Key_code = "Tab";
                }
                else if (0x2A == lpByte[4])
                {
                    Key_code = "Back";
                }
                else if (0x29 == lpByte[4])
                {
                    Key_code = "Escape";
                }
                else if (0x28 == lpByte[4])
                {
                    Key_code = "Enter";
                }
                // Index 3 is a bit mask: 0x01 Ctrl, 0x02 Shift, 0x04 Alt, 0x08 Windows. Each of
                // the fifteen non-zero masks up to 0x0f has its own name string. The names follow
                // a fixed order that is not always the bit order, so 0x0b reads
                // "Ctrl+Windows+Shift". A mask of zero, or any value above 0x0f, leaves func_code
                // empty.
                string func_code = "";
                if (0x01 == lpByte[3]) {
                   func_code = "Ctrl";
                }
                else if (0x02 == lpByte[3]) {
                   func_code = "Shift";
                }
                else if (0x04 == lpByte[3]) {
                   func_code = "Alt";
                }
                else if (0x08 == lpByte[3]) {
                   func_code = "Windows";
                }
                else if (0x05 == lpByte[3]) {
                   func_code = "Ctrl+Alt";
                }
                else if (0x03 == lpByte[3]) {
                   func_code = "Ctrl+Shift";
                }
                else if (0x09 == lpByte[3]) {
                   func_code = "Ctrl+Windows";
                }
                else if (0x06 == lpByte[3]) {
                   func_code = "Alt+Shift";
                }
                else if (0x0a == lpByte[3]) {
                   func_code = "Shift+Windows";
                }
                else if (0x0c == lpByte[3]) {
                   func_code = "Windows+Alt";
                }
                else if (0x07 == lpByte[3]) {
                   func_code = "Ctrl+Alt+Shift";
                }
                else if (0x0d == lpByte[3]) {
                   func_code = "Ctrl+Alt+Windows";
                }
                else if (0x0b == lpByte[3]) {
                   func_code = "Ctrl+Windows+Shift";
                }
                else if (0x0e == lpByte[3]) {
                   func_code = "Windows+Alt+Shift";
                }
                else if (0x0f == lpByte[3]) {
                    func_code = "Ctrl+Alt+Windows+Shift";
                }

                // Func_code is written only when a mask matched; with no modifier, the model keeps
                // the Func_code from an earlier packet. Example: index 3 = 0x05 and index 4 = 0x04
                // give "Ctrl+Alt+A", while index 3 = 0x05 with an unmapped key byte gives just
                // "Ctrl+Alt".
                if(func_code!="")
                {
                    keymodel.Func_code = func_code;
                    if (Key_code!="")
                    {
                        Key_code = keymodel.Func_code + "+" + Key_code;
                    }
                    else
                    {
                        Key_code = keymodel.Func_code;
                    }
                }
                // As in kind 0x01, the model gets the result even when it is empty, which happens
                // only with no matched mask and an unmapped key.
                keymodel.Key_code = Key_code;
            }
            if(0x02==lpByte[2])      //当Byte1==02时为鼠标单独按键，进入此方法
            {
                // Kind 0x02 is mouse-only. The button name goes only into the return value; this
                // block never writes keymodel.Key_code or Func_code.
                keymodel.Combin = 2;
                // Index 5 is tested for equality against each single-button value. A value with
                // two bits set, such as 0x03, matches none, so the result stays empty and
                // Mouse_key keeps its earlier value.
                if (0x01==lpByte[5])     //Byte5==01时为鼠标左键按下，否则，鼠标左键抬起
                {
                    keymodel.Mouse_key = 1;
                    Key_code = "Mouseleft";
                }
                if(0x02==lpByte[5])      //Byte5==02时为鼠标右键按下，否则，鼠标右键抬起
                {
                    keymodel.Mouse_key = 2;
                    Key_code = "Mouseright";
                }
                if(0x04==lpByte[5])      //Byte5==04时为鼠标中键按下，否则，鼠标中键抬起
                {
                    keymodel.Mouse_key = 4;
                    Key_code = "Mousemiddle";
                }
                // Motion bytes are signed 8-bit values: below 0x80 they are used as they are, and
                // from 0x80 up 256 is subtracted. So 0x05 gives 5 and 0xFB gives 251 - 256 = -5. A
                // zero byte skips the assignment, so the model keeps the previous Mouse_x instead
                // of being set to 0.
                if(lpByte[6]!=0x00)      //鼠标横坐标处理
               {
                    if(lpByte[6]<0x80)
                        keymodel.Mouse_x = lpByte[6];
                  else
                        keymodel.Mouse_x = lpByte[6] - 256;
                }
                // Same signed conversion for Mouse_y; 0x80 gives 128 - 256 = -128, the lowest
                // value, and 0x7F gives 127, the highest.
                if(lpByte[7]!=0x00)      //鼠标纵坐标处理
                {
                    if(lpByte[7]<0x80)
                        keymodel.Mouse_y = lpByte[7];
                    else
                        keymodel.Mouse_y = lpByte[7] - 256;
                }
                // The wheel byte follows the same rule, so 0x01 gives 1 and 0xFF gives -1; a zero
                // byte leaves Wheel unchanged.
                if(lpByte[8]!=0x00)     //鼠标滚轮转动处理
                {
                    if(lpByte[8]<0x80)
                        keymodel.Wheel = lpByte[8];
                    else
                        keymodel.Wheel = lpByte[8] - 256;
                }
            }
            if(0x03==lpByte[2])    //当Byte1==03时为鼠标与键盘组合按键，进入此方法
            {
                keymodel.Combin = 3;
                // Kind 0x03 builds the result from three parts joined as func + mouse + key. Each
                // part carries its own trailing "+" only when something follows it, which is why
                // every modifier name below comes in a form with the plus and one without.
                string func = "";
                string key = "";
                string mouse = "";
                
                // The masks use the same bits and names as kind 0x81. The plus is added when the
                // key byte at index 4 or the button byte at index 5 is non-zero, so index 3 = 0x02
                // with both zero gives "Shift".
                if (0x01==lpByte[3])
                {
                    if (0x00!=lpByte[4]||0x00!=lpByte[5])
                    {
                        func = "Ctrl+";
                    }
                    else
                    {
                        func = "Ctrl";
                    }
                }
                else if (0x02==lpByte[3])
                {
                    if (0x00!=lpByte[4]||0x00!=lpByte[5])
                    {
                        func = "Shift+";
                    }
                    else
                    {
                        func = "Shift";
                    }
                }
                else if (0x04==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Alt+";
                    }
                    else
                    {
                        func = "Alt";
                    }
                }
                else if (0x08==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Windows+";
                    }
                    else
                    {
                        func = "Windows";
                    }
                }
                else if (0x05==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Alt+";
                    }
                    else
                    {
                        func = "Ctrl+Alt";
                    }
                }
                else if (0x03==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Shift+";
                    }
                    else
                    {
                        func = "Ctrl+Shift";
                    }
                }
                else if (0x09==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Windows+";
                    }
                    else
                    {
                        func = "Ctrl+Windows";
                    }
                }
                else if (0x06==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Alt+Shift+";
                    }
                    else
                    {
                        func = "Alt+Shift";
                    }
                }
                else if (0x0a==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Shift+Windows+";
                    }
                    else
                    {
                        func = "Shift+Windows";
                    }
                }
                else if (0x0c==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Windows+Alt+";
                    }
                    else
                    {
                        func = "Windows+Alt";
                    }
                }
                else if (0x07==lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Alt+Shift+";
                    }
                    else
                    {
                        func = "Ctrl+Alt+Shift";
                    }
                }
                else if (0x0d == lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Alt+Windows+";
                    }
                    else
                    {
                        func = "Ctrl+Alt+Windows";
                    }
                }
                else if (0x0b == lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Windows+Shift+";
                    }
                    else
                    {
                        func = "Ctrl+Windows+Shift";
                    }
                }
                else if (0x0e == lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Windows+Alt+Shift+";
                    }
                    else
                    {
                        func = "Windows+Alt+Shift";
                    }
                }
                else if (0x0f == lpByte[3])
                {
                    if (0x00 != lpByte[4] || 0x00 != lpByte[5])
                    {
                        func = "Ctrl+Alt+Windows+Shift+";
                    }
                    else
                    {
                        func = "Ctrl+Alt+Windows+Shift";
                    }
                }
                // Index 4 is the key here, and a zero key leaves key empty. This list has no
                // keypad bytes except 0x57, and no PrintScreen, NumLock or keypad Enter, so those
                // bytes also leave key empty.
                if (lpByte[4]!=0x00)     //Byte6==00时表示键盘不按下，不等于00表示键盘有按下的情况，此时进入以下四层if处理
                {
                    // Letters use the same +61 arithmetic as kind 0x01, so 0x04 gives "A".
                    if (lpByte[4]>=0x04 && lpByte[4] <= 0x1D)
                    {
                        char ctoc = (char)(lpByte[4] + 61);
                        key +=ctoc.ToString();
                    }
                    if (lpByte[4] >= 0x1e && lpByte[4] <=0x26)   //数字键区处理
                    {
                        char ctoc = (char)(lpByte[4] + 19);
                        Key_code = "";
                        Key_code +=ctoc.ToString();
                    }
                    // The digit-row text for key comes from these single tests, 0x1E giving "1" up
                    // to 0x26 giving "9", and 0x27 giving "0".
                    if (0x1E==lpByte[4])
                    {
                        key = "1";
                    }
                    if (0x1F==lpByte[4])
                    {
                        key = "2";
                    }
                    if (0x20==lpByte[4])
                    {
                        key = "3";
                    }
                    if (0x21==lpByte[4])
                    {
                        key = "4";
                    }
                    if (0x22==lpByte[4])
                    {
                        key = "5";
                    }
                    if (0x23==lpByte[4])
                    {
                        key = "6";
                    }
                    if (0x24==lpByte[4])
                    {
                        key = "7";
                    }
                    if (0x25==lpByte[4])
                    {
                        key = "8";
                    }
                    if (0x26==lpByte[4])
                    {
                        key = "9";
                    }
                    if (0x27==lpByte[4])
                    {
                        key = "0";
                    }
                    // Each test is a separate if comparing for equality with the one byte at index
                    // 4, so key ends holding the text for that byte alone.
                    if(0x3a==lpByte[4])
                    {
                        key = "F1";
                    }
                    if (0x3b == lpByte[4])
                    {
                        key ="F2";
                    }
                    if (0x3c == lpByte[4])
                    {
                        key = "F3";
                    }
                    if (0x3d == lpByte[4])
                    {
                        key = "F4";
                    }
                    if (0x3e == lpByte[4])
                    {
                        key = "F5";
                    }
                    if (0x3f == lpByte[4])
                    {
                        key = "F6";
                    }
                    if (0x40 == lpByte[4])
                    {
                        key = "F7";
                    }
                    if (0x41 == lpByte[4])
                    {
                        key = "F8";
                    }
                    if (0x42 == lpByte[4])
                    {
                        key = "F9";
                    }
                    if (0x43 == lpByte[4])
                    {
                        key = "F10";
                    }
                    if (0x44 == lpByte[4])
                    {
                        key = "F11";
                    }
                    if (0x45 == lpByte[4])
                    {
                        key = "F12";
                    }
                    if (0x27 == lpByte[4])
                    {
                        key = "0";
                    }
                    if (0x65 == lpByte[4])
                    {
                        key = "Application";
                    }
                    if (0x57 == lpByte[4])
                    {
                        key = "+";
                    }
                    if (0x52 == lpByte[4])
                    {
                        key = "Up";
                    }
                    if (0x51 == lpByte[4])
                    {
                        key = "Down";
                    }
                    if (0x50 == lpByte[4])
                    {
                        key = "Left";
                    }
                    if (0x4F == lpByte[4])
                    {
                        key = "Right";
                    }
                    if (0x4E == lpByte[4])
                    {
                        key = "PageDown";
                    }
                    if (0x4D == lpByte[4])
                    {
                        key = "End";
                    }
                    if (0x4C == lpByte[4])
                    {
                        key = "Delete";
                    }
                    if (0x4B == lpByte[4])
                    {
                        key = "PageUp";
                    }
                    if (0x4A == lpByte[4])
                    {
                        key = "Home";
                    }
                    if (0x49 == lpByte[4])
                    {
                        key = "Insert";
                    }
                    if (0x48 == lpByte[4])
                    {
                        key = "Pause";
                    }
                    if (0x47 == lpByte[4])
                    {
                        key = "ScrollLock";
                    }
                    if (0x39 == lpByte[4])
                    {
                        key = "CapsLock";
                    }
                    if (0x38 == lpByte[4])
                    {
                        key = "/";
                    }
                    if (0x37 == lpByte[4])
                    {
                        key = ".";
                    }
                    if (0x36 == lpByte[4])
                    {
                        key = ",";
                    }
                    if (0x35 == lpByte[4])
                    {
                        key = "`";
                    }
                    if (0x34 == lpByte[4])
                    {
                        key = "'";
                    }
                    if (0x33 == lpByte[4])
                    {
                        key = ";";
                    }
                    if (0x31 == lpByte[4])
                    {
                        key = "\\";
                    }
                    if (0x30 == lpByte[4])
                    {
                        key = "]";
                    }
                    if (0x2f == lpByte[4])
                    {
                        key = "[";
                    }
                    if (0x2e == lpByte[4])
                    {
                        key = "=";
                    }
                    if (0x2d == lpByte[4])
                    {
                        key = "-";
                    }
                    if (0x2c == lpByte[4])
                    {
                        key = "Space";
                    }
                    if (0x2b == lpByte[4])
                    {
                        key = "Tab";
                    }
                    if (0x2A == lpByte[4])
                    {
                        key = "Back";
                    }
                    if (0x29 == lpByte[4])
                    {
                        key = "Escape";
                    }
                    if (0x28 == lpByte[4])
                    {
                        key = "Enter";
                    }
                }
                // Button names follow the same exact-value rule as kind 0x02 and gain a trailing
                // "+" only when a key byte follows. Mouse_key is written only for the three
                // single-button values.
                if (0x01==lpByte[5])       //Byte8==01时为鼠标左键按下，否则，鼠标左键抬起
                {
                    if (lpByte[4]==0x00)
                    {
                        mouse = "Mouseleft";
                    }
                    else
                    {
                        mouse = "Mouseleft+";
                    }
                    keymodel.Mouse_key = 1;
                }
                if (0x02==lpByte[5])      //Byte8==02时为鼠标右键按下，否则，鼠标右键抬起
                {
                    if (lpByte[4]==0x00)
                    {
                        mouse = "Mouseright";
                    }
                    else
                    {
                        mouse = "Mouseright+";
                    }
                    keymodel.Mouse_key = 2;
                }
                if (0x04==lpByte[5])       //Byte8==04时为鼠标中键按下，否则，鼠标中键抬起
                {
                    if (lpByte[4]==0x00)
                    {
                        mouse = "Mousemiddle";
                    }
                    else
                    {
                        mouse = "Mousemiddle+";
                    }
                    keymodel.Mouse_key = 4;
                }
                // Motion and wheel bytes are converted as in kind 0x02: signed, and skipped when
                // zero.
                if (lpByte[6]!=0x00)       //鼠标横坐标处理
                {
                    if(lpByte[6]<0x80)
                        keymodel.Mouse_x = lpByte[6];
                    else
                        keymodel.Mouse_x = lpByte[6] - 256;
                }
                if (lpByte[7]!=0x00)       //鼠标纵坐标处理
                {
                    if (lpByte[7] < 0x80)
                        keymodel.Mouse_y = lpByte[7];
                    else
                        keymodel.Mouse_y = lpByte[7] - 256;
                }
                if (lpByte[8] != 0x00)      //鼠标滚轮转动处理
                {
                    if (lpByte[8] < 0x80)
                        keymodel.Wheel = lpByte[8];
                    else
                        keymodel.Wheel = lpByte[8] - 256;
                }
                // Example: index 3 = 0x01, index 4 = 0x04 and index 5 = 0x01 give func "Ctrl+",
                // mouse "Mouseleft+" and key "A", so the result is "Ctrl+Mouseleft+A".
                Key_code = func + mouse + key;
                // The model keeps the parts, not the joined string. Key_code gets only the key
                // text, and Func_code gets the modifier text with any trailing plus, such as
                // "Ctrl+". Each is written only when non-empty, so an empty part leaves the
                // earlier value in place.
                if(key!="")
                {
                    keymodel.Key_code = key;
                }
                if(func!="")
                {
                    keymodel.Func_code = func;
                }

            }
            // Kind 0x05 writes no key text, so the method returns an empty string for it.
            if(0x05==lpByte[2])
            {
                keymodel.Combin = 5;
                // Kind 0x05 carries 16-bit values, high byte first. Bytes 0x01 and 0x2C give 1 *
                // 256 + 44 = 300. Like the one-byte fields of kind 0x02 they are signed, as
                // GetCommandByte writes them: 0xFF 0xFB gives -5. A value of 0 keeps the earlier one.
                if(0x00!=lpByte[3]||0x00!=lpByte[4])
                   keymodel.Mouse_x = (short)(lpByte[3] * 256 + lpByte[4]);
                if(0x00!=lpByte[5]||0x00!=lpByte[6])
                   keymodel.Mouse_y = (short)(lpByte[5] * 256 + lpByte[6]);
                if(0x00!=lpByte[7]||0x00!=lpByte[8])
                   keymodel.Wheel = (short)(lpByte[7] * 256 + lpByte[8]);

            }
            if(0x04==lpByte[2])    //当Byte1==04时为中文输出，进入此方法
            {
                // Kind 0x04 carries typed text, and lpByte[1] is its length. The length decides
                // how many packets are read: one for up to 8, two for 9 to 16, three for 17 to 24,
                // four for 25 to 32, five for 33 to 40. A length above 0x28 matches no case and
                // sets the model's Keystring to an empty string.
                keymodel.Combin = 4;
                string Keystring = "";
                if (lpByte[1] <= 0x08)   //判断第二个字节是否小于或等于08，若是，则进入，否则判断下个范围 ，最大字节数为40
                {
                    // The first packet's text starts at index 3, and ByteToChar reads at most six
                    // bytes, indices 3 to 8. Only this one-packet case appends the text to the
                    // returned string; the longer cases return an empty string and leave the text
                    // only in keymodel.Keystring.
                    Keystring += ByteToChar(lpByte,keymodel);
                    Key_code += Keystring;
                }
                else if(lpByte[1] > 0x08 && lpByte[1] <=0x10)    //9~16个字节
                {
                    Keystring += ByteToChar(lpByte,keymodel);
                    //继续读取下一个包信息
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        // MessageBox.Show is modal, so the decode stops here until the box is
                        // closed.
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    // ReadUSB fills the same lpByte array with the next packet, so the first
                    // packet's bytes are gone by now. ByteToCharTwo reads later packets from index
                    // 1, up to eight characters each. A failed read shows the message and decoding
                    // still goes on with whatever lpByte then holds.
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                }
                else if(lpByte[1] > 0x10 && lpByte[1] <= 0x18)     //17~24个字节
                {
                    Keystring += ByteToChar(lpByte,keymodel);
                    // Each further packet is one ReadUSB into the shared buffer followed by one
                    // ByteToCharTwo pass. Each read must come right before the decode it feeds,
                    // since it overwrites the previous packet.
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                }
                else if(lpByte[1] > 0x18 && lpByte[1] <= 0x20)    //25~32个字节
                {
                    // Same pattern with one more read; the text grows by one ByteToCharTwo result
                    // per packet.
                    Keystring += ByteToChar(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                }
                else if(lpByte[1] > 0x20 && lpByte[1] <= 0x28)    //33~40个字节
                {
                    // Five packets is the most this block reads. The MainForm members passed to
                    // ReadUSB are static, so every call shares one device handle, one read size
                    // and one bytes-read counter.
                    Keystring += ByteToChar(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                    if (!UsbNative.UsbDeviceApi.ReadUSB(
                    MainForm.DeviceHandle,
                    lpByte,
                    MainForm.dwBytesToRead,
                    ref MainForm.lpNumberOfBytesRead))
                    {
                        System.Windows.Forms.MessageBox.Show("Read Fail.");
                    }
                    Keystring += ByteToCharTwo(lpByte,keymodel);
                }
                // Trim removes blanks only at both ends. A Space or function key inside the text
                // keeps the blank the decoders put in its place, while one at the start or end is
                // lost.
                keymodel.Keystring = Keystring.Trim();
            }
            
            // For kinds 0x01 and 0x81 the same string is also in keymodel.Key_code. For kinds 0x02
            // and 0x03 the returned string is the only place the full result appears.
            return Key_code;
        }
        //十进制转为二进制并封装为字符
        public static char[] ToBinaryChars(int d)
        {
            // Returns the base-2 digits of d, most significant first. Values below 2, negatives
            // included, go through ToString unchanged, so -3 gives the characters '-' and '3'.
            string val = "";
            if (d<2)
            {
                val = d.ToString();
            }
            else
            {
                int c = 0;
                int n = 0;
                // Counts how many times d can be halved while it is at least 2; that is the number
                // of digits after the leading one. For 6 the loop sees 6 and 3, so c is 2.
                for (int i = d; i >= 2; i/=2)
                {
                    c++;
                }
                int[] num = new int[c];
                int j = 0;
                // Stores remainders from the least significant up. The loop stops once the
                // quotient drops below 2, leaving d as the leading digit, which here is always 1.
                do 
                {
                    n = d / 2;
                    num[j] = d % 2;
                    d = n;
                    j++;
                } while (n>=2);
                // Trace for 6: remainders 0 then 1 fill num, and d ends at 1. Reading num
                // backwards after the leading "1" gives "1" + "1" + "0" = "110".
                val = d.ToString();
                for (int i = num.Length-1; i >= 0; i--)
                {
                    val += num[i].ToString();
                }
                
            }
            return val.ToCharArray();
        }

        public static string ByteToChar(byte[] lpByte,KeyModel key)
        {
            // Decodes the text bytes at indices 3 to 8 of one packet, one character each, up to
            // six, stopping at the first 0x00 byte. A byte with 0x80 set is the shifted form of
            // the same byte with that bit cleared, so 0x2f gives '[' and 0xaf gives '{'. Each such
            // byte is rewritten in lpByte with the bit cleared, so a second pass over the same
            // buffer gives the unshifted characters.
            string Keystring = "";
            for (int i = 3; i < 9; i ++)
            {
                char ch = ' ';
                if (lpByte[i]>=0x04 && lpByte[i] <= 0x1D)
                {
                    // Lower-case letters: 0x04 (4) plus 93 is 97, 'a', and 0x1D (29) plus 93 is
                    // 122, 'z'.
                    ch = (char)(lpByte[i]+93);
                }
                 //以下为shift+字母为大写的情况
                else if (lpByte[i] >= 0x84 && lpByte[i]<=0x9D)
                {
                    // Clearing the high bit gives the letter byte, and +61 gives upper case: 0x84
                    // becomes 0x04, and 4 + 61 = 65, 'A'.
                    lpByte[i] -=0x80;
                    ch = (char)(lpByte[i]+61);
                }
                else if (lpByte[i]>=0x1E && lpByte[i]<=0x26)
                {
                    // Digits: 0x1E + 19 = 49, '1', up to 0x26 + 19 = 57, '9'.
                    ch = (char)(lpByte[i]+19);
                }
                else if (0x27==lpByte[i])
                {
                    // 0x27 is 39, and 39 + 9 = 48 gives '0'.
                    ch = (char)(lpByte[i]+9);
                }
                else if (0x9E==lpByte[i]||(0xa0<=lpByte[i] && lpByte[i]<=0xa2))
                {
                    // 0x9E clears to 0x1E (30), and 30 + 3 = 33 gives '!'. 0xA0 to 0xA2 clear to
                    // 32 to 34 and give '#', '$' and '%'.
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+3);
                }
                else if (0x9F == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0x9F clears to 0x1F (31), and 31 + 33 = 64 gives '@'.
                    ch = (char)(lpByte[i]+33);
                }
                else if (0xa3==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xA3 clears to 35, and 35 + 59 = 94 gives '^'.
                    ch = (char)(lpByte[i]+59);
                }
                else if (0xa4==lpByte[i] || 0xa6 == lpByte[i] || 0xa7 == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xA4, 0xA6 and 0xA7 clear to 36, 38 and 39; adding 2 gives '&', '(' and ')'.
                    ch = (char)(lpByte[i]+2);
                }
                else if (0xa5==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xA5 clears to 37, and 37 + 5 = 42 gives '*'.
                    ch = (char)(lpByte[i]+5);
                }
                else if (0xad==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xAD clears to 45, and 45 + 50 = 95 gives '_', the shifted form of plain
                    // 0x2D, which is (char)45, '-'.
                    ch = (char)(lpByte[i]+50);
                }
                else if (0x2d==lpByte[i])
                {
                    ch = (char)lpByte[i];
                }
                else if (0xae==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xAE clears to 46, and 46 - 3 = 43 gives '+'; plain 0x2E gives 46 + 15 = 61,
                    // '='.
                    ch = (char)(lpByte[i]-3);
                }
                else if (0x2e==lpByte[i])
                {
                    ch = (char)(lpByte[i]+15);
                }
                else if (0xaf == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xAF clears to 47, and 47 + 76 = 123 gives '{'; plain 0x2F gives 47 + 44 =
                    // 91, '['.
                    ch = (char)(lpByte[i]+76);
                }
                else if (0x2f == lpByte[i])
                {
                    ch = (char)(lpByte[i]+44);
                }
                else if (0xb0==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB0 clears to 48, and 48 + 77 = 125 gives '}'; plain 0x30 gives 48 + 45 =
                    // 93, ']'.
                    ch = (char)(lpByte[i]+77);
                }
                else if (0x30==lpByte[i])
                {
                    ch = (char)(lpByte[i]+45);
                }
                else if (0xb1==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB1 clears to 49, and 49 + 75 = 124 gives '|'; plain 0x31 gives 49 + 43 =
                    // 92, the backslash.
                    ch = (char)(lpByte[i]+75);
                }
                else if (0x31==lpByte[i])
                {
                    ch = (char)(lpByte[i]+43);
                }
                else if (0xb3==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB3 clears to 51, and 51 + 7 = 58 gives ':', the shifted form of plain
                    // 0x33, ';'.
                    ch = (char)(lpByte[i]+7);
                }
                else if (0x33==lpByte[i])
                {
                    ch = ';';
                }
                else if (0xb4==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB4 clears to 52, and 52 - 18 = 34 gives the double quote, the shifted form
                    // of plain 0x34, the single quote.
                    ch = (char)(lpByte[i]-18);
                }
                else if (0x34==lpByte[i])
                {
                    ch = '\'';
                }
                else if (0xb5==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB5 clears to 53, and 53 + 73 = 126 gives '~', the shifted form of plain
                    // 0x35, '`'.
                    ch = (char)(lpByte[i]+73);
                }
                else if (0xb6==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB6 clears to 54, and 54 + 6 = 60 gives '<', the shifted form of plain
                    // 0x36, ','.
                    ch = (char)(lpByte[i]+6);
                }
                else if (0x36==lpByte[i])
                {
                    ch = ',';
                }
                else if (0xb7==lpByte[i] || 0xb8==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    // 0xB7 and 0xB8 clear to 55 and 56; adding 7 gives '>' and '?', the shifted
                    // forms of '.' and '/'.
                    ch = (char)(lpByte[i]+7);
                }
                else if (0x37==lpByte[i])
                {
                    ch = '.';
                }
                else if (0x38==lpByte[i])
                {
                    ch = '/';
                }
                else if (0x35==lpByte[i])
                {
                    ch = '`';
                }
                else if (0x00==lpByte[i])
                {
                    // A zero byte ends the text, so bytes after it in the packet are never read
                    // and no blank is added for it.
                    break;
                }
                else
                {
                    // Any other byte, such as an F-key or arrow, goes to KeyStringfunction, which
                    // records it on the model, and the text gets the default blank. With several
                    // such bytes, stringfunccode ends with the last one.
                    KeyStringfunction(lpByte[i],key);
                }
                Keystring += ch;
            }
            return Keystring;
        }
        public static string ByteToCharTwo(byte[] lpByte,KeyModel key)
        {
            // Uses the same byte table as ByteToChar, including the in-place clearing of bit 0x80.
            // It reads indices 1 to 8, so a follow-up packet gives up to eight characters; index 0
            // is not read.
            string Keystring = "";
            for (int i = 1; i < 9; i ++)
            {
                char ch = ' ';
                if (lpByte[i]>=0x04 && lpByte[i] <= 0x1D)
                {
                    // Same arithmetic as ByteToChar: 0x05 + 93 = 98, 'b'.
                    ch = (char)(lpByte[i]+93);
                }
                 //以下为shift+字母为大写的情况
                else if (lpByte[i] >= 0x84 && lpByte[i]<=0x9D)
                {
                    lpByte[i] -=0x80;
                    // 0x85 clears to 0x05, and 5 + 61 = 66 gives 'B'.
                    ch = (char)(lpByte[i]+61);
                }
                else if (lpByte[i]>=0x1E && lpByte[i]<=0x26)
                {
                    ch = (char)(lpByte[i]+19);
                }
                else if (0x27==lpByte[i])
                {
                    ch = (char)(lpByte[i]+9);
                }
                else if (0x9E==lpByte[i]||(0xa0<=lpByte[i] && lpByte[i]<=0xa2))
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+3);
                }
                else if (0x9F == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+33);
                }
                else if (0xa3==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+59);
                }
                else if (0xa4==lpByte[i] || 0xa6 == lpByte[i] || 0xa7 == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+2);
                }
                else if (0xa5==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+5);
                }
                else if (0xad==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+50);
                }
                else if (0x2d==lpByte[i])
                {
                    ch = (char)lpByte[i];
                }
                else if (0xae==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]-3);
                }
                else if (0x2e==lpByte[i])
                {
                    ch = (char)(lpByte[i]+15);
                }
                else if (0xaf == lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+76);
                }
                else if (0x2f == lpByte[i])
                {
                    ch = (char)(lpByte[i]+44);
                }
                else if (0xb0==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+77);
                }
                else if (0x30==lpByte[i])
                {
                    ch = (char)(lpByte[i]+45);
                }
                else if (0xb1==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+75);
                }
                else if (0x31==lpByte[i])
                {
                    ch = (char)(lpByte[i]+43);
                }
                else if (0xb3==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+7);
                }
                else if (0x33==lpByte[i])
                {
                    ch = ';';
                }
                else if (0xb4==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]-18);
                }
                else if (0x34==lpByte[i])
                {
                    ch = '\'';
                }
                else if (0xb5==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+73);
                }
                else if (0xb6==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+6);
                }
                else if (0x36==lpByte[i])
                {
                    ch = ',';
                }
                else if (0xb7==lpByte[i] || 0xb8==lpByte[i])
                {
                    lpByte[i] -= 0x80;
                    ch = (char)(lpByte[i]+7);
                }
                else if (0x37==lpByte[i])
                {
                    ch = '.';
                }
                else if (0x38==lpByte[i])
                {
                    ch = '/';
                }
                else if (0x35==lpByte[i])
                {
                    ch = '`';
                }
                else if (0x00==lpByte[i])
                {
                    // As in ByteToChar, the first zero byte ends this packet's text. The caller
                    // still appends the text of any packet it reads after this one.
                    break;
                }
                else
                {
                    // Unmapped bytes update the same KeyModel fields as in the first packet, so a
                    // function key in a later packet replaces the one recorded from an earlier
                    // packet.
                    KeyStringfunction(lpByte[i],key);
                }
                Keystring += ch;
            }
            return Keystring;
        }
          
    }
}
