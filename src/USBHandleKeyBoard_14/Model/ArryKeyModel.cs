/*
 * Process-wide static store. It holds one list of KeyModel and sixteen int-keyed dictionaries:
 * twelve hold bool flags and four hold strings. All are created empty before the class is first
 * used. Every reader and writer shares these same instances, so entries persist for the life of
 * the process until some code removes them. Nothing here keeps the dictionaries' keys consistent
 * with one another or with the list.
 */
using System.Collections.Generic;

namespace USBHandleKeyBoard_14.Model
{
	public class ArryKeyModel
	{
		public static List<KeyModel> keylist;

		/// <summary>
		/// Reading an absent key through the indexer throws KeyNotFoundException. Callers need
		/// TryGetValue or ContainsKey for ids that have not yet been stored.
		/// </summary>
		public static Dictionary<int, bool> issave;

		public static Dictionary<int, bool> keyckbKeyandMouse;

		public static Dictionary<int, bool> keyckbstring;

		public static Dictionary<int, bool> keyckbAlt;

		public static Dictionary<int, bool> keyckbCtrl;

		public static Dictionary<int, bool> keyckbWindows;

		public static Dictionary<int, bool> keyckbckbShift;

		public static Dictionary<int, bool> keyckbMouseLeft;

		public static Dictionary<int, bool> keyckbMouseRight;

		public static Dictionary<int, bool> keyckbMouseMiddle;

		public static Dictionary<int, string> keytxtx;

		public static Dictionary<int, string> keytxty;

		public static Dictionary<int, string> keytxtw;

		public static Dictionary<int, bool> keyrdodan;

		public static Dictionary<int, bool> keyrdochang;

		public static Dictionary<int, string> keytextboxvalue;

		/// <summary>
		/// Runs once, before the first access to any field. The fields are public and not readonly,
		/// so other code can still replace these instances.
		/// </summary>
		static ArryKeyModel()
		{
			ArryKeyModel.keylist = new List<KeyModel>();
			ArryKeyModel.issave = new Dictionary<int, bool>();
			ArryKeyModel.keyckbKeyandMouse = new Dictionary<int, bool>();
			ArryKeyModel.keyckbstring = new Dictionary<int, bool>();
			ArryKeyModel.keyckbAlt = new Dictionary<int, bool>();
			ArryKeyModel.keyckbCtrl = new Dictionary<int, bool>();
			ArryKeyModel.keyckbWindows = new Dictionary<int, bool>();
			ArryKeyModel.keyckbckbShift = new Dictionary<int, bool>();
			ArryKeyModel.keyckbMouseLeft = new Dictionary<int, bool>();
			ArryKeyModel.keyckbMouseRight = new Dictionary<int, bool>();
			ArryKeyModel.keyckbMouseMiddle = new Dictionary<int, bool>();
			ArryKeyModel.keytxtx = new Dictionary<int, string>();
			ArryKeyModel.keytxty = new Dictionary<int, string>();
			ArryKeyModel.keytxtw = new Dictionary<int, string>();
			ArryKeyModel.keyrdodan = new Dictionary<int, bool>();
			ArryKeyModel.keyrdochang = new Dictionary<int, bool>();
			ArryKeyModel.keytextboxvalue = new Dictionary<int, string>();
		}
	}
}
