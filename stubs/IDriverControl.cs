// Stand-in for the HMI editor's base-class library (BradeVel.BaseClasses.EditDriver), which cannot
// be had: only what the driver's panels call.
namespace BradeVel.BaseClasses.EditDriver
{
	/// <summary>
	/// What the host calls on a settings panel.
	/// </summary>
	public interface IDriverControl
	{
		void ControlInitialize(string group, ushort model, string address);
		uint DoDataExchange(bool bSave);
	}
}
