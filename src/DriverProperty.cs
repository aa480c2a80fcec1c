/*
 * Acts as the driver's entry point to its editors. NewGUI maps a group string to a new control and
 * attaches this driver's APIs and the group. GetPropertySummary builds a throwaway control for a
 * summary key and returns its GetSummary result. The display name and maker name come from the
 * assembly's embedded string resources.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TOY_ETHR
{
	/// <summary>
	/// DriverProperty の概要の説明です。
	/// </summary>
  public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty(){ }

		/// <summary>
		/// The bit, word and system device groups all share DeviceControl, which branches on the
		/// Group set here. Any unlisted group returns null before the APIs are attached.
		/// </summary>
		public override IDriverControl NewGUI(uint DriverID, string Group){
			DriverControl ctrl = null;
			if (Group == "guiportlan") {
				ctrl = new PortControl();
			}
			else if (Group == "guimachinelan") {
				ctrl = new MachineControl();
			}
			else if(Group == "guibitdevice")
				ctrl = new DeviceControl();
			else if(Group == "guiworddevice")
				ctrl = new DeviceControl();
			else if(Group == "guidsystemdevice")
				ctrl = new DeviceControl();
			else
				return null;

			// DriverAPIs and Group are assigned only after construction, so control constructors
			// cannot rely on either.
			ctrl.DriverAPIs = DriverAPIs(DriverID);
			ctrl.Group = Group;
			return ctrl;
		}
	
		public override UInt32 InQuiry(uint DriverID, string Key) {
			return base.InQuiry (DriverID, Key);
		}

		public override object GetPropertySummary(uint DriverID, string strKey)
		{
			DriverControl ctrl = null;
			// The sio, gmu and usb port groups have no branch in NewGUI, so those keys, like
			// "[driver,summary]" and unknown keys, return null.
			switch (strKey) {
				case "[driver,summary]":
					break;
				case "[node,summary]":
					ctrl = NewGUI(DriverID, "guimachinelan") as DriverControl;
					break;
				case "[lan,summary]":
					ctrl = NewGUI(DriverID, "guiportlan") as DriverControl;
					break;
				case "[sio,summary]":
					ctrl = NewGUI(DriverID, "guiportsio") as DriverControl;
					break;
				case "[gmu,summary]":
					ctrl = NewGUI(DriverID, "guiportgmu") as DriverControl;
					break;
				case "[usb,summary]":
					ctrl = NewGUI(DriverID, "guiportusb") as DriverControl;
					break;
			}
			if (ctrl == null) {
				return null;
			}
			return ctrl.GetSummary();
		}

		public override object GetPropertyName(uint DriverID)
		{
			// Resource base name is the namespace plus ".String", e.g.
			// BradeVel.Drivers.TOY_ETHR.String. Renaming the namespace must rename the embedded
			// resource too.
			string strResources = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager manager = 
				new ResourceManager(strResources, Assembly.GetExecutingAssembly());
			return manager.GetString("Name");
		}
	
		public override object GetPropertyMakerName(uint DriverID)
		{
			// Reads the same resource set as GetPropertyName, under the key "MakerName".
			string strResources = string.Format("{0}.String", this.GetType().Namespace);
			ResourceManager manager =
				new ResourceManager(strResources, Assembly.GetExecutingAssembly());
			return manager.GetString("MakerName");
		}
    }
}
