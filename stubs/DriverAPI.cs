// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver and the host call.
using System.Collections;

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

		// The device address codec is not written yet: nothing parses.
		public int StringToDeviceItem(ushort model, string text, ref byte[] item, bool bBit)
		{
			return 1;
		}

		public int DeviceItemToString(ushort model, byte[] item, ref string text, bool bBit)
		{
			return 1;
		}

		public int GetDefaultAddress(ushort model, byte ucClass, ref byte[] item)
		{
			return 1;
		}
	}
}
