// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver and the host call.
using System.Collections.Generic;

namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// What the host asks of a driver; the driver overrides the virtual members.
	/// </summary>
	public class DriverProperty
	{
		private Dictionary<uint, DriverAPI> m_Apis = new Dictionary<uint, DriverAPI>();

		/// <summary>
		/// The one settings store of that driver, shared by the host and the panels.
		/// </summary>
		public DriverAPI DriverAPIs(uint DriverID)
		{
			DriverAPI api;
			if (!m_Apis.TryGetValue(DriverID, out api)) {
				api = new DriverAPI();
				m_Apis[DriverID] = api;
			}
			return api;
		}

		public virtual IDriverControl NewGUI(uint DriverID, string Group)
		{
			return null;
		}

		/// <summary>
		/// The stored value of Key as a number; 0 when unset or not a number.
		/// </summary>
		public virtual uint InQuiry(uint DriverID, string Key)
		{
			object stored = DriverAPIs(DriverID)[Key];
			uint value;
			return stored != null && uint.TryParse(stored.ToString(), out value) ? value : 0;
		}

		public virtual object GetPropertySummary(uint DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(uint DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(uint DriverID)
		{
			return null;
		}
	}
}
