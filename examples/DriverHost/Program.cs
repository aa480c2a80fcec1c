// Example host: does the HMI editor's part, and no more, to open one of the driver's panels.
// Usage: DriverHost.exe GROUP SETTINGS-FILE   (SETTINGS-FILE holds lines key=value)
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace DriverHost
{
	static class Program
	{
		/// <summary>
		/// Every call to the driver passes this id: the store, the panel, the name, the maker and
		/// the summary. DriverAPIs returns the same store for the same id, so the host and the
		/// panel share one store.
		/// </summary>
		const uint DriverID = 1;

		[STAThread]
		static int Main(string[] args)
		{
			// Exit codes: 2 for wrong usage, 1 when the driver has no panel for the group, and 0
			// once the window has closed.
			if (args.Length != 2) {
				Console.WriteLine("usage: DriverHost.exe GROUP SETTINGS-FILE");
				return 2;
			}
			string group = args[0], file = args[1];
			BradeVel.Drivers.TOY_ETHR.DriverProperty driver = new BradeVel.Drivers.TOY_ETHR.DriverProperty();
			DriverAPI api = driver.DriverAPIs(DriverID);
			// These values go into api.Defaults, not into the store itself. The panel's
			// SetDefaultValue copies them back only for the keys that the panel exchanges.
			string[][] defaults = {
				new[] {"[node],model", "0"}, new[] {"[node],ipaddress", "127.0.0.1"},
				new[] {"[node],portno", "1025"}, new[] {"[node],MultiLayer", "1"},
				new[] {"[node],ProgNoL2", "1"}, new[] {"[node],ProgNoL3", "1"}, new[] {"[node],ProgNoL4", "1"},
				new[] {"[node],LinkNoL2", "0"}, new[] {"[node],LinkNoL3", "0"}, new[] {"[node],LinkNoL4", "0"},
				new[] {"[node],RelayNoL2", "0"}, new[] {"[node],RelayNoL3", "0"}, new[] {"[node],RelayNoL4", "0"},
				new[] {"[lan],myport", "1025"},
			};
			foreach (string[] pair in defaults) {
				api.Defaults[pair[0]] = pair[1];
			}
			// Each line is split at its first '=', so a value may hold '=' itself. Lines with no
			// '=', or that begin with it, are skipped. If the file is missing, the store starts
			// empty.
			if (File.Exists(file)) {
				foreach (string line in File.ReadAllLines(file)) {
					int eq = line.IndexOf('=');
					if (eq > 0) {
						api[line.Substring(0, eq)] = line.Substring(eq + 1);
					}
				}
			}

			IDriverControl gui = driver.NewGUI(DriverID, group);
			if (gui == null) {
				Console.WriteLine("The driver has no panel for group " + group + ".");
				return 1;
			}
			// A device panel needs a model and an address before it loads. The node's model is
			// copied to "dev,model". An unset model converts to 0, but text that is not a number
			// throws.
			if (group.EndsWith("device")) {
				api["dev,model"] = api["[node],model"];
				gui.ControlInitialize(group, Convert.ToUInt16(api["dev,model"]), (string)api["dev,address"]);
			}
			gui.DoDataExchange(false);

			Control panel = (Control)gui;
			Form form = new Form();
			form.Text = driver.GetPropertyName(DriverID) + " - " + driver.GetPropertyMakerName(DriverID) + " - " + group;
			Button ok = new Button();
			ok.Text = "OK";
			// The OK button sits 8 pixels below the panel, 80 pixels in from its right edge. The
			// window is 40 pixels taller than the panel to make room for it.
			ok.Location = new Point(panel.Width - 80, panel.Height + 8);
			ok.Size = new Size(75, 24);
			form.ClientSize = new Size(panel.Width, panel.Height + 40);
			form.Controls.Add(panel);
			form.Controls.Add(ok);
			form.AcceptButton = ok;
			ok.Click += delegate {
				// A non-zero result means the panel refused its values. The window stays open and
				// the file is not touched.
				uint result = gui.DoDataExchange(true);
				if (result != 0) {
					Console.WriteLine("Not saved: the panel refused its settings (" + result + ").");
					return;
				}
				// The file is rewritten in full, with every key in the store sorted in ordinal
				// order. This includes keys read from the file that the panel never exchanged.
				ArrayList keys = new ArrayList(api.Keys);
				keys.Sort(StringComparer.Ordinal);
				using (StreamWriter writer = new StreamWriter(file)) {
					foreach (string key in keys) {
						writer.WriteLine(key + "=" + api[key]);
						Console.WriteLine(key + "=" + api[key]);
					}
				}
				if (group == "guimachinelan" || group == "guiportlan") {
					string summary = group == "guimachinelan" ? "[node,summary]" : "[lan,summary]";
					Console.WriteLine(summary);
					Console.WriteLine(driver.GetPropertySummary(DriverID, summary));
				}
				form.Close();
			};
			// Run blocks until the form closes. The exit code is 0 even when the window is closed
			// without saving.
			Application.Run(form);
			return 0;
		}
	}
}
