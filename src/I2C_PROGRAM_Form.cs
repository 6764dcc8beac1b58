/*
 * Reads or writes a run of serial EEPROM bytes through the device index and hex parser held by the
 * main form. Both buttons step through consecutive cell addresses from the start address, one
 * driver call per byte, and stop at the first failed call.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DEBUG367
{
	public partial class I2C_PROGRAM_Form : Form
	{
		private Form1 mForm;

		public I2C_PROGRAM_Form(Form1 form)
		{
			InitializeComponent();
			mForm = form;
		}

		private void button_I2CREAD_Click(object sender, EventArgs e)
		{
			//起始地址
			String dTextAdd = textBox_I2CADDR.Text;
			if (dTextAdd.Length == 0)
			{
				MessageBox.Show("请输入地址!", "提示");
				return;
			}
			Byte dAddr = mForm.mCharToVar(Encoding.Default.GetBytes(dTextAdd), (uint)dTextAdd.Length, 3).cVar;
			//长度
			String dTextLen = textBox_I2CLEN.Text;
			UInt16 dLen = mForm.mCharToVar(Encoding.Default.GetBytes(dTextLen), (uint)dTextLen.Length, 0).sVar;
			Byte[] dData = new Byte[dLen];
			for (int i = 0; i < dLen; i++)
			{
				// The cell address is cast to a byte, so a run past FF continues at 00; start FE
				// with length 3 reads FE, FF, then 00.
				if (!CH367DLL.CH367mReadI2C(mForm.mIndex, Form1.EEPROM_DEVICE, (byte)(dAddr + i), ref dData[i]))
				{
					MessageBox.Show("读数据失败!", "提示");
					return;
				}
			}
			// Bytes show as hex pairs split by spaces, e.g. 01 A5 07; a zero length skips the loop
			// and empties the box.
			textBox_I2CDATA.Text = BitConverter.ToString(dData).Replace('-', ' ');
		}

		private void button_I2CWRITE_Click(object sender, EventArgs e)
		{
			String dTextAdd = textBox_I2CADDR.Text;
			// Spaces and line breaks both separate values and empty pieces are dropped, so "01
			// A5\r\n7" gives three bytes.
			String[] dTextData = textBox_I2CDATA.Text.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			if ((dTextAdd.Length > 0) && (dTextData.Length > 0))//有地址和数据
			{
				Byte dAddr = mForm.mCharToVar(Encoding.Default.GetBytes(dTextAdd), (uint)dTextAdd.Length, 3).cVar;
				for (int i = 0; i < dTextData.Length; i++)
				{
					Byte dData = mForm.mCharToVar(Encoding.Default.GetBytes(dTextData[i]), (uint)dTextData[i].Length, 3).cVar;
					// Bytes written before a failed call stay written.
					if (!CH367DLL.CH367mWriteI2C(mForm.mIndex, Form1.EEPROM_DEVICE, (byte)(dAddr + i), dData))
					{
						MessageBox.Show("写数据失败!", "提示");
						return;
					}
				}
				MessageBox.Show("写数据成功!", "提示");
			}
			else
			{
				MessageBox.Show("请输入地址和数据!", "提示");
			}
		}
	}
}
