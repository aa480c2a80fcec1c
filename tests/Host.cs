using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.TOY_ETHR.Tests
{
	/// <summary>
	/// Opens a panel as the host does: store filled, NewGUI, device set-up, load.
	/// </summary>
	static class Host
	{
		public static DriverControl Open(DriverProperty driver, string group, params string[] settings)
		{
			DriverAPI api = driver.DriverAPIs(1);
			for (int i = 0; i < settings.Length; i += 2) {
				api[settings[i]] = settings[i + 1];
			}
			DriverControl panel = (DriverControl)driver.NewGUI(1, group);
			if (group.EndsWith("device")) {
				api["dev,model"] = api["[node],model"];
				panel.ControlInitialize(group, System.Convert.ToUInt16(api["dev,model"]), (string)api["dev,address"]);
			}
			panel.DoDataExchange(false);
			return panel;
		}

		/// <summary>Puts text in a spin box as typing does, without its validation.</summary>
		public static void Type(NumericUpDown spin, string text)
		{
			foreach (Control edit in spin.Controls) {
				if (edit is TextBox) {
					edit.Text = text;
				}
			}
		}
	}
}
