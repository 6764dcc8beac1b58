/*
 * Reads, programs and erases a serial flash by streaming command bytes to the main form's device
 * through CH367StreamSPI. Erase and write first clear block protection, then give each operation
 * its own write enable and poll the status busy bit, so success is reported only once the chip is
 * idle.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DEBUG367
{
	public partial class SPI_PROGRAM_Form : Form
	{
		private Form1 mForm;

		public SPI_PROGRAM_Form(Form1 form)
		{
			InitializeComponent();
			mForm = form;
		}

		//发送命令及其后的字节,不读数据
		private bool mSendCommand(params byte[] iBuffer)
		{
			// A zero read length and no buffer send the bytes without reading any back.
			UInt32 iReadLength = 0;
			return CH367DLL.CH367StreamSPI(mForm.mIndex, (uint)iBuffer.Length, iBuffer, ref iReadLength, null);
		}

		//读状态寄存器,直到忙位(位0)清零
		private bool mWaitBusy()
		{
			byte[] dStatus = new byte[1];
			do
			{
				UInt32 iReadLength = 1;
				// Each pass sends RDSR and reads one status byte; any failed transfer ends the
				// wait with false.
				if (!CH367DLL.CH367StreamSPI(mForm.mIndex, 1, new byte[] { Form1.RDSR }, ref iReadLength, dStatus))
					return false;
			} while ((dStatus[0] & 0x01) != 0);
			return true;
		}

		//清除块保护:EWSR,然后WRSR写0x00
		private bool mUnprotect()
		{
			return mSendCommand(Form1.EWSR) && mSendCommand(Form1.WRSR, 0x00);
		}

		private bool mGetAddr(out UInt32 dAddr)
		{
			String dTextAdd = textBox_SPIADDR.Text;
			dAddr = mForm.mCharToVar(Encoding.Default.GetBytes(dTextAdd), (uint)dTextAdd.Length, 1).lVar;
			// The address is parsed before the check, but only empty text counts as missing.
			return dTextAdd.Length > 0;
		}

		private void button_SPIREAD_Click(object sender, EventArgs e)
		{
			UInt32 dAddr;
			if (!mGetAddr(out dAddr))
			{
				MessageBox.Show("请输入地址!", "提示");
				return;
			}
			//长度
			String dTextLen = textBox_SPILEN.Text;
			// The 16-bit length both sizes the buffer and sets how many bytes the read requests.
			UInt32 iReadLength = mForm.mCharToVar(Encoding.Default.GetBytes(dTextLen), (uint)dTextLen.Length, 0).sVar;
			byte[] dData = new byte[iReadLength];
			mForm.mem_set(dData, 0xFF, iReadLength);//没有读到的字节为FF
			// READ is followed by a 24-bit address, high byte first: 012345 sends 01 23 45.
			byte[] dCommand = { Form1.READ, (byte)(dAddr >> 16), (byte)(dAddr >> 8), (byte)dAddr };
			if (!CH367DLL.CH367StreamSPI(mForm.mIndex, 4, dCommand, ref iReadLength, dData))
			{
				MessageBox.Show("读数据失败!", "提示");
				return;
			}
			textBox_SPIDATA.Text = BitConverter.ToString(dData).Replace('-', ' ');
		}

		private void button_SPIERASE_Click(object sender, EventArgs e)
		{
			//整片擦除:WREN,CE,然后等待忙位清零
			if (mUnprotect() && mSendCommand(Form1.WREN) && mSendCommand(Form1.CE) && mWaitBusy())
				MessageBox.Show("擦除成功!", "提示");
			else
				MessageBox.Show("擦除失败!", "提示");
		}

		private void button_SPIWRITE_Click(object sender, EventArgs e)
		{
			UInt32 dAddr;
			String[] dTextData = textBox_SPIDATA.Text.Split(new char[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			if (mGetAddr(out dAddr) && (dTextData.Length > 0))//有地址和数据
			{
				bool dOk = mUnprotect();
				// Each byte is programmed alone at the next address with write enable, program and
				// busy wait; 3C A5 at 012345 programs 012345 then 012346. Writing does not erase.
				for (int i = 0; dOk && (i < dTextData.Length); i++, dAddr++)
				{
					Byte dData = mForm.mCharToVar(Encoding.Default.GetBytes(dTextData[i]), (uint)dTextData[i].Length, 3).cVar;
					dOk = mSendCommand(Form1.WREN)
						&& mSendCommand(Form1.BP, (byte)(dAddr >> 16), (byte)(dAddr >> 8), (byte)dAddr, dData)
						&& mWaitBusy();
				}
				if (dOk)
					MessageBox.Show("写数据成功!", "提示");
				else
					MessageBox.Show("写数据失败!", "提示");
			}
			else
			{
				MessageBox.Show("请输入地址和数据!", "提示");
			}
		}
	}
}
