// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
namespace BradeVel
{
	/// <summary>
	/// The TCP role of a LAN port.
	/// </summary>
	public enum enMode { Client, Server }
}
