/*
 * Tests the node panel that the driver opens for "guimachinelan". The panel has a series combo, an
 * IP control, a port spin, a multi-layer check with a layer count, and per-layer program, link and
 * relay spins. Each test opens it through Host.Open, usually with the Node pairs, then edits
 * controls and saves with DoDataExchange(true). Finally it reads store 1 back, or the summary.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.TOY_ETHR.Tests
{
	public class NodePanelTests
	{
		/// <summary>
		/// Key and value pairs for Host.Open: series 2 and three layers, with layers 2 and 3 set.
		/// The layer 4 keys stay unset.
		/// </summary>
		static readonly string[] Node = {
			"[node],model", "2", "[node],ipaddress", "192.168.0.10", "[node],portno", "4000",
			"[node],MultiLayer", "3", "[node],ProgNoL2", "2", "[node],LinkNoL2", "1", "[node],RelayNoL2", "5",
			"[node],ProgNoL3", "3", "[node],LinkNoL3", "2", "[node],RelayNoL3", "17",
		};

		/// <summary>
		/// If the control is not of type T, the cast throws. If no control has that name, the
		/// result is null.
		/// </summary>
		static T Get<T>(DriverControl panel, string name) where T : Control
		{
			return (T)panel.ControlGet(name);
		}

		/// <summary>
		/// Stored model "2" shows as "PC10", and choosing index 1 saves model "1".
		/// </summary>
		[Fact]
		public void SeriesIpAndPortLoadAndSave()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl panel = Host.Open(driver, "guimachinelan", Node);
			Assert.Equal("PC10", Get<ComboBox>(panel, "cbSeries").Text);
			Assert.Equal("192.168.0.10", Get<IPControl>(panel, "ipControl").Text);
			Assert.Equal("4000", Get<NumericUpDown>(panel, "udPort").Text);

			Get<ComboBox>(panel, "cbSeries").SelectedIndex = 1;
			Get<IPControl>(panel, "ipControl").Text = "1.0.0.7";
			// "10.1.2.3" pasted into the first field, cut to its three characters.
			Get<IPControl>(panel, "ipControl").Controls[0].Text = "10.";
			Host.Type(Get<NumericUpDown>(panel, "udPort"), "05000");
			Assert.Equal(0u, panel.DoDataExchange(true));
			DriverAPI api = driver.DriverAPIs(1);
			Assert.Equal("1", api["[node],model"]);
			Assert.Equal("10.0.0.7", api["[node],ipaddress"]);
			Assert.Equal("5000", api["[node],portno"]);
		}

		/// <summary>
		/// Four refused inputs: a port below the accepted range ("80"), one above 65535, a
		/// non-number, and empty. Each makes save return 65535 and puts "4000" back in the box. The
		/// store is left untouched, so the model stays "2" even though index 0 was chosen.
		/// </summary>
		[Theory]
		[InlineData("80")]
		[InlineData("123456")]
		[InlineData("1a")]
		[InlineData("")]
		public void RefusedPortPutsTheLastGoodPortBackAndWritesNothing(string typed)
		{
			DriverProperty driver = new DriverProperty();
			DriverControl panel = Host.Open(driver, "guimachinelan", Node);
			Get<ComboBox>(panel, "cbSeries").SelectedIndex = 0;
			Host.Type(Get<NumericUpDown>(panel, "udPort"), typed);
			Assert.Equal(65535u, panel.DoDataExchange(true));
			Assert.Equal("4000", Get<NumericUpDown>(panel, "udPort").Text);
			Assert.Equal("2", driver.DriverAPIs(1)["[node],model"]);
		}

		/// <summary>
		/// The private handler is found by name through reflection and called with a null sender.
		/// If it is renamed, GetMethod gives null and the Invoke throws. Letters and '.' are
		/// swallowed, while digits and backspace pass.
		/// </summary>
		[Theory]
		[InlineData('a', true)]
		[InlineData('.', true)]
		[InlineData('7', false)]
		[InlineData('\b', false)]
		public void PortBoxTakesOnlyDigitsAndControlKeys(char key, bool swallowed)
		{
			DriverControl panel = Host.Open(new DriverProperty(), "guimachinelan");
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			typeof(MachineControl).GetMethod("udPort_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(panel, new object[] { null, e });
			Assert.Equal(swallowed, e.Handled);
		}

		/// <summary>
		/// A stored "3" ticks the check and selects "3" among "2", "3" and "4". Layer 3 relay is
		/// enabled and layer 4 is not. Choosing index 2 ("4") lets the layer 4 values save. All
		/// nine per-layer values are written, with layers 2 and 3 unchanged from Node.
		/// </summary>
		[Fact]
		public void MultiLayerOffersTwoToFourLayersAndSavesAllNineValues()
		{
			DriverProperty driver = new DriverProperty();
			DriverControl panel = Host.Open(driver, "guimachinelan", Node);
			Assert.True(Get<CheckBox>(panel, "chMultiLayer").Checked);
			ComboBox count = Get<ComboBox>(panel, "cbLayerCount");
			Assert.Equal(new object[] { "2", "3", "4" }, new System.Collections.ArrayList(count.Items).ToArray());
			Assert.Equal("3", count.Text);
			Assert.True(Get<NumericUpDown>(panel, "udRelayL3").Enabled);
			Assert.False(Get<NumericUpDown>(panel, "udRelayL4").Enabled);

			count.SelectedIndex = 2;
			Get<NumericUpDown>(panel, "udProgL4").Value = 2;
			Get<NumericUpDown>(panel, "udLinkL4").Value = 8;
			Get<NumericUpDown>(panel, "udRelayL4").Value = 255;
			Assert.Equal(0u, panel.DoDataExchange(true));
			DriverAPI api = driver.DriverAPIs(1);
			Assert.Equal("4", api["[node],MultiLayer"]);
			string[] saved = { "ProgNoL2", "2", "LinkNoL2", "1", "RelayNoL2", "5", "ProgNoL3", "3", "LinkNoL3", "2",
				"RelayNoL3", "17", "ProgNoL4", "2", "LinkNoL4", "8", "RelayNoL4", "255" };
			for (int i = 0; i < saved.Length; i += 2) {
				Assert.Equal(saved[i + 1], api["[node]," + saved[i]]);
			}
		}

		/// <summary>
		/// A stored count of 5 or 0 loads as a single layer: check off, count "1" and the layer 2
		/// spin disabled. Save then writes MultiLayer "1" and layer 2 values "1", "0" and "0".
		/// </summary>
		[Theory]
		[InlineData("5")]
		[InlineData("0")]
		public void StoredLayerCountOutsideOneToFourLoadsAsSingleLayer(string stored)
		{
			DriverProperty driver = new DriverProperty();
			DriverControl panel = Host.Open(driver, "guimachinelan", "[node],MultiLayer", stored);
			Assert.False(Get<CheckBox>(panel, "chMultiLayer").Checked);
			Assert.Equal("1", Get<ComboBox>(panel, "cbLayerCount").Text);
			Assert.False(Get<NumericUpDown>(panel, "udProgL2").Enabled);
			Get<ComboBox>(panel, "cbSeries").SelectedIndex = 0;
			Assert.Equal(0u, panel.DoDataExchange(true));
			DriverAPI api = driver.DriverAPIs(1);
			Assert.Equal("1", api["[node],MultiLayer"]);
			Assert.Equal(new object[] { "1", "0", "0" }, new[] { api["[node],ProgNoL2"], api["[node],LinkNoL2"], api["[node],RelayNoL2"] });
		}
		/// <summary>
		/// Defaults are given only for model, port and MultiLayer. After the click, model "0" shows
		/// as "AutoDet", port "1025" is in both the box and the store, and MultiLayer "1" unticks
		/// the check.
		/// </summary>
		[Fact]
		public void DefaultButtonPutsTheNodeDefaultsBack()
		{
			DriverProperty driver = new DriverProperty();
			DriverAPI api = driver.DriverAPIs(1);
			api.Defaults["[node],model"] = "0";
			api.Defaults["[node],portno"] = "1025";
			api.Defaults["[node],MultiLayer"] = "1";
			DriverControl panel = Host.Open(driver, "guimachinelan", Node);
			Get<Button>(panel, "bDefault").PerformClick();
			Assert.Equal("AutoDet", Get<ComboBox>(panel, "cbSeries").Text);
			Assert.Equal("1025", Get<NumericUpDown>(panel, "udPort").Text);
			Assert.False(Get<CheckBox>(panel, "chMultiLayer").Checked);
			Assert.Equal("1025", api["[node],portno"]);
		}

		/// <summary>
		/// The summary has one "title: value" line for each setting. Only the layers in use are
		/// listed, each as program.link.relay with the relay padded to three digits: 5 becomes
		/// "005" and 17 becomes "017".
		/// </summary>
		[Fact]
		public void NodeSummaryListsSettingsAndLayersInUse()
		{
			DriverProperty driver = new DriverProperty();
			Host.Open(driver, "guimachinelan", Node);
			Assert.Equal(string.Join(System.Environment.NewLine, new[] {
				"Series: PC10", "IP address: 192.168.0.10", "Port no.: 4000", "Multi-layer link: ON",
				"Layer 2: 2.1.005", "Layer 3: 3.2.017" }), driver.GetPropertySummary(1, "[node,summary]"));
		}
	}
}
