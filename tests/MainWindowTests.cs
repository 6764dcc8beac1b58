/*
 * Drives the main window through the Ui helpers, expecting a card at index 0 and none at index 1.
 * It covers the start state, opening and closing, I/O, configuration and I2C byte access, the
 * interrupt count and SPI setup, reading writes back to show they reached the device.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DEBUG367.Tests
{
	public class MainWindowTests : Ui
	{
		/// <summary>
		/// Buttons that must be enabled only while a device is open.
		/// </summary>
		static readonly string[] DeviceButtons = { "button_IO", "button_CONBYTE", "button_I2C", "button_I2C_PROGRAM",
			"button_IRQ_TEST", "button_SPI_SET", "button_SPI", "button_CLOSEDEV" };

		bool DeviceButtonsEnabled(bool enabled)
		{
			return DeviceButtons.All(b => Get<Button>(Main, b).Enabled == enabled);
		}

		[Fact]
		public void StartOffersIndexesWithDeviceButtonsDisabledAndHelpOpens()
		{
			ComboBox devices = Get<ComboBox>(Main, "comboBox_DEVNUM");
			// Indexes 0 to 9 are offered as text, with 0 preselected.
			Assert.Equal(Enumerable.Range(0, 10).Select(i => i.ToString()), devices.Items.Cast<string>());
			Assert.Equal("0", devices.Text);
			Assert.True(DeviceButtonsEnabled(false));
			Assert.True(Get<RadioButton>(Main, "radioButton_IOBYTE").Checked && Get<RadioButton>(Main, "radioButton_IOREAD").Checked
				&& Get<RadioButton>(Main, "radioButton_OFF").Checked);
			Assert.Equal("设备关闭，请先打开指定设备", Text(Main, "textBox_STATUS"));

			Click(Main, "button_HELP");
			// Opened requires exactly one help window, and its text must mention INT#.
			Assert.Contains("INT#", Text(Opened<Help_Form>(), "textBox_HELP"));
		}

		[Fact]
		public void OpenShowsTheCardAndEnablesItsButtons()
		{
			OpenDevice();
			Assert.Equal(new[] { "2", "1", "0B", "E800" },
				new[] { "textBox_DEVVER", "textBox_DLLVER", "textBox_INTLINE", "textBox_BASEADDR" }.Select(b => Text(Main, b)));
			Assert.True(DeviceButtonsEnabled(true));
			Assert.False(Get<Button>(Main, "button_OPENDEV").Enabled);
			Assert.Equal("设备0已经打开", Text(Main, "textBox_STATUS"));
		}

		[Fact]
		public void OpenWithNoCardAtTheIndexFails()
		{
			Get<ComboBox>(Main, "comboBox_DEVNUM").SelectedIndex = 1;
			// The refusal names the chosen index and the device buttons stay disabled.
			Assert.Equal(new[] { "无法打开设备1,请确保设备已经插入" }, Click(Main, "button_OPENDEV"));
			Assert.True(DeviceButtonsEnabled(false));
		}

		/// <summary>
		/// Sets mode, direction and addressing, types address and data, clicks, and returns the
		/// messages joined by | followed by the data box text; a byte write of 3C gives "写数据成功!3C".
		/// </summary>
		string Io(string mode, bool write, bool offset, string addr, string data = "")
		{
			Choose(Main, mode);
			Choose(Main, write ? "radioButton_IOWRITE" : "radioButton_IOREAD");
			Choose(Main, offset ? "radioButton_OFF" : "radioButton_IME");
			Type(Main, "textBox_IOADDR", addr);
			Type(Main, "textBox_IODATA", data);
			return string.Join("|", Click(Main, "button_IO")) + Text(Main, "textBox_IODATA");
		}

		[Fact]
		public void IoWritesAtAnOffsetReadBackAtTheDirectAddressLowByteFirst()
		{
			OpenDevice();
			// Offset 10 from base E800 is port E810, so the direct read there returns 3C.
			Assert.Equal("写数据成功!3C", Io("radioButton_IOBYTE", true, true, "10", "3C"));
			Assert.Equal("3C", Io("radioButton_IOBYTE", false, false, "E810"));
			Assert.Equal("写数据成功!1234", Io("radioButton_IOWORD", true, false, "E820", "1234"));
			// Word 1234 reads back as 3412 and dword 12345678 as 78563412, low byte first.
			Assert.Equal("3412", Io("radioButton_IOWORD", false, true, "20"));
			Assert.Equal("写数据成功!12345678", Io("radioButton_IODWORD", true, true, "30", "12345678"));
			Assert.Equal("78563412", Io("radioButton_IODWORD", false, false, "E830"));
			// A direct byte read at port 10 should fail and leave the data box empty.
			Assert.Equal("读数据失败!", Io("radioButton_IOBYTE", false, false, "10"));
		}

		[Fact]
		public void IoChecksTheAddress()
		{
			OpenDevice();
			// Rejects no address, a write without data, a word at odd 21, and a dword at 22, which
			// is not a multiple of four.
			Assert.Equal("请输入地址!", Io("radioButton_IOBYTE", false, true, ""));
			Assert.Equal("请输入地址和数据!", Io("radioButton_IOBYTE", true, true, "10"));
			Assert.Equal("请输入能存储字的起始地址", Io("radioButton_IOWORD", false, true, "21"));
			Assert.Equal("请输入能存储双字的起始地址!", Io("radioButton_IODWORD", false, true, "22"));
		}

		[Fact]
		public void ConfigByteWriteReadsBack()
		{
			OpenDevice();
			Choose(Main, "radioButton_CONBYTEWRITE");
			Type(Main, "textBox_CONBYTEADDR", "40");
			Type(Main, "textBox_CONBYTEDATA", "A5");
			Assert.Equal(new[] { "写数据成功!" }, Click(Main, "button_CONBYTE"));
			Choose(Main, "radioButton_CONBYTEREAD");
			Type(Main, "textBox_CONBYTEDATA", "");
			// A successful read shows no message, only the byte in the data box.
			Assert.Empty(Click(Main, "button_CONBYTE"));
			Assert.Equal("A5", Text(Main, "textBox_CONBYTEDATA"));
			Type(Main, "textBox_CONBYTEADDR", "");
			Assert.Equal(new[] { "请输入地址!" }, Click(Main, "button_CONBYTE"));
		}

		[Fact]
		public void I2cByteWriteReadsBack()
		{
			OpenDevice();
			Choose(Main, "radioButton_I2CWRITE");
			Type(Main, "textBox_I2CADDR", "7E");
			Type(Main, "textBox_I2CDATA", "5A");
			Assert.Equal(new[] { "写数据成功!" }, Click(Main, "button_I2C"));
			Choose(Main, "radioButton_I2CREAD");
			Type(Main, "textBox_I2CDATA", "");
			Assert.Empty(Click(Main, "button_I2C"));
			Assert.Equal("5A", Text(Main, "textBox_I2CDATA"));
			Type(Main, "textBox_I2CADDR", "");
			Assert.Equal(new[] { "请输入地址!" }, Click(Main, "button_I2C"));
		}

		[Fact]
		public void EachInterruptTestCountsOneMore()
		{
			OpenDevice();
			// The first test shows the wiring warning; each click adds one to the count.
			Assert.Equal(new[] { "请确保INT#与A15连接,否则将不会产生中断" }, Click(Main, "button_IRQ_TEST"));
			Assert.Equal("1", Text(Main, "textBox_IRQ"));
			Click(Main, "button_IRQ_TEST");
			Assert.Equal("2", Text(Main, "textBox_IRQ"));
		}

		[Fact]
		public void EverySpiChoiceIsSetAndTheFlashIdOpensItsWindow()
		{
			OpenDevice();
			// All four pairings of SPI3 or SPI4 with each clock are accepted.
			foreach (string wires in new[] { "radioButton_SPI3", "radioButton_SPI4" })
				foreach (string clock in new[] { "radioButton_SPI_31", "radioButton_SPI_15" })
				{
					Choose(Main, wires);
					Choose(Main, clock);
					Assert.Equal(new[] { "设置SPI成功" }, Click(Main, "button_SPI_SET"));
				}
			// The flash check shows no message and opens the flash window.
			Assert.Empty(Click(Main, "button_SPI"));
			Assert.NotNull(Opened<SPI_PROGRAM_Form>());
		}

		[Fact]
		public void CloseDisablesTheDeviceButtonsAndExitClosesTheWindow()
		{
			OpenDevice();
			// Closing disables the device buttons and reenables Open; after reopening, Exit
			// disposes the main window.
			Click(Main, "button_CLOSEDEV");
			Assert.True(DeviceButtonsEnabled(false));
			Assert.True(Get<Button>(Main, "button_OPENDEV").Enabled);
			Assert.Equal("设备0已经关闭", Text(Main, "textBox_STATUS"));
			OpenDevice();
			Click(Main, "button_EXIT");
			Assert.True(Main.IsDisposed);
		}
	}
}
