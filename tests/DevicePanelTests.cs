/*
 * Tests the driver's device address panel. Each test first opens the panel through Host.Open,
 * which stores the series as "[node],model" and the address as "dev,address", then opens the panel
 * and loads it. Next, the test reads or sets the kind combo, the program spin "nuProgNo", the
 * separator button and the address box. Save tests then read "dev,address" back from store 1.
 */
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.TOY_ETHR.Tests
{
	public class DevicePanelTests
	{
		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own driver and
		/// store.
		/// </summary>
		DriverProperty driver = new DriverProperty();

		/// <summary>
		/// Host copies the series into "dev,model" before ControlInitialize. A null address stores
		/// null, which is the same as unset.
		/// </summary>
		DriverControl Open(string group, string series, string address)
		{
			return Host.Open(driver, group, "[node],model", series, "dev,address", address);
		}

		static ComboBox Kind(DriverControl panel)
		{
			return (ComboBox)panel.ControlGet("ComboDeviceType");
		}

		/// <summary>
		/// Each row gives how many kinds the combo lists for a group and series, plus one kind that
		/// must appear and one that must not. For example, the bit group with series 0 lists 38
		/// kinds, including FR but not WT.
		/// </summary>
		[Theory]
		[InlineData("guibitdevice", "0", 38, "FR", "WT")]
		[InlineData("guiworddevice", "0", 39, "WT", "P")]
		[InlineData("guiworddevice", "1", 30, "EB", "FR")]
		[InlineData("guibitdevice", "1", 29, "GM", "N1")]
		[InlineData("guibitdevice", "2", 37, "FR", "B")]
		[InlineData("guidsystemdevice", "2", 1, "D", "X")]
		public void KindsOfferedFollowGroupAndSeries(string group, string series, int count, string offered, string missing)
		{
			ComboBox kind = Kind(Open(group, series, null));
			Assert.Equal(count, kind.Items.Count);
			Assert.True(kind.Items.Contains(offered));
			Assert.False(kind.Items.Contains(missing));
		}

		/// <summary>
		/// With series 3, no kinds are listed, and both load and save return 0xffffffff.
		/// </summary>
		[Fact]
		public void SeriesOutsideTheTablesOffersNoKindAndTheExchangeFails()
		{
			DriverControl panel = Open("guibitdevice", "3", "X0010");
			Assert.Empty(Kind(panel).Items);
			Assert.Equal(0xffffffffu, panel.DoDataExchange(false));
			Assert.Equal(0xffffffffu, panel.DoDataExchange(true));
		}

		/// <summary>
		/// The stored "EN0001" is replaced by the chosen kind. A kind that takes a program number
		/// shows the spin, and the combo starts at the spin's right edge. Otherwise the spin is
		/// hidden and the combo takes its left position. The separator shows only when its caption
		/// is not empty: "-" for D in the bit group, "W" for X in the word group.
		/// </summary>
		[Theory]
		[InlineData("guibitdevice", "M1", true, "")]
		[InlineData("guibitdevice", "D", true, "-")]
		[InlineData("guibitdevice", "EB", false, "-")]
		[InlineData("guiworddevice", "X", true, "W")]
		[InlineData("guiworddevice", "EN", false, "")]
		[InlineData("guidsystemdevice", "D", true, "")]
		public void ChoosingAKindShowsProgramNumberAndSeparator(string group, string kind, bool program, string separator)
		{
			DriverControl panel = Open(group, "0", "EN0001");
			Kind(panel).SelectedItem = kind;
			Control spin = panel.ControlGet("nuProgNo");
			Assert.Equal(program, spin.Visible);
			Assert.Equal(program ? spin.Right : spin.Left, Kind(panel).Left);
			Assert.Equal(separator != "", panel.ControlGet("BtnSep").Visible);
			Assert.Equal(separator, panel.ControlGet("BtnSep").Text);
		}

		/// <summary>
		/// The saved form is program digit, kind and address. L1 with "5" saves "1L105", S1 with
		/// "5" saves "1S1005", and "a234" is upper-cased to "1S1A234". EX takes no program digit,
		/// so "1f" saves "EX1F".
		/// </summary>
		[Theory]
		[InlineData("guiworddevice", "L1", "1", "5", "1L105")]
		[InlineData("guiworddevice", "S1", "1", "5", "1S1005")]
		[InlineData("guibitdevice", "M1", "3", "7", "3M1007")]
		[InlineData("guibitdevice", "N1", "2", "12", "2N10012")]
		[InlineData("guibitdevice", "S1", "1", "a234", "1S1A234")]
		[InlineData("guibitdevice", "EX", "1", "1f", "EX1F")]
		public void SaveWritesProgramKindAndZeroFilledAddress(string group, string kind, string program, string typed, string saved)
		{
			DriverControl panel = Open(group, "0", null);
			Kind(panel).SelectedItem = kind;
			Host.Type((NumericUpDown)panel.ControlGet("nuProgNo"), program);
			panel.ControlGet("EditAddress").Text = typed;
			Assert.Equal(0u, panel.DoDataExchange(true));
			Assert.Equal(saved, driver.DriverAPIs(1)["dev,address"]);
		}

		/// <summary>
		/// If the address is too long for the kind, save returns 0xffffffff and the store keeps
		/// "EN0001".
		/// </summary>
		[Theory]
		[InlineData("guiworddevice", "L1", "123")]
		[InlineData("guibitdevice", "M1", "1234")]
		[InlineData("guibitdevice", "N1", "12345")]
		public void TooLongAddressIsRefused(string group, string kind, string typed)
		{
			DriverControl panel = Open(group, "0", "EN0001");
			Kind(panel).SelectedItem = kind;
			panel.ControlGet("EditAddress").Text = typed;
			Assert.Equal(0xffffffffu, panel.DoDataExchange(true));
			Assert.Equal("EN0001", driver.DriverAPIs(1)["dev,address"]);
		}

		/// <summary>
		/// When the spin's text is emptied, save is refused, the spin shows "1" afterwards, and the
		/// stored "2M1007" stays.
		/// </summary>
		[Fact]
		public void EmptyProgramNumberIsResetToOneAndRefused()
		{
			DriverControl panel = Open("guibitdevice", "0", "2M1007");
			NumericUpDown spin = (NumericUpDown)panel.ControlGet("nuProgNo");
			Host.Type(spin, "");
			Assert.Equal(0xffffffffu, panel.DoDataExchange(true));
			Assert.Equal("1", spin.Text);
			Assert.Equal("2M1007", driver.DriverAPIs(1)["dev,address"]);
		}

		/// <summary>
		/// Lower-case text still loads. "2m1007" gives program 2, then the longer kind M1 over M,
		/// then digits "007".
		/// </summary>
		[Fact]
		public void StoredAddressLoadsKindProgramAndDigits()
		{
			DriverControl panel = Open("guibitdevice", "0", "2m1007");
			Assert.Equal("M1", Kind(panel).Text);
			Assert.Equal("2", panel.ControlGet("nuProgNo").Text);
			Assert.Equal("007", panel.ControlGet("EditAddress").Text);
		}

		/// <summary>
		/// A stored address that cannot be used here (unknown Q, B for this group and series) or
		/// none at all loads the class default with digits "0000". Loading also writes that default
		/// back in its full form, "1X0000" or "1D0000".
		/// </summary>
		[Theory]
		[InlineData("guibitdevice", "0", "Q0010", "X", "1X0000")]
		[InlineData("guiworddevice", "2", "B0010", "D", "1D0000")]
		[InlineData("guidsystemdevice", "0", null, "D", "1D0000")]
		public void UnusableStoredAddressFallsBackToTheClassDefault(string group, string series, string stored, string kind, string saved)
		{
			DriverControl panel = Open(group, series, stored);
			Assert.Equal(kind, Kind(panel).Text);
			Assert.Equal("0000", panel.ControlGet("EditAddress").Text);
			Assert.Equal(saved, driver.DriverAPIs(1)["dev,address"]);
		}
	}
}
