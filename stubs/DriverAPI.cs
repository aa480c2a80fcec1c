// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver and the host call.
using System;
using System.Collections;
using System.Text;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// A driver's settings store: string keys to values, with the defaults that the host fills.
	/// </summary>
	public class DriverAPI
	{
		private Hashtable m_Values = new Hashtable();
		private Hashtable m_Defaults = new Hashtable();

		/// <summary>The stored value; null when unset.</summary>
		public object this[string key]
		{
			get { return m_Values[key]; }
			set { m_Values[key] = value; }
		}

		public ICollection Keys
		{
			get { return m_Values.Keys; }
		}

		/// <summary>The driver's default value for each key that has one.</summary>
		public Hashtable Defaults
		{
			get { return m_Defaults; }
		}

		// The device address codec. An address is [program digit]KIND DIGITS: KIND one of the kind
		// names below, the longest that fits; the program digit 1-3 only before a kind that has a
		// program number, 1 when left out; DIGITS one or more hex digits. Its item holds the kind
		// code in bytes 2-3, little-endian, plus 256 for each program number above 1, and the
		// address digits from byte 4. The stand-in uses neither the model nor the bit argument.
		private static readonly string[] s_Kinds = {
			"X", "Y", "M", "K", "L", "V", "T", "C", "S", "N", "D", "R", "B", "H", "U",
			"EX", "EY", "EM", "EK", "EL", "EV", "ET", "EC", "ES", "EN", "GX", "GY", "GM", "WT", "EB", "FR",
			"M1", "L1", "L2", "V1", "T1", "C1", "S1", "N1" };
		private static readonly int[] s_Codes = {
			128, 129, 130, 132, 136, 131, 134, 135, 1, 3, 0, 2, 4, 6, 5,
			144, 145, 146, 148, 152, 147, 150, 151, 17, 19, 160, 161, 162, 7, 20, 24,
			178, 184, 185, 179, 182, 183, 49, 51 };
		private static readonly string[] s_ProgKinds = {
			"X", "Y", "M", "K", "L", "V", "P", "T", "C", "S", "N", "D", "R",
			"M1", "L1", "L2", "V1", "P1", "T1", "C1", "S1", "N1" };

		/// <summary>
		/// Parses an address into its item; 0 on success, non-zero for text that does not parse.
		/// </summary>
		public int StringToDeviceItem(ushort model, string text, ref byte[] item, bool bBit)
		{
			if (text == null) {
				return 1;
			}
			text = text.ToUpperInvariant();
			int prog = 1;
			bool progWritten = text.Length > 0 && text[0] >= '1' && text[0] <= '3';
			if (progWritten) {
				prog = text[0] - '0';
				text = text.Substring(1);
			}
			int kind = -1;
			for (int i = 0; i < s_Kinds.Length; i++) {
				if (text.StartsWith(s_Kinds[i], StringComparison.Ordinal) &&
					(kind < 0 || s_Kinds[i].Length > s_Kinds[kind].Length)) {
					kind = i;
				}
			}
			if (kind < 0 || (progWritten && Array.IndexOf(s_ProgKinds, s_Kinds[kind]) < 0)) {
				return 1;
			}
			string digits = text.Substring(s_Kinds[kind].Length);
			if (digits.Length == 0) {
				return 1;
			}
			foreach (char c in digits) {
				if (!Uri.IsHexDigit(c)) {
					return 1;
				}
			}
			int code = s_Codes[kind] + 256 * (prog - 1);
			item = new byte[4 + digits.Length];
			item[2] = (byte)code;
			item[3] = (byte)(code >> 8);
			Encoding.ASCII.GetBytes(digits, 0, digits.Length, item, 4);
			return 0;
		}

		/// <summary>
		/// The normal form of an item: upper case, the program digit written for a kind that has
		/// one; 0 on success, non-zero for an unknown code.
		/// </summary>
		public int DeviceItemToString(ushort model, byte[] item, ref string text, bool bBit)
		{
			if (item == null || item.Length < 5) {
				return 1;
			}
			int code = item[2] + (item[3] << 8);
			int kind = Array.IndexOf(s_Codes, code % 256);
			int prog = code / 256 + 1;
			if (kind < 0 || prog > 3) {
				return 1;
			}
			bool hasProg = Array.IndexOf(s_ProgKinds, s_Kinds[kind]) >= 0;
			if (!hasProg && prog > 1) {
				return 1;
			}
			text = (hasProg ? prog.ToString() : "") + s_Kinds[kind] + Encoding.ASCII.GetString(item, 4, item.Length - 4);
			return 0;
		}

		/// <summary>
		/// The default address of a class: 0 (system) and 2 (word) D0000, 1 (bit) X0000.
		/// </summary>
		public int GetDefaultAddress(ushort model, byte ucClass, ref byte[] item)
		{
			if (ucClass > 2) {
				return 1;
			}
			return StringToDeviceItem(model, ucClass == 1 ? "X0000" : "D0000", ref item, ucClass == 1);
		}
	}
}
