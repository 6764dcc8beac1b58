/*
 * Tests the I2C and SPI programming windows, each opened from the main window after the device at
 * index 0 is opened.
 */
using Xunit;

namespace DEBUG367.Tests
{
	public class ProgramWindowsTests : Ui
	{
		/// <summary>
		/// Opens the device, clicks the button that opens window T and returns it; it must be the
		/// only open window of that type.
		/// </summary>
		T OpenWindow<T>(string button) where T : System.Windows.Forms.Form
		{
			OpenDevice();
			Click(Main, button);
			return Opened<T>();
		}

		[Fact]
		public void I2cBytesWrittenReadBackHereAndThroughTheMainWindow()
		{
			I2C_PROGRAM_Form window = OpenWindow<I2C_PROGRAM_Form>("button_I2C_PROGRAM");
			Type(window, "textBox_I2CADDR", "20");
			// Three values go to cells 20, 21 and 22; the lone 7 reads back as 07.
			Type(window, "textBox_I2CDATA", "01 A5\r\n7");
			Assert.Equal(new[] { "写数据成功!" }, Click(window, "button_I2CWRITE"));
			Type(window, "textBox_I2CDATA", "");
			Type(window, "textBox_I2CLEN", "3");
			Assert.Empty(Click(window, "button_I2CREAD"));
			Assert.Equal("01 A5 07", Text(window, "textBox_I2CDATA"));

			// The main window's single-byte read at 21 sees A5, so both windows reach the same
			// EEPROM.
			Type(Main, "textBox_I2CADDR", "21");
			Click(Main, "button_I2C");
			Assert.Equal("A5", Text(Main, "textBox_I2CDATA"));
		}

		[Fact]
		public void I2cWindowWantsAnAddress()
		{
			I2C_PROGRAM_Form window = OpenWindow<I2C_PROGRAM_Form>("button_I2C_PROGRAM");
			Assert.Equal(new[] { "请输入地址!" }, Click(window, "button_I2CREAD"));
			Type(window, "textBox_I2CDATA", "01");
			Assert.Equal(new[] { "请输入地址和数据!" }, Click(window, "button_I2CWRITE"));
		}

		[Fact]
		public void FlashBytesWrittenAfterEraseReadBack()
		{
			SPI_PROGRAM_Form window = OpenWindow<SPI_PROGRAM_Form>("button_SPI");
			// Erasing first makes unwritten cells read FF, so the third byte after 3C A5 at 012345
			// shows FF.
			Assert.Equal(new[] { "擦除成功!" }, Click(window, "button_SPIERASE"));
			Type(window, "textBox_SPIADDR", "012345");
			Type(window, "textBox_SPIDATA", "3C A5");
			Assert.Equal(new[] { "写数据成功!" }, Click(window, "button_SPIWRITE"));
			Type(window, "textBox_SPIDATA", "");
			Type(window, "textBox_SPILEN", "3");
			Assert.Empty(Click(window, "button_SPIREAD"));
			Assert.Equal("3C A5 FF", Text(window, "textBox_SPIDATA"));
		}

		[Fact]
		public void FlashWindowWantsAnAddressAndData()
		{
			SPI_PROGRAM_Form window = OpenWindow<SPI_PROGRAM_Form>("button_SPI");
			Assert.Equal(new[] { "请输入地址!" }, Click(window, "button_SPIREAD"));
			Type(window, "textBox_SPIADDR", "10");
			Assert.Equal(new[] { "请输入地址和数据!" }, Click(window, "button_SPIWRITE"));
		}
	}
}
