/*
 * Turns raw reports read from a USB key device into readable text and fills a KeyModel from them.
 * KeyReadByByte is the entry point: byte 2 of a report picks a mode, and each mode sets its own
 * KeyModel fields and builds the returned string from byte arithmetic and from strings fetched by
 * numeric index through NativeMemoryPatcher.LoadConfigString. For mode 4, longer text needs
 * further reports, which it reads through UsbDeviceApi.ReadUSB using the handle and counters held
 * as statics on MainForm. ByteToChar decodes the first of those reports and ByteToCharTwo each
 * later one, and both hand any byte they cannot map to KeyStringfunction, which records it on the
 * model. ToBinaryChars is a separate helper that spells an integer in base two.
 */
using System;
using System.Windows.Forms;
using ProcessMemory;
using UsbNative;
using USBHandleKeyBoard_14.Model;

namespace USBHandleKeyBoard_14.ADL
{
    /// <summary>
    /// Has only static methods and no fields. All state lives in three places: the KeyModel passed
    /// in, the caller's byte array (several paths rewrite it in place) and MainForm's static USB
    /// fields.
    /// </summary>
    public class KeyReadString
    {
        /// <summary>
        /// Records a byte that ByteToChar or ByteToCharTwo could not turn into a character. Each
        /// listed code has its own LoadConfigString index, and the index is not computed from the
        /// code. The chain is not in code order, so search for a code rather than reading down the
        /// list: 70, for example, comes after 81 and maps to index 1984. When one report has
        /// several unmapped bytes, stringfunccode reflects the last call, while stringfunc can
        /// still hold the string of an earlier listed code.
        /// </summary>
        public static void KeyStringfunction(byte lpByte, KeyModel keymodel)
        {
            // stringfunccode is written for every code, including codes that match no branch below.
            // stringfunc is replaced only for the listed codes and otherwise keeps its previous
            // value.
            keymodel.stringfunccode = (int)lpByte;
            // lpByte is widened to int only for the comparison. The first matching branch wins,
            // and no code appears twice in this chain.
            if (58 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1704);
            }
            else if (59 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1712);
            }
            else if (60 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1720);
            }
            else if (61 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1728);
            }
            else if (62 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1736);
            }
            else if (63 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1744);
            }
            else if (64 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1752);
            }
            else if (65 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1760);
            }
            else if (66 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1768);
            }
            else if (67 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1776);
            }
            else if (68 == (int)lpByte)
            {
                // From 68 onward the gap between indices grows from 8 to 10, and later gaps vary
                // more. Neighbouring entries cannot be used to predict an index, so each one has
                // to be copied from this table.
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1786);
            }
            else if (69 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1796);
            }
            else if (101 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1806);
            }
            else if (39 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1832);
            }
            else if (89 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1838);
            }
            else if (90 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1844);
            }
            else if (91 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1850);
            }
            else if (92 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1856);
            }
            else if (93 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1862);
            }
            else if (94 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1868);
            }
            else if (95 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1874);
            }
            else if (96 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1880);
            }
            else if (97 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1886);
            }
            else if (98 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1892);
            }
            else if (99 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1898);
            }
            else if (88 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1908);
            }
            else if (87 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1922);
            }
            else if (86 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1928);
            }
            else if (85 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1934);
            }
            else if (84 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1940);
            }
            else if (83 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1946);
            }
            else if (82 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1964);
            }
            else if (81 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1972);
            }
            else if (70 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(1984);
            }
            else if (80 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2010);
            }
            else if (79 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2022);
            }
            else if (78 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2036);
            }
            else if (77 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2056);
            }
            else if (76 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2066);
            }
            else if (75 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2082);
            }
            else if (74 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2098);
            }
            else if (73 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2110);
            }
            else if (72 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2126);
            }
            else if (71 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2140);
            }
            else if (57 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2164);
            }
            else if (56 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2184);
            }
            else if (55 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2190);
            }
            else if (54 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2196);
            }
            else if (53 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2202);
            }
            else if (52 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2208);
            }
            else if (51 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2214);
            }
            else if (49 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2220);
            }
            else if (48 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2226);
            }
            else if (47 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2232);
            }
            else if (46 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2238);
            }
            else if (45 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2244);
            }
            else if (44 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2250);
            }
            else if (43 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2264);
            }
            else if (42 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2274);
            }
            else if (41 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2286);
            }
            else if (40 == (int)lpByte)
            {
                keymodel.stringfunc = NativeMemoryPatcher.LoadConfigString(2302);
            }
        }

        /// <summary>
        /// Decodes one report into the model and returns a display string. Byte 2 picks the mode: 1
        /// and 129 decode a key byte, 2 decodes mouse fields, 3 decodes a function byte with key
        /// and mouse bytes, 4 decodes text and 5 decodes two-byte mouse values. Indices up to 8 are
        /// read, so the array needs at least nine elements, or an IndexOutOfRangeException is
        /// thrown. A byte 2 outside these six values sets only Key_byte and Islongpress and returns
        /// an empty string.
        /// </summary>
        public static string KeyReadByByte(byte[] lpByte, KeyModel keymodel)
        {
            // key stays empty unless the chosen mode's branch assigns it. So unknown modes, and
            // codes no chain lists, return an empty string.
            string key = "";

            // Key_byte is set for every mode, including the mouse, text and mode 5 reports, where
            // byte 4 holds other data.
            keymodel.Key_byte = lpByte[4];
            // Islongpress is false only for mode 129. Every other byte 2 value, including unknown
            // ones, sets it true.
            if (129 == lpByte[2])
            {
                keymodel.Islongpress = false;
            }
            else
            {
                keymodel.Islongpress = true;
            }
            // Mode 1 decodes byte 4 alone into key, and byte 3 is not read in this branch.
            if (1 == lpByte[2])
            {
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                // Codes 4 to 29 add 61 to reach uppercase ASCII: 4 gives 65, 'A', and 29 gives 90,
                // 'Z'.
                if (lpByte[4] >= 4 && lpByte[4] <= 29)
                {
                    char charKey1 = (char)(lpByte[4] + 61);
                    key = key + charKey1.ToString();
                }
                else if (lpByte[4] >= 30 && lpByte[4] <= 38)
                {
                    // Codes 30 to 38 add 19: 30 gives 49, '1', and 38 gives 57, '9'. key is still
                    // empty at this point, so clearing it on the next line changes nothing.
                    char charKey2 = (char)(lpByte[4] + 19);
                    key = "";
                    key = key + charKey2.ToString();
                }
                else if (58 == lpByte[4])
                {
                    // Every other code fetches its own string. These indices differ from those in
                    // KeyStringfunction and in the mode 129 chain, so the same code can show
                    // different text in each mode. A code missing from this chain, such as 0, 50
                    // or 100, leaves key empty.
                    key = NativeMemoryPatcher.LoadConfigString(2342);
                }
                else if (59 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2350);
                }
                else if (60 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2358);
                }
                else if (61 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2366);
                }
                else if (62 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2374);
                }
                else if (63 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2382);
                }
                else if (64 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2390);
                }
                else if (65 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2398);
                }
                else if (66 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2406);
                }
                else if (67 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2414);
                }
                else if (68 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2424);
                }
                else if (69 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2434);
                }
                else if (101 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2444);
                }
                else if (39 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2470);
                }
                else if (89 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2476);
                }
                else if (90 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2482);
                }
                else if (91 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2488);
                }
                else if (92 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2494);
                }
                else if (93 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2500);
                }
                else if (94 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2506);
                }
                else if (95 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2512);
                }
                else if (96 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2518);
                }
                else if (97 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2524);
                }
                else if (98 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2530);
                }
                else if (99 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2536);
                }
                else if (88 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2546);
                }
                else if (87 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2560);
                }
                else if (86 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2566);
                }
                else if (85 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2572);
                }
                else if (84 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2578);
                }
                else if (83 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2584);
                }
                else if (82 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2602);
                }
                else if (81 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2610);
                }
                else if (70 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2622);
                }
                else if (80 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2648);
                }
                else if (79 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2660);
                }
                else if (78 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2674);
                }
                else if (77 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2694);
                }
                else if (76 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2704);
                }
                else if (75 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2720);
                }
                else if (74 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2736);
                }
                else if (73 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2748);
                }
                else if (72 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2764);
                }
                else if (71 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2778);
                }
                else if (57 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2802);
                }
                else if (56 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2822);
                }
                else if (55 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2828);
                }
                else if (54 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2834);
                }
                else if (53 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2840);
                }
                else if (52 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2846);
                }
                else if (51 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2852);
                }
                else if (49 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2858);
                }
                else if (48 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2864);
                }
                else if (47 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2870);
                }
                else if (46 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2876);
                }
                else if (45 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2882);
                }
                else if (44 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2888);
                }
                else if (43 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2902);
                }
                else if (42 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2912);
                }
                else if (41 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2924);
                }
                else if (40 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2940);
                }

                // This repeats the check at the top of the method. Inside this branch byte 2 is 1,
                // so Islongpress ends true.
                if (129 == lpByte[2])
                {
                    keymodel.Islongpress = false;
                }
                else
                {
                    keymodel.Islongpress = true;
                }

                // Key_code is written even when key is empty, so an unlisted code clears any
                // Key_code left by an earlier report.
                keymodel.Key_code = key;
            }


            // Mode 129 decodes byte 4 with the same letter and digit arithmetic as mode 1, using
            // its own string chain in a different order: 70 follows 61 and 101 follows 93. Byte 3
            // then supplies a function prefix.
            if (129 == lpByte[2])
            {
                keymodel.Combin = 1;
                keymodel.Key_byte = lpByte[4];
                if (lpByte[4] >= 4 && lpByte[4] <= 29)
                {
                    char charKey1 = (char)(lpByte[4] + 61);
                    key = key + charKey1.ToString();
                }
                else if (lpByte[4] >= 30 && lpByte[4] <= 38)
                {
                    char charKey2 = (char)(lpByte[4] + 19);
                    key = "";
                    key = key + charKey2.ToString();
                }
                else if (58 == lpByte[4])
                {
                    // Indices in this chain run from 2980 to 3578 and overlap neither the mode 1
                    // chain nor KeyStringfunction, so editing one chain does not change the
                    // others.
                    key = NativeMemoryPatcher.LoadConfigString(2980);
                }
                else if (59 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2988);
                }
                else if (60 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(2996);
                }
                else if (61 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3004);
                }
                else if (70 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3012);
                }
                else if (62 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3038);
                }
                else if (63 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3046);
                }
                else if (64 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3054);
                }
                else if (65 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3062);
                }
                else if (66 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3070);
                }
                else if (67 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3078);
                }
                else if (68 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3088);
                }
                else if (69 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3098);
                }
                else if (39 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3108);
                }
                else if (89 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3114);
                }
                else if (90 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3120);
                }
                else if (91 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3126);
                }
                else if (92 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3132);
                }
                else if (93 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3138);
                }
                else if (101 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3144);
                }
                else if (94 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3170);
                }
                else if (95 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3176);
                }
                else if (96 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3182);
                }
                else if (97 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3188);
                }
                else if (98 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3194);
                }
                else if (99 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3200);
                }
                else if (88 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3210);
                }
                else if (87 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3224);
                }
                else if (86 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3230);
                }
                else if (85 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3236);
                }
                else if (84 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3242);
                }
                else if (83 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3248);
                }
                else if (82 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3266);
                }
                else if (81 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3274);
                }
                else if (80 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3286);
                }
                else if (79 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3298);
                }
                else if (78 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3312);
                }
                else if (77 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3332);
                }
                else if (76 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3342);
                }
                else if (75 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3358);
                }
                else if (74 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3374);
                }
                else if (73 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3386);
                }
                else if (72 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3402);
                }
                else if (71 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3416);
                }
                else if (57 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3440);
                }
                else if (56 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3460);
                }
                else if (55 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3466);
                }
                else if (54 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3472);
                }
                else if (53 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3478);
                }
                else if (52 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3484);
                }
                else if (51 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3490);
                }
                else if (49 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3496);
                }
                else if (48 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3502);
                }
                else if (47 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3508);
                }
                else if (46 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3514);
                }
                else if (45 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3520);
                }
                else if (44 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3526);
                }
                else if (43 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3540);
                }
                else if (42 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3550);
                }
                else if (41 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3562);
                }
                else if (40 == lpByte[4])
                {
                    key = NativeMemoryPatcher.LoadConfigString(3578);
                }


                // KeyFunc stays empty when byte 3 is 0 or above 15, and then no prefix is added.
                string KeyFunc = "";
                // Byte 3 values 1, 2, 4 and 8 each have a string, and so does every sum of them up
                // to 15, such as 5 = 1 + 4 or 15 = 1 + 2 + 4 + 8. Each sum looks up a string of
                // its own and is not assembled from the single-value strings.
                if (1 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3592);
                }
                else if (2 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3604);
                }
                else if (4 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3618);
                }
                else if (8 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3628);
                }
                else if (5 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3646);
                }
                else if (3 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3666);
                }
                else if (9 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3690);
                }
                else if (6 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3718);
                }
                else if (10 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3740);
                }
                else if (12 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3770);
                }
                else if (7 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3796);
                }
                else if (13 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3828);
                }
                else if (11 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3864);
                }
                else if (14 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3904);
                }
                else if (15 == lpByte[3])
                {
                    KeyFunc = NativeMemoryPatcher.LoadConfigString(3942);
                }
                // When a function string exists, Func_code takes it and the result becomes prefix,
                // then the separator from index 3990, then the key text. With byte 3 = 1 and byte
                // 4 = 4 that is the string at 3592, the separator and 'A'. With no key text the
                // result is the prefix alone. With no prefix, Func_code keeps its earlier value.
                if ("" != KeyFunc)
                {
                    keymodel.Func_code = KeyFunc;
                    if ("" != key)
                    {
                        key = keymodel.Func_code + NativeMemoryPatcher.LoadConfigString(3990) + key;
                    }
                    else
                    {
                        key = keymodel.Func_code;
                    }
                }

                // Unlike the mode 1 branch, Islongpress is not set again here, so it keeps the
                // false assigned at the top.
                keymodel.Key_code = key;
            }

            // Mode 2 fills only mouse fields and key. Byte 5 is compared with 1, 2 and 4 in
            // separate ifs, so a combined value such as 3 matches none of them and leaves
            // Mouse_key and key unchanged.
            if (2 == lpByte[2])
            {
                keymodel.Combin = 2;
                if (1 == lpByte[5])
                {
                    keymodel.Mouse_key = 1;
                    key = NativeMemoryPatcher.LoadConfigString(3996);
                }
                if (2 == lpByte[5])
                {
                    keymodel.Mouse_key = 2;
                    key = NativeMemoryPatcher.LoadConfigString(4018);
                }
                if (4 == lpByte[5])
                {
                    keymodel.Mouse_key = 4;
                    key = NativeMemoryPatcher.LoadConfigString(4042);
                }
                // Bytes 6, 7 and 8 are read as signed 8-bit values. Below 128 a byte is used as it
                // is, and from 128 up it wraps negative: 200 gives 200 - 256 = -56, and 255 gives
                // -1. A zero byte skips the assignment, so Mouse_x, Mouse_y or Wheel keep whatever
                // an earlier report left.
                if (lpByte[6] != 0)
                {
                    if (lpByte[6] < 128)
                    {
                        keymodel.Mouse_x = lpByte[6];
                    }
                    else
                    {
                        keymodel.Mouse_x = lpByte[6] - 256;
                    }
                }
                if (lpByte[7] != 0)
                {
                    if (lpByte[7] < 128)
                    {
                        keymodel.Mouse_y = lpByte[7];
                    }
                    else
                    {
                        keymodel.Mouse_y = lpByte[7] - 256;
                    }
                }
                if (lpByte[8] != 0)
                {
                    if (lpByte[8] < 128)
                    {
                        keymodel.Wheel = lpByte[8];
                    }
                    else
                    {
                        keymodel.Wheel = lpByte[8] - 256;
                    }
                }
            }

            // Mode 3 joins three parts into key: a function prefix from byte 3, a mouse string
            // from byte 5 and key text from byte 4. Each part is built in its own local string, so
            // the parts can be joined in a fixed order at the end.
            if (3 == lpByte[2])
            {
                keymodel.Combin = 3;
                string KeyFunc = "";
                string KeyCode = "";
                string MouseCode = "";
                // Byte 3 uses the same 1 to 15 values as mode 129, but each value has two strings.
                // One is used when byte 4 or byte 5 is nonzero, and the other when both are zero.
                // For byte 3 = 2 with a key present the text comes from index 4094, and without
                // one from 4110.
                if (1 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4068);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4082);
                }
                else if (2 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4094);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4110);
                }
                else if (4 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4124);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4136);
                }
                else if (8 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4146);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4166);
                }
                else if (5 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4184);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4206);
                }
                else if (3 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4226);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4252);
                }
                else if (9 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4276);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4306);
                }
                else if (6 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4334);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4358);
                }
                else if (10 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4380);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4412);
                }
                else if (12 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4442);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4470);
                }
                else if (7 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4496);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4530);
                }
                else if (13 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4562);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4600);
                }
                else if (11 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4636);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4678);
                }
                else if (14 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4718);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4758);
                }
                else if (15 == lpByte[3])
                {
                    if (lpByte[4] != 0 || lpByte[5] != 0)
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4796);
                    else
                        KeyFunc = NativeMemoryPatcher.LoadConfigString(4846);
                }
                // A byte 4 of 0 skips key decoding and leaves KeyCode empty. Unlike the other
                // chains these are plain ifs, so every case is tested and a later match overwrites
                // an earlier one.
                if (lpByte[4] != 0)
                {
                    // Letters use the same +61 arithmetic as mode 1 and come out uppercase: 6
                    // becomes 67, 'C'.
                    if (lpByte[4] >= 4 && lpByte[4] <= 29)
                    {
                        char charKey = (char)(lpByte[4] + 61);
                        KeyCode = KeyCode + charKey.ToString();
                    }
                    // For 30 to 38 the digit goes into key, not KeyCode, and key is replaced when
                    // the parts are joined. KeyCode for these codes comes from the lookups that
                    // follow.
                    if (lpByte[4] >= 30 && lpByte[4] <= 38)
                    {
                        char charKey = (char)(lpByte[4] + 19);
                        key = "";
                        key = key + charKey.ToString();
                    }

                    // These lookups cover 30 to 39 and the remaining key codes. For 31, KeyCode
                    // becomes the string at index 4900.
                    if (30 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4894);
                    }
                    if (31 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4900);
                    }
                    if (32 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4906);
                    }
                    if (33 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4912);
                    }
                    if (34 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4918);
                    }
                    if (35 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4924);
                    }
                    if (36 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4930);
                    }
                    if (37 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4936);
                    }
                    if (38 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4942);
                    }
                    // 39 is tested again further down. Because both tests are plain ifs, KeyCode
                    // ends with the later lookup at index 5056.
                    if (39 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4948);
                    }
                    if (58 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4954);
                    }
                    if (59 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4962);
                    }
                    if (60 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4970);
                    }
                    if (61 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4978);
                    }
                    if (62 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4986);
                    }
                    if (63 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(4994);
                    }
                    if (64 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5002);
                    }
                    if (65 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5010);
                    }
                    if (66 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5018);
                    }
                    if (67 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5026);
                    }
                    if (68 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5036);
                    }
                    if (69 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5046);
                    }
                    if (39 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5056);
                    }
                    if (101 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5062);
                    }
                    // Any code not listed here and outside 4 to 29 leaves KeyCode empty. That
                    // includes 50, 70, 83 to 86 and 88 to 99, even though the mode 1 and 129
                    // chains map several of these.
                    if (87 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5088);
                    }
                    if (82 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5094);
                    }
                    if (81 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5102);
                    }
                    if (80 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5114);
                    }
                    if (79 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5126);
                    }
                    if (78 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5140);
                    }
                    if (77 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5160);
                    }
                    if (76 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5170);
                    }
                    if (75 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5186);
                    }
                    if (74 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5202);
                    }
                    if (73 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5214);
                    }
                    if (72 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5230);
                    }
                    if (71 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5244);
                    }
                    if (57 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5268);
                    }
                    if (56 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5288);
                    }
                    if (55 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5294);
                    }
                    if (54 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5300);
                    }
                    if (53 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5306);
                    }
                    if (52 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5312);
                    }
                    if (51 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5318);
                    }
                    if (49 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5324);
                    }
                    if (48 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5330);
                    }
                    if (47 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5336);
                    }
                    if (46 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5342);
                    }
                    if (45 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5348);
                    }
                    if (44 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5354);
                    }
                    if (43 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5368);
                    }
                    if (42 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5378);
                    }
                    if (41 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5390);
                    }
                    if (40 == lpByte[4])
                    {
                        KeyCode = NativeMemoryPatcher.LoadConfigString(5406);
                    }
                }
                // Byte 5 picks a mouse string as in mode 2, but the text depends on whether byte 4
                // also holds a key. Mouse_key is set only when byte 5 is exactly 1, 2 or 4.
                if (1 == lpByte[5])
                {
                    if (lpByte[4] != 0)
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5420);
                    else
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5444);
                    keymodel.Mouse_key = 1;
                }
                if (2 == lpByte[5])
                {
                    if (lpByte[4] != 0)
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5466);
                    else
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5492);
                    keymodel.Mouse_key = 2;
                }
                if (4 == lpByte[5])
                {
                    if (lpByte[4] != 0)
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5516);
                    else
                        MouseCode = NativeMemoryPatcher.LoadConfigString(5544);
                    keymodel.Mouse_key = 4;
                }
                // Movement and wheel bytes decode exactly as in mode 2. They change only the model
                // fields and add nothing to key.
                if (lpByte[6] != 0)
                {
                    if (lpByte[6] < 128)
                    {
                        keymodel.Mouse_x = lpByte[6];
                    }
                    else
                    {
                        keymodel.Mouse_x = lpByte[6] - 256;
                    }
                }
                if (lpByte[7] != 0)
                {
                    if (lpByte[7] < 128)
                    {
                        keymodel.Mouse_y = lpByte[7];
                    }
                    else
                    {
                        keymodel.Mouse_y = lpByte[7] - 256;
                    }
                }
                if (lpByte[8] != 0)
                {
                    if (lpByte[8] < 128)
                    {
                        keymodel.Wheel = lpByte[8];
                    }
                    else
                    {
                        keymodel.Wheel = lpByte[8] - 256;
                    }
                }
                // The parts are joined as function, mouse, key text, with no separator, and this
                // replaces anything key held. With byte 3 = 1, byte 4 = 4 and byte 5 = 0, the
                // result is the string at 4068 followed by 'A'.
                key = KeyFunc + MouseCode + KeyCode;
                // Key_code and Func_code are written only when their part is nonempty. A report
                // with no key therefore keeps the Key_code of an earlier decode.
                if (KeyCode != "")
                    keymodel.Key_code = KeyCode;
                if (KeyFunc != "")
                    keymodel.Func_code = KeyFunc;
            }

            // Mode 5 leaves key empty and only updates Combin and the three movement fields.
            if (lpByte[2] == 5)
            {
                keymodel.Combin = 5;
                // Mode 5 carries each value in two bytes, high byte first: 1 and 44 give 1 * 256 +
                // 44 = 300. The result is signed, as GetCommandByte writes it: 0xFF and 0xFB give
                // -5. A pair of zero bytes keeps the field's previous value.
                if (lpByte[3] != 0 || lpByte[4] != 0)
                {
                    keymodel.Mouse_x = (short)(lpByte[3] * 256 + lpByte[4]);
                }
                if (lpByte[5] != 0 || lpByte[6] != 0)
                {
                    keymodel.Mouse_y = (short)(lpByte[5] * 256 + lpByte[6]);
                }
                if (lpByte[7] != 0 || lpByte[8] != 0)
                {
                    keymodel.Wheel = (short)(lpByte[7] * 256 + lpByte[8]);
                }
            }

            // Mode 4 decodes a text string whose length is byte 1. Up to 8 is handled from the
            // current report alone. Longer strings read further reports synchronously into the
            // same array, so MainForm.DeviceHandle must already refer to the open device before
            // such a report is decoded.
            if (4 == lpByte[2])
            {
                keymodel.Combin = 4;
                string KeyString = "";
                // Only this branch appends the text to the returned key. The longer branches store
                // it only in Keystring and return key empty.
                if (lpByte[1] <= 8)
                {
                    KeyString = KeyString + KeyReadString.ByteToChar(lpByte, keymodel);
                    key = key + KeyString;
                }
                else if (lpByte[1] > 8 && lpByte[1] <= 16)
                {
                    // The first report is decoded before the read, because ReadUSB fills lpByte
                    // with the next report and overwrites it.
                    KeyString = KeyString + KeyReadString.ByteToChar(lpByte, keymodel);
                    // dwBytesToRead and lpNumberOfBytesRead are shared statics on MainForm. The
                    // count is written back by reference and is not checked here. When the read
                    // fails, a message box is shown and the buffer is decoded anyway.
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5570));
                    }
                    // Later reports go through ByteToCharTwo, which reads eight bytes from index
                    // 1, while the first report gives at most six bytes from index 3.
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                }
                else if (lpByte[1] > 16 && lpByte[1] <= 24)
                {
                    // Each wider length range adds one more read: 17 to 24 reads two more reports,
                    // 25 to 32 reads three and 33 to 40 reads four. A length above 40 matches no
                    // branch and leaves Keystring empty.
                    KeyString = KeyString + KeyReadString.ByteToChar(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5594));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5618));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                }
                else if (lpByte[1] > 24 && lpByte[1] <= 32)
                {
                    KeyString = KeyString + KeyReadString.ByteToChar(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5640));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5664));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5688));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                }
                else if (lpByte[1] > 32 && lpByte[1] <= 40)
                {
                    KeyString = KeyString + KeyReadString.ByteToChar(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5712));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5736));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5758));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                    if (!UsbDeviceApi.ReadUSB(MainForm.DeviceHandle, lpByte, MainForm.dwBytesToRead, ref MainForm.lpNumberOfBytesRead))
                    {
                        MessageBox.Show(NativeMemoryPatcher.LoadConfigString(5782));
                    }
                    KeyString = KeyString + KeyReadString.ByteToCharTwo(lpByte, keymodel);
                }
                // Trim removes leading and trailing spaces, including those that come from zero
                // padding or unmapped codes at the ends. Spaces inside the text stay.
                keymodel.Keystring = KeyString.Trim();
            }

            // For mode 2 with no known button, mode 5, unknown modes and mode 4 text longer than
            // eight characters, the returned key is empty.
            return key;
        }


        /// <summary>
        /// Returns the base-two digits of d, most significant first, as a char array. Values below
        /// 2, including negatives, are simply d.ToString(), so -3 gives '-' and '3'. Otherwise k
        /// counts the halvings until the quotient drops below 2, which equals the number of
        /// remainder digits. The loop stores those low bits least significant first, and the final
        /// quotient, which is then always 1, leads the string.
        /// </summary>
        public static char[] ToBinaryChars(int d)
        {
            string s;
            if (d < 2)
                s = d.ToString();
            else
            {
                int yushu;
                int k = 0;
                int shang = d;
                // For d = 5, going 5 to 2 to 1 takes two halvings, so k = 2 and result has two
                // slots.
                while (shang >= 2)
                {
                    shang = shang / 2;
                    k++;
                }
                int[] result = new int[k];
                int m = 0;
                // The loop stops once the next quotient is below 2, after filling exactly k slots.
                // For 5 it stores 1, then 0, and leaves d = 1.
                do
                {
                    yushu = d / 2;
                    result[m] = d % 2;
                    d = yushu;
                    m++;
                } while (yushu >= 2);
                // The leading 1 is followed by the stored bits in reverse. 5 gives "1" + "0" + "1"
                // = "101", 4 gives "100", and 2 gives "10".
                s = d.ToString();
                for (int i = result.Length - 1; i >= 0; i--)
                    s = s + result[i];
            }
            return s.ToCharArray();
        }


        /// <summary>
        /// 获取字符串 
        /// </summary>
        public static string ByteToChar(byte[] lpByte, KeyModel key)
        {
            // Decodes the first report of a mode 4 string, reading bytes 3 to 8, so it gives at
            // most six characters. A byte below 128 is the plain code, and the same code plus 128
            // gives its paired character: 4 gives 'a' and 132 gives 'A'. Paired bytes are reduced
            // by 128 in the caller's array itself before the character is worked out, so the
            // buffer no longer holds the received values afterwards. A zero byte ends the string
            // early. Any other unmapped byte goes to KeyStringfunction and adds a space.
            string readString = "";
            char charKey;
            // Starting at index 3 skips bytes 0 to 2, which include the length at 1 and the mode
            // at 2.
            for (int i = 3; i < 9; i++)
            {
                // charKey is reset to a space on every pass. The else branch does not set it, so a
                // space is appended for an unmapped byte.
                charKey = ' ';
                if (lpByte[i] >= 4 && lpByte[i] <= 29)//键A-Z
                {
                    // Adding 93 gives lowercase: 4 gives 97, 'a', and 29 gives 122, 'z'.
                    charKey = (char)(lpByte[i] + 93);
                }
                else if (lpByte[i] >= 132 && lpByte[i] <= 157)
                {
                    // 132 to 157 lose 128 and then follow the uppercase arithmetic: 132 becomes 4,
                    // then 65, 'A'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 61);
                }
                else if (lpByte[i] >= 30 && lpByte[i] <= 38)//键1-9
                {
                    charKey = (char)(lpByte[i] + 19);
                }
                else if (lpByte[i] == 39)//键0
                {
                    // 39 + 9 = 48, which is '0'. The digits 1 to 9 above use +19 instead, because
                    // 0 comes after 9 in this code order.
                    charKey = (char)(lpByte[i] + 9);
                }
                else if (lpByte[i] == 158 || lpByte[i] >= 160 && lpByte[i] <= 162)
                {
                    // 158 becomes 30 and then 33, '!'. 160, 161 and 162 become 35, 36 and 37,
                    // which are '#', '$' and '%'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 3);
                }
                else if (lpByte[i] == 159)
                {
                    // 159 becomes 31, and 31 + 33 = 64, '@'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 33);
                }
                else if (lpByte[i] == 163)
                {
                    // 163 becomes 35, and 35 + 59 = 94, '^'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 59);
                }
                else if (lpByte[i] == 164 || lpByte[i] == 166 || lpByte[i] == 167)
                {
                    // 164 becomes 36 and then 38, '&'. 166 and 167 give 40 and 41, '(' and ')'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 2);
                }
                else if (lpByte[i] == 165)
                {
                    // 165 becomes 37, and 37 + 5 = 42, '*'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 5);
                }
                else if (lpByte[i] == 173)
                {
                    // 173 becomes 45, and 45 + 50 = 95, '_'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 50);
                }
                else if (lpByte[i] == 45)
                {
                    // 45 is used as its own value, which is '-'.
                    charKey = (char)lpByte[i];

                }
                else if (lpByte[i] == 174)
                {
                    // 174 becomes 46, and 46 - 3 = 43, '+'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] - 3);
                }
                else if (lpByte[i] == 46)
                {
                    // 46 + 15 = 61, which is '='.
                    charKey = (char)(lpByte[i] + 15);
                }
                else if (lpByte[i] == 175)
                {
                    // 175 becomes 47, and 47 + 76 = 123, '{'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 76);
                }
                else if (lpByte[i] == 47)
                {
                    // 47 + 44 = 91, '['.
                    charKey = (char)(lpByte[i] + 44);
                }
                else if (lpByte[i] == 176)
                {
                    // 176 becomes 48, and 48 + 77 = 125, '}'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 77);
                }
                else if (lpByte[i] == 48)
                {
                    // 48 + 45 = 93, ']'.
                    charKey = (char)(lpByte[i] + 45);
                }
                else if (lpByte[i] == 177)
                {
                    // 177 becomes 49, and 49 + 75 = 124, '|'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 75);
                }
                else if (lpByte[i] == 49)
                {
                    // 49 + 43 = 92, a backslash.
                    charKey = (char)(lpByte[i] + 43);
                }
                else if (lpByte[i] == 179)
                {
                    // 179 becomes 51, and 51 + 7 = 58, ':'. 178 has no case here and goes to
                    // KeyStringfunction.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 51)
                {
                    charKey = ';';
                }
                else if (lpByte[i] == 180)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    // 180 becomes 52, and 52 - 18 = 34, a double quote.
                    charKey = (char)(lpByte[i] - 18);
                }
                else if (lpByte[i] == 52)
                {
                    charKey = '\'';
                }
                else if (lpByte[i] == 181)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    // 181 becomes 53, and 53 + 73 = 126, '~'. Its plain code 53 is handled further
                    // down as '`'.
                    charKey = (char)(lpByte[i] + 73);
                }
                else if (lpByte[i] == 182)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    // 182 becomes 54, and 54 + 6 = 60, '<'.
                    charKey = (char)(lpByte[i] + 6);
                }
                else if (lpByte[i] == 54)
                {
                    charKey = ',';
                }
                else if (lpByte[i] == 183 || lpByte[i] == 184)
                {
                    // 183 and 184 become 55 and 56, then 62 and 63, '>' and '?'.
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 55)
                {
                    charKey = '.';
                }
                else if (lpByte[i] == 56)
                {
                    charKey = '/';
                }
                else if (lpByte[i] == 53)
                {
                    charKey = '`';
                }
                else if (lpByte[i] == 0)
                {
                    // A zero byte ends decoding. break skips the append, so nothing is added for
                    // it or for any later byte in this report.
                    break;
                }
                else
                {
                    // Unmapped codes, such as 1 to 3, 50 or 200, are recorded on the model through
                    // KeyStringfunction, and a space is appended in their place.
                    KeyStringfunction(lpByte[i], key);
                }
                readString = readString + charKey;
            }
            return readString;
        }

        /// <summary>
        /// Decodes each report after the first of a mode 4 string, using the same byte-to-character
        /// table and the same in-place reduction of paired bytes as ByteToChar. Unlike ByteToChar
        /// it does not stop at a zero byte, so every report yields exactly eight characters, with
        /// spaces where nothing maps.
        /// </summary>
        public static string ByteToCharTwo(byte[] lpByte, KeyModel key)
        {
            string readString = "";
            char charKey;
            // Starting at index 1 means bytes 1 and 2 are read as text here, while in the first
            // report they hold the length and the mode.
            for (int i = 1; i < 9; i++)
            {
                charKey = ' ';
                if (lpByte[i] >= 4 && lpByte[i] <= 29)//键A-Z
                {
                    // Same lowercase arithmetic as ByteToChar: 5 gives 98, 'b'.
                    charKey = (char)(lpByte[i] + 93);
                }
                else if (lpByte[i] >= 132 && lpByte[i] <= 157)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    // 133 becomes 5 and then 66, 'B'.
                    charKey = (char)(lpByte[i] + 61);
                }
                else if (lpByte[i] >= 30 && lpByte[i] <= 38)//键1-9
                {
                    // 34 + 19 = 53, '5'.
                    charKey = (char)(lpByte[i] + 19);
                }
                else if (lpByte[i] == 39)//键0
                {
                    charKey = (char)(lpByte[i] + 9);
                }
                else if (lpByte[i] == 158 || lpByte[i] >= 160 && lpByte[i] <= 162)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 3);
                }
                else if (lpByte[i] == 159)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 33);
                }
                else if (lpByte[i] == 163)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 59);
                }
                else if (lpByte[i] == 164 || lpByte[i] == 166 || lpByte[i] == 167)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 2);
                }
                else if (lpByte[i] == 165)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 5);
                }
                else if (lpByte[i] == 173)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 50);
                }
                else if (lpByte[i] == 45)
                {
                    charKey = (char)lpByte[i];

                }
                else if (lpByte[i] == 174)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] - 3);
                }
                else if (lpByte[i] == 46)
                {
                    charKey = (char)(lpByte[i] + 15);
                }
                else if (lpByte[i] == 175)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 76);
                }
                else if (lpByte[i] == 47)
                {
                    charKey = (char)(lpByte[i] + 44);
                }
                else if (lpByte[i] == 176)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 77);
                }
                else if (lpByte[i] == 48)
                {
                    charKey = (char)(lpByte[i] + 45);
                }
                else if (lpByte[i] == 177)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 75);
                }
                else if (lpByte[i] == 49)
                {
                    charKey = (char)(lpByte[i] + 43);
                }
                else if (lpByte[i] == 179)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 51)
                {
                    // 51 maps directly to ';', and its paired 179 gives ':' earlier in the chain.
                    charKey = ';';
                }
                else if (lpByte[i] == 180)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] - 18);
                }
                else if (lpByte[i] == 52)
                {
                    charKey = '\'';
                }
                else if (lpByte[i] == 181)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 73);
                }
                else if (lpByte[i] == 182)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    charKey = (char)(lpByte[i] + 6);
                }
                else if (lpByte[i] == 54)
                {
                    charKey = ',';
                }
                else if (lpByte[i] == 183 || lpByte[i] == 184)
                {
                    lpByte[i] = (byte)(lpByte[i] - 128);
                    // 184 becomes 56, and 56 + 7 = 63, '?'.
                    charKey = (char)(lpByte[i] + 7);
                }
                else if (lpByte[i] == 55)
                {
                    charKey = '.';
                }
                else if (lpByte[i] == 56)
                {
                    charKey = '/';
                }
                else if (lpByte[i] == 53)
                {
                    charKey = '`';
                }
                else
                {
                    // There is no zero check here, so a 0 byte comes through to this branch, is
                    // recorded only in stringfunccode, and adds a space. Zero padding in these reports is
                    // later removed by Trim.
                    KeyStringfunction(lpByte[i], key);
                }
                // Every pass appends one character, so the result is always eight characters long.
                readString = readString + charKey;
            }
            return readString;
        }
    }
}
