/*
 * Plain mutable record for one key entry. Each private field is exposed through a property that
 * reads and writes it directly, with no validation, copying or change notification. stringfunccode
 * and stringfunc are public fields without properties. A new instance holds the default values 0,
 * false and null until callers fill it in.
 */
namespace USBHandleKeyBoard_14.Model
{
	public class KeyModel
	{
		private int id;

		private int keynumber;

		/// <summary>
		/// Public fields, unlike the rest. They default to 0 and null.
		/// </summary>
		public byte stringfunccode;

		public string stringfunc;

		private int combin;

		private string func_code;

		/// <summary>
		/// Stored as a byte, so it holds only 0..255. This is the same range KeyCodeConvertUSBCode
		/// returns.
		/// </summary>
		private byte key_byte;

		private string key_code;

		private int mouse_key;

		/// <summary>
		/// Nullable, so an unset position (null) stays distinct from a real zero coordinate. The
		/// same holds for mouse_y and wheel.
		/// </summary>
		private int? mouse_x;

		private int? mouse_y;

		private int? wheel;

		private string keyvalue;

		/// <summary>
		/// Both long-press flags default to false. They are separate fields, so setting one does
		/// not affect the other.
		/// </summary>
		private bool islongpress;

		private string keychangtext;

		private bool changislongpress;

		private string keystring;

		public int Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public int KeyNumber
		{
			get
			{
				return this.keynumber;
			}
			set
			{
				this.keynumber = value;
			}
		}

		public int Combin
		{
			get
			{
				return this.combin;
			}
			set
			{
				this.combin = value;
			}
		}

		public string Func_code
		{
			get
			{
				return this.func_code;
			}
			set
			{
				this.func_code = value;
			}
		}

		public byte Key_byte
		{
			get
			{
				return this.key_byte;
			}
			set
			{
				this.key_byte = value;
			}
		}

		public string Key_code
		{
			get
			{
				return this.key_code;
			}
			set
			{
				this.key_code = value;
			}
		}

		public int Mouse_key
		{
			get
			{
				return this.mouse_key;
			}
			set
			{
				this.mouse_key = value;
			}
		}

		public int? Mouse_x
		{
			get
			{
				return this.mouse_x;
			}
			set
			{
				this.mouse_x = value;
			}
		}

		public int? Mouse_y
		{
			get
			{
				return this.mouse_y;
			}
			set
			{
				this.mouse_y = value;
			}
		}

		public int? Wheel
		{
			get
			{
				return this.wheel;
			}
			set
			{
				this.wheel = value;
			}
		}

		public string Keyvalue
		{
			get
			{
				return this.keyvalue;
			}
			set
			{
				this.keyvalue = value;
			}
		}

		public bool Islongpress
		{
			get
			{
				return this.islongpress;
			}
			set
			{
				this.islongpress = value;
			}
		}

		public string Keychangtext
		{
			get
			{
				return this.keychangtext;
			}
			set
			{
				this.keychangtext = value;
			}
		}

		public bool ChangIslongpress
		{
			get
			{
				return this.changislongpress;
			}
			set
			{
				this.changislongpress = value;
			}
		}

		public string Keystring
		{
			get
			{
				return this.keystring;
			}
			set
			{
				this.keystring = value;
			}
		}
	}
}
