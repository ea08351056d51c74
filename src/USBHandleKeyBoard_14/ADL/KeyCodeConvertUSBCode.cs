/*
 * Two lookup tables into one shared byte code space. KeyConvert maps a numeric key number, and
 * RetrunByte maps a single character. Both use ranged subtractions where the outputs run in order,
 * and single-value branches elsewhere. The two agree where they overlap: key number 65 and 'a'
 * both give 4, and 189 and '-' both give 45. Any unlisted input returns 0, which is the same
 * result as input 0.
 */
namespace USBHandleKeyBoard_14.ADL
{
	public class KeyCodeConvertUSBCode
	{
		/// <summary>
		/// The first matching branch wins, and the branches do not overlap. Callers cannot tell an
		/// unmapped key from KeyNumber 0, because both yield 0.
		/// </summary>
		public static byte KeyConvert(byte KeyNumber)
		{
			byte result;
			if (KeyNumber == 0)
			{
				result = 0;
			}
			else if (KeyNumber >= 65 && KeyNumber <= 90)
			{
				// The contiguous block 65..90 becomes 4..29: 65 gives 4 and 90 gives 29.
				result = (byte)(KeyNumber - 61);
			}
			else if (KeyNumber == 48)
			{
				// 48 comes after the 1..9 block in the output: 49..57 give 30..38, and 48 gives
				// 39.
				result = 39;
			}
			else if (KeyNumber >= 49 && KeyNumber <= 57)
			{
				result = (byte)(KeyNumber - 19);
			}
			else if (KeyNumber == 96)
			{
				// The 96..105 block gives the same outputs as 48..57: 96 gives 39, and 97 gives 30
				// (97-67).
				result = 39;
			}
			else if (KeyNumber >= 97 && KeyNumber <= 105)
			{
				result = (byte)(KeyNumber - 67);
			}
			else if (KeyNumber == 110)
			{
				result = 99;
			}
			else if (KeyNumber >= 112 && KeyNumber <= 123)
			{
				// The twelve values 112..123 map to 58..69.
				result = (byte)(KeyNumber - 54);
			}
			else if (KeyNumber == 8)
			{
				result = 42;
			}
			else if (KeyNumber == 9)
			{
				result = 43;
			}
			else if (KeyNumber == 13)
			{
				result = 40;
			}
			else if (KeyNumber == 19)
			{
				result = 72;
			}
			else if (KeyNumber == 20)
			{
				result = 57;
			}
			else if (KeyNumber == 27)
			{
				result = 41;
			}
			else if (KeyNumber == 32)
			{
				result = 44;
			}
			else if (KeyNumber == 33)
			{
				result = 75;
			}
			else if (KeyNumber == 34)
			{
				result = 78;
			}
			else if (KeyNumber == 35)
			{
				result = 77;
			}
			else if (KeyNumber == 36)
			{
				result = 74;
			}
			else if (KeyNumber == 37)
			{
				result = 80;
			}
			else if (KeyNumber == 38)
			{
				result = 82;
			}
			else if (KeyNumber == 39)
			{
				result = 79;
			}
			else if (KeyNumber == 40)
			{
				result = 81;
			}
			else if (KeyNumber == 45)
			{
				result = 73;
			}
			else if (KeyNumber == 46)
			{
				result = 76;
			}
			else if (KeyNumber == 144)
			{
				result = 83;
			}
			else if (KeyNumber == 44)
			{
				result = 70;
			}
			else if (KeyNumber == 145)
			{
				result = 71;
			}
			else if (KeyNumber == 189)
			{
				result = 45;
			}
			else if (KeyNumber == 187)
			{
				result = 46;
			}
			else if (KeyNumber == 219)
			{
				result = 47;
			}
			else if (KeyNumber == 221)
			{
				result = 48;
			}
			else if (KeyNumber == 220)
			{
				result = 49;
			}
			else if (KeyNumber == 186)
			{
				result = 51;
			}
			else if (KeyNumber == 222)
			{
				result = 52;
			}
			else if (KeyNumber == 111)
			{
				result = 84;
			}
			else if (KeyNumber == 106)
			{
				result = 85;
			}
			else if (KeyNumber == 109)
			{
				result = 86;
			}
			else if (KeyNumber == 107)
			{
				result = 87;
			}
			else if (KeyNumber == 188)
			{
				result = 54;
			}
			else if (KeyNumber == 190)
			{
				result = 55;
			}
			else if (KeyNumber == 191)
			{
				result = 56;
			}
			else if (KeyNumber == 192)
			{
				result = 53;
			}
			else if (KeyNumber == 93)
			{
				result = 101;
			}
			else
			{
				// Any other input, including values below 8 and above 222 that are not listed,
				// falls through to 0.
				result = 0;
			}
			return result;
		}

		/// <summary>
		/// Takes one character and returns the shared code. Only uppercase letters get the 0x80
		/// flag; lowercase letters, digits and symbols stay below 128. Any other character,
		/// including non-ASCII, returns 0.
		/// </summary>
		public static byte RetrunByte(char a)
		{
			byte result;
			if (a >= 'a' && a <= 'z')
			{
				// 'a' (97) minus 93 gives 4, matching KeyConvert's letter block, so 'a'..'z' give
				// 4..29.
				result = (byte)(a - 93);
			}
			else if (a >= 'A' && a <= 'Z')
			{
				// Uppercase adds 128 to the lowercase result: 'A' (65) - 61 + 128 = 132, which is
				// 4 with bit 0x80 set.
				result = (byte)(a - 61 + 128);
			}
			else if (a >= '1' && a <= '9')
			{
				result = (byte)(a - 19);
			}
			else if (a == '0')
			{
				// '0' (48) - 9 = 39, the same value KeyConvert gives for 48.
				result = (byte)(a - 9);
			}
			else if (a == '!' || (a >= '#' && a <= '%'))
			{
				// Unlike uppercase letters, these symbols carry no 0x80 flag. '!' (33) - 3 = 30,
				// which equals the result for '1'. '#', '$' and '%' give 32..34.
				result = (byte)(a - 3);
			}
			else if (a == '@')
			{
				result = (byte)(a - 33);
			}
			else if (a == '^')
			{
				result = (byte)(a - 59);
			}
			else if (a == '&' || a == '(' || a == ')')
			{
				// '&' (38) gives 36, '(' (40) gives 38 and ')' (41) gives 39, matching '7', '9'
				// and '0'.
				result = (byte)(a - 2);
			}
			else if (a == '*')
			{
				result = (byte)(a - 5);
			}
			else if (a == '_')
			{
				// '_' (95) - 50 = 45, which equals the value '-' returns in the next branch.
				result = (byte)(a - 50);
			}
			else if (a == '-')
			{
				result = (byte)a;
			}
			else if (a == '+')
			{
				result = (byte)(a + 3);
			}
			else if (a == '=')
			{
				result = (byte)(a - 15);
			}
			else if (a == '{')
			{
				// Each bracket pair shares one code: '{' and '[' both give 47, and '}' and ']'
				// both give 48.
				result = (byte)(a - 76);
			}
			else if (a == '[')
			{
				result = (byte)(a - 44);
			}
			else if (a == '}')
			{
				result = (byte)(a - 77);
			}
			else if (a == ']')
			{
				result = (byte)(a - 45);
			}
			else if (a == '|')
			{
				result = (byte)(a - 75);
			}
			else if (a == '\\')
			{
				result = (byte)(a - 43);
			}
			else if (a == ' ')
			{
				result = 44;
			}
			else if (a == ':')
			{
				result = (byte)(a - 7);
			}
			else if (a == ';')
			{
				result = 51;
			}
			else if (a == '"')
			{
				// '"' (34) + 18 = 52, the same value '\'' returns.
				result = (byte)(a + 18);
			}
			else if (a == '~')
			{
				result = (byte)(a - 73);
			}
			else if (a == '<')
			{
				result = (byte)(a - 6);
			}
			else if (a == '\'')
			{
				result = 52;
			}
			else if (a == ',')
			{
				result = 54;
			}
			else if (a == '>' || a == '?')
			{
				// '>' (62) gives 55 and '?' (63) gives 56, matching '.' and '/'.
				result = (byte)(a - 7);
			}
			else if (a == '.')
			{
				result = 55;
			}
			else if (a == '`')
			{
				result = 53;
			}
			else if (a == '/')
			{
				result = 56;
			}
			else
			{
				result = 0;
			}
			return result;
		}
	}
}
