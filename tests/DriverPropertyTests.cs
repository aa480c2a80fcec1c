/*
 * Checks the driver's property class. Each panel group gets its panel type, wired to store 1 and
 * named with the group. Any other group gets null. The name and maker are fixed strings. Summary
 * keys of groups without a panel give null. The assembly attribute runs all test classes one after
 * another rather than in parallel.
 */
using BradeVel.BaseClasses.EditDriver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeVel.Drivers.TOY_ETHR.Tests
{
	public class DriverPropertyTests
	{
		/// <summary>
		/// Assert.Same requires the panel to hold the very store instance that DriverAPIs(1)
		/// returns.
		/// </summary>
		[Theory]
		[InlineData("guiportlan", typeof(PortControl))]
		[InlineData("guimachinelan", typeof(MachineControl))]
		[InlineData("guibitdevice", typeof(DeviceControl))]
		[InlineData("guiworddevice", typeof(DeviceControl))]
		[InlineData("guidsystemdevice", typeof(DeviceControl))]
		public void NewGUI_GivesEachGroupItsPanelWithStoreAndGroup(string group, System.Type panel)
		{
			DriverProperty property = new DriverProperty();
			DriverControl ctrl = (DriverControl)property.NewGUI(1, group);
			Assert.IsType(panel, ctrl);
			Assert.Same(property.DriverAPIs(1), ctrl.DriverAPIs);
			Assert.Equal(group, ctrl.Group);
		}

		[Fact]
		public void NewGUI_GivesNullForAnotherGroup()
		{
			Assert.Null(new DriverProperty().NewGUI(1, "guiportsio"));
		}

		[Fact]
		public void NameAndMakerComeFromTheStringResources()
		{
			DriverProperty property = new DriverProperty();
			Assert.Equal("TOY_ETHR", property.GetPropertyName(1));
			Assert.Equal("TOY", property.GetPropertyMakerName(1));
		}
		/// <summary>
		/// The keys for driver, serial, gmu and usb summaries have no panel behind them, so each
		/// must give null.
		/// </summary>
		[Theory]
		[InlineData("[driver,summary]")]
		[InlineData("[sio,summary]")]
		[InlineData("[gmu,summary]")]
		[InlineData("[usb,summary]")]
		public void SummaryIsNullForGroupsWithoutPanel(string key)
		{
			Assert.Null(new DriverProperty().GetPropertySummary(1, key));
		}
	}
}
