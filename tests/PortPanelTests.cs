/*
 * Tests the LAN port panel. Each test opens the panel on a fresh driver property through Host,
 * edits or resets the own-port field, and checks the text shown, the value saved by data exchange,
 * or the LAN summary.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.TOY_ETHR.Tests
{
	public class PortPanelTests
	{
		[Fact]
		public void OwnPortIsKeptInRangeAndSavedInServerMode()
		{
			DriverProperty driver = new DriverProperty();
			// Starting from 70000, the field is expected to show 65534.
			DriverControl panel = Host.Open(driver, "guiportlan", "[lan],myport", "70000");
			Assert.Equal("65534", panel.ControlGet("udMyPort").Text);
			// Typing 80 is expected to be saved as 1025.
			Host.Type((NumericUpDown)panel.ControlGet("udMyPort"), "80");
			Assert.Equal(0u, panel.DoDataExchange(true));
			DriverAPI api = driver.DriverAPIs(1);
			Assert.Equal("1025", api["[lan],myport"]);
			// After saving, the tcpmode inquiry is expected to report 1.
			Assert.Equal(1u, driver.InQuiry(1, "[lan],tcpmode"));
		}

		[Fact]
		public void DefaultButtonPutsTheOwnPortBack()
		{
			DriverProperty driver = new DriverProperty();
			// Seeds the default so the button has 1025 to restore over 2000.
			driver.DriverAPIs(1).Defaults["[lan],myport"] = "1025";
			DriverControl panel = Host.Open(driver, "guiportlan", "[lan],myport", "2000");
			((Button)panel.ControlGet("bnDefault")).PerformClick();
			Assert.Equal("1025", panel.ControlGet("udMyPort").Text);
		}

		[Fact]
		public void LanSummaryListsTheOwnPort()
		{
			DriverProperty driver = new DriverProperty();
			driver.DriverAPIs(1)["[lan],myport"] = "2000";
			Assert.Equal("Own port no.: 2000", driver.GetPropertySummary(1, "[lan,summary]"));
		}
	}
}
