using System.Runtime.CompilerServices;

namespace USBHandleKeyBoard_14.Model
{
	/// <summary>
	/// Settings for one key of a pedal. No setter validates or converts anything, so each value is
	/// stored as given. Unset strings are null, ints 0 and bools false.
	/// </summary>
	public class KeyModel
	{
		private int id;

		private int keynumber;

		/// <summary>
		/// These are public fields next to the properties, so data binding and reflection over
		/// properties do not see them.
		/// </summary>
		public byte keytest;

		public string stringfunc;

		private int combin;

		private string func_code;

		private byte key_byte;

		private string key_code;

		private int mouse_key;

		/// <summary>
		/// Nullable so that "nothing entered" stays distinct from 0. The same applies to Mouse_y
		/// and Wheel.
		/// </summary>
		private int? mouse_x;

		private int? mouse_y;

		private int? wheel;

		private string keyvalue;

		private bool islongpress;

		private string keychangtext;

		private bool changislongpress;

		private string keystring;

		public int Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.id = value;
			}
		}

		public int KeyNumber
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.keynumber;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.keynumber = value;
			}
		}

		public int Combin
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.combin;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.combin = value;
			}
		}

		public string Func_code
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.func_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.func_code = value;
			}
		}

		/// <summary>
		/// A byte, so any code stored here must be within 0 to 255.
		/// </summary>
		public byte Key_byte
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.key_byte;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.key_byte = value;
			}
		}

		public string Key_code
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.key_code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.key_code = value;
			}
		}

		public int Mouse_key
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mouse_key;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mouse_key = value;
			}
		}

		public int? Mouse_x
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mouse_x;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mouse_x = value;
			}
		}

		public int? Mouse_y
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mouse_y;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mouse_y = value;
			}
		}

		public int? Wheel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.wheel;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.wheel = value;
			}
		}

		public string Keyvalue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.keyvalue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.keyvalue = value;
			}
		}

		public bool Islongpress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.islongpress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.islongpress = value;
			}
		}

		public string Keychangtext
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.keychangtext;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.keychangtext = value;
			}
		}

		public bool ChangIslongpress
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.changislongpress;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.changislongpress = value;
			}
		}

		public string Keystring
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.keystring;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.keystring = value;
			}
		}
	}
}
