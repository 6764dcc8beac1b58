/*
 * Drives a CH367 device through the CH367DLL library from a Windows Forms window. Opening the
 * device picked in the combo box shows the library and driver versions, the interrupt line and the
 * I/O base address, registers InterruptEvent as the interrupt callback, and enables the operation
 * buttons. Each operation handler checks flag_open, turns the hex text in its boxes into a number
 * with mCharToVar, then calls one library read or write on device mIndex and shows the result in a
 * text box or a message box. I/O access in offset mode and the interrupt test both rely on
 * mIoBase, which is set when the device is opened. Closing the device clears flag_open and
 * disables the operation buttons again.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace DEBUG367
{
	public unsafe partial class Form1 : Form
	{
		/// <summary>
		/// All four fields overlap at offset 0, so they share the same four bytes: iVar and lVar
		/// are the same uint, sVar is its low two bytes and cVar its low byte on a little-endian
		/// platform. For example, after lVar = 0x12345678, sVar reads 0x5678 and cVar reads 0x78.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
		public struct mVAR_TYPE
		{
			[System.Runtime.InteropServices.FieldOffset(0)]public byte  cVar;
			[System.Runtime.InteropServices.FieldOffset(0)]public uint iVar;
			[System.Runtime.InteropServices.FieldOffset(0)]public ushort  sVar;
			[System.Runtime.InteropServices.FieldOffset(0)]public uint lVar;
		}
		
		/// <summary>
		/// Command byte values for the SPI flash stream. In this class only RMDI is sent, as the
		/// first byte of the request built by read_manufacturer_device_id.
		/// </summary>
		public const int WREN = 0x06;
		public const int WRDI = 0x04;
		public const int EWSR = 0x50;
		public const int RDSR = 0x05;
		public const int WRSR = 0x01;
		public const int READ = 0x03;
		public const int FAST_READ = 0x0B;
		public const int BP = 0x02;
		public const int AAI = 0xAF;
		public const int SE = 0x20;
		public const int BE = 0xD8;
		public const int CE = 0xC7;
		public const int RMDI = 0x90;
		public const int EEPROM_DEVICE = 0x50;//I2C EEPROM的器件地址
		#region
		/// <summary>
		/// Set only after a successful open and cleared on close; every operation handler checks it
		/// before touching the device.
		/// </summary>
		private bool flag_open = false;
		/// <summary>
		/// Index of the device chosen in comboBox_DEVNUM (0..9) when Open was pressed. It is used
		/// for every later library call, including closing the device.
		/// </summary>
		public uint mIndex = 0;
		/// <summary>
		/// Number of interrupts seen by InterruptEvent. It is only ever incremented, so the count
		/// runs on across close and reopen.
		/// </summary>
		private uint mCount = 0;
		byte cbyte = 0;
	
		/// <summary>
		/// Filled in by CH367mGetIoBaseAddr in AddrRefresh. If that call fails, mIoReg and mIoBase
		/// keep their previous values, which are null before the first success.
		/// </summary>
		unsafe CH367_IO_REG *mIoReg;	
		unsafe byte *mIoBase;
		/// <summary>
		/// Holding the delegate in a field keeps it reachable for as long as the form lives, so the
		/// garbage collector does not reclaim it while the native library can still call it.
		/// </summary>
		CH367DLL.mPCH367_INT_ROUTINE INT_ROUTINE;
		#endregion

		public Form1()
		{
			InitializeComponent();
			
		}

		/// <summary>
		/// Sets up the controls first; the delegate is only created here and is handed to the
		/// library later, when the device is opened.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			//解决外部线程使用此类属性时，会发生异常，加上下面这行代码 CheckForIllegalCrossThreadCalls = false;
			CheckForIllegalCrossThreadCalls = false;
			
			mInitStatus();
			INT_ROUTINE =new CH367DLL.mPCH367_INT_ROUTINE(InterruptEvent);
		}
		
		#region 初始化界面状态
		/// <summary>
		/// Puts the window into the closed-device state: default radio choices, the operation
		/// buttons disabled, device choices 0 to 9 in the combo box, and input length limits on the
		/// hex boxes.
		/// </summary>
		public void mInitStatus()
		{
			//函数

			//	设置相关默认单选按钮和状态
			radioButton_IOBYTE.Checked = true;
			radioButton_IOREAD.Checked = true;
			radioButton_OFF.Checked = true;
			radioButton_CONBYTEREAD.Checked = true;
			radioButton_I2CREAD.Checked = true;
			radioButton_SPI3.Checked = true;
			radioButton_SPI_31.Checked = true;

			button_IO.Enabled = false;
			button_CONBYTE.Enabled = false;
			button_I2C.Enabled = false;
			button_I2C_PROGRAM.Enabled = false;
			button_IRQ_TEST.Enabled = false;
			button_SPI_SET.Enabled = false;
			button_SPI.Enabled = false;
			button_CLOSEDEV.Enabled = false; 
			
			button_EXIT.Enabled = true;
			button_HELP.Enabled = true;
			button_OPENDEV.Enabled = true;

			textBox_STATUS.Text = "设备关闭，请先打开指定设备";
			// Items are added rather than replaced, so this runs once, from Form1_Load.
			for (int i = 0; i < 10; i++)
			{
				comboBox_DEVNUM.Items.Add(i.ToString("D"));
			}
			comboBox_DEVNUM.SelectedIndex = 0;
			
			// The limits follow the parse widths used below: 4 hex digits for a 16-bit I/O
			// address, 8 for dword data, and 2 for config space and I2C bytes.
			textBox_IOADDR.MaxLength = 4;
			textBox_IODATA.MaxLength = 8;
			textBox_CONBYTEADDR.MaxLength = 2;
			textBox_CONBYTEDATA.MaxLength=2;
			textBox_I2CADDR.MaxLength = 2;
			textBox_I2CDATA.MaxLength = 2;
		}
		#endregion

		/// <summary>
		/// Each click opens another modeless help window.
		/// </summary>
		private void button_HELP_Click(object sender, EventArgs e)
		{
			Help_Form  Myform = new Help_Form();
			Myform.Show();
		}

		private void button_OPENDEV_Click(object sender, EventArgs e)  //打开设备
		{
			String displayname;
			if (!flag_open)
			{
				//函数

				//	按下打开设备函数

				//功能

				//	打开设备，获取当前设备参数并显示，同时将操作界面初始化到预先设定好的状态。
				mIndex = (uint)comboBox_DEVNUM.SelectedIndex;
				// The library signals failure here by returning an all-ones handle, which is
				// IntPtr(-1).
				if (CH367DLL.CH367mOpenDevice(mIndex, false, true, 0) == (IntPtr)(-1))
				{
					displayname = String.Format("无法打开设备{0:D},请确保设备已经插入", mIndex);
					MessageBox.Show(displayname, "信息提示");
				}
				else
				{
					// The device info is filled in before the buttons are enabled, so a failed
					// interrupt-line or base-address query shows its message box, leaves that
					// field empty, and the device still counts as open.
					flag_open = true;
					mShowDllVer();
					mShowDevVer();
					AddrRefresh();
					// Registered only after the base address is known, since InterruptEvent uses
					// mIoBase.
					CH367DLL.CH367mSetIntRoutine(mIndex, INT_ROUTINE);
					button_IO.Enabled = true;
					button_CONBYTE.Enabled = true;
					button_I2C.Enabled = true;
					button_I2C_PROGRAM.Enabled = true;
					button_IRQ_TEST.Enabled = true;

					button_SPI_SET.Enabled = true;
					button_SPI.Enabled = true;
					button_CLOSEDEV.Enabled = true;
					button_OPENDEV.Enabled = false;
					textBox_STATUS.Text = String.Format("设备{0:D}已经打开", mIndex);
				}
			}
		}

		public void mShowDllVer()
		{
			textBox_DLLVER.Text = CH367DLL.CH367GetVersion().ToString("X");
		}

		public void mShowDevVer()
		{
			textBox_DEVVER.Text = CH367DLL.CH367GetDrvVersion().ToString("X");
		}

		/// <summary>
		/// Queries the interrupt line, shown as two hex digits, and the I/O base address. The base
		/// address is fetched twice: once as a pointer kept in mIoReg and mIoBase for later offset
		/// access, and once as an IntPtr only for display as four hex digits.
		/// </summary>
		public void AddrRefresh()
		{
			UInt32 dLine = 0;
			unsafe
			{
				if (CH367DLL.CH367mGetIntLine(mIndex, ref dLine))
				{
					textBox_INTLINE.Text = dLine.ToString("X2");
				}
				else
				{
					MessageBox.Show("获得中断号失败!", "提示");
					textBox_INTLINE.Text = "";
				}
				if (CH367DLL.CH367mGetIoBaseAddr(mIndex, out  mIoReg))
				{
					// mIoReg is kept as a byte pointer so offsets in bytes can be added to it.
					mIoBase = (byte *)mIoReg;
					IntPtr dBaseAddr;
					CH367DLL.CH367mGetIoBaseAddr(mIndex,out dBaseAddr);
					textBox_BASEADDR.Text = dBaseAddr.ToString("X4");
				}
				else
				{
					MessageBox.Show("获得I/O基址失败!", "提示");
					textBox_BASEADDR.Text = "";
				}
			}
		}

		/// <summary>
		/// Called through the library when the device interrupts, which may be off the UI thread;
		/// it keeps its own port byte apart from the button's cbyte, and shows the count through
		/// the UI thread.
		/// </summary>
		public void InterruptEvent()
		{
			// Reads the byte at mIoBase + 0xF1 and sets bit 7 with OR 0x80, the reverse of the
			// final step of button_IRQ_TEST_Click, which clears it.
			unsafe
			{
				byte iByte = 0;
				// This runs in the library's callback context, while the UI thread reads the same
				// field inside the BeginInvoke delegate, so the shown number is whatever mCount
				// holds when that delegate runs.
				mCount++;
				//测试功能，将A15设置为输出引脚,然后设置为高
				CH367DLL.CH367mReadIoByte(mIndex, mIoBase + 0xF1, ref iByte);
				CH367DLL.CH367mWriteIoByte(mIndex, mIoBase + 0xF1, iByte |=(0x80));
				textBox_IRQ.BeginInvoke(new MethodInvoker(delegate { textBox_IRQ.Text = mCount.ToString("D"); }));
			}
			
		}

		private void button_IO_Click(object sender, EventArgs e)
		{
			if (flag_open)
			{
				mIOReadWrite();
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
		}

		/// <summary>
		/// The address text is always parsed as up to four hex digits into 16 bits. The width radio
		/// then picks the byte, word or dword library call, the read/write radio picks the
		/// direction, and the offset/direct radio picks the port pointer. In offset mode the
		/// pointer is mIoBase plus the parsed number; in direct mode the pointer is the number
		/// itself.
		/// </summary>
		unsafe public void mIOReadWrite()
		{
			UInt16  dAddr = 0;
			//起始地址
			String dTextAdd = textBox_IOADDR.Text;///要转化的字符串 
			UInt32 dTextAddLen = (uint)dTextAdd.Length;
			Byte[] buffer = System.Text.Encoding.Default.GetBytes(dTextAdd);///要转化的字符串转化为byte[] 
			// An empty box parses to 0. The later length checks, not this value, decide whether an
			// address was entered.
			dAddr = mCharToVar(buffer, dTextAddLen, 0).sVar;

			//数据格式
			if (radioButton_IOBYTE.Checked)//byte 模式
			{
				
				if (radioButton_IOREAD.Checked)//读
				{
					Byte dData = 0;
					if (dTextAddLen != 0)//有地址或端口
					{
						//读数据
						if (radioButton_OFF.Checked)//偏移地址
						{
							// In offset mode the address is added to the base pointer mIoBase set by
							// AddrRefresh, so AddrRefresh must have succeeded first.
							if (CH367DLL.CH367mReadIoByte(mIndex, mIoBase + dAddr, ref dData))
							{
								textBox_IODATA.Text = dData.ToString("X2");
							}
							else
							{
								MessageBox.Show("读数据失败!", "提示");
							}
						}
						else
						{
							if (radioButton_IME.Checked)//直接地址
							{
								byte *dPortAddr;
								// In direct mode the number typed is itself the port, cast to a
								// pointer, so mIoBase plays no part here.
								dPortAddr = (byte*)dAddr;
								if (CH367DLL.CH367mReadIoByte(mIndex, dPortAddr, ref dData))
								{
									textBox_IODATA.Text = dData.ToString("X2");
								}
								else
								{
									MessageBox.Show("读数据失败!", "提示");
								}
							}
						}
					}
					else
					{
						MessageBox.Show("请输入地址!", "提示");
					}
				}
				else //写
				{
					if (radioButton_IOWRITE.Checked)//写
					{
						//注意写入时是在字符串前面位数补零
						UInt32 dTextDataLen = 0;
						String dTextData = textBox_IODATA.Text;///要转化的字符串
						Byte[] buffer2 = System.Text.Encoding.Default.GetBytes(dTextData);///要转化的字符串转化为byte[] 
						dTextDataLen =(uint)dTextData.Length;
						// Byte parsing (flag 3) uses only the first two characters when there are
						// two or more. For example, "1234" writes 0x12, and a single "7" writes
						// 0x07.
						Byte dData = mCharToVar(buffer2, dTextDataLen, 3).cVar;
						if ((dTextAddLen > 0) && ( dTextDataLen> 0))//有地址和数据
						{
							if (radioButton_OFF.Checked)//偏移地址
							{
								if (CH367DLL.CH367mWriteIoByte(mIndex, mIoBase + dAddr, dData))
								{
									MessageBox.Show("写数据成功!", "提示");
								}
								else
								{
									MessageBox.Show("写数据失败!", "提示");
								}
							}
							else
							{
								if (radioButton_IME.Checked)//直接地址
								{
									byte *dPortAddr;
									dPortAddr = (byte*)dAddr;
									if (CH367DLL.CH367mWriteIoByte(mIndex, dPortAddr, dData))
									{
										MessageBox.Show("写数据成功!", "提示");
									}
									else
									{
										MessageBox.Show("写数据失败!", "提示");
									}
								}
							}
						}
						else
						{
							MessageBox.Show("请输入地址和数据!", "提示");
						}
						
					}
				}
			}
			else if (radioButton_IOWORD.Checked)//字
			{
				// Word access needs an even address. This check runs before the empty-address
				// check, and an empty box parses to 0, which passes, so the user then sees the
				// "enter address" message instead.
				if (mCheckWord((IntPtr)dAddr,4))
				{
					if (radioButton_IOREAD.Checked)//读
					{
						UInt16 dData = 0;
						if (dTextAddLen != 0)//有地址或端口
						{
							//读数据
							if (radioButton_OFF.Checked)//偏移地址
							{
								if (CH367DLL.CH367mReadIoWord(mIndex, mIoBase + dAddr, ref dData))
								{
									// The text lists the low byte first, so a read of 0x1234 shows
									// "3412". The write path below reads the text as one hex
									// number, so "1234" writes 0x1234.
									textBox_IODATA.Text = ((dData & 0xff)).ToString("X2")+((dData>>8)&0xff).ToString("X2");
								}
								else
								{
									MessageBox.Show("读数据失败!", "提示");
								}
							}
							else 
							{
								if (radioButton_IME.Checked)//直接地址
								{
									byte *dPortAddr;
									dPortAddr =(byte *) (dAddr);

									if (CH367DLL.CH367mReadIoWord(mIndex, dPortAddr, ref dData))
									{
										textBox_IODATA.Text = ((dData & 0xff)).ToString("X2") + ((dData>>8) & 0xff).ToString("X2");
									}
									else
									{
										MessageBox.Show("读数据失败!", "提示");
									}
								}
							}
						}
						else
						{
							MessageBox.Show("请输入端口地址!", "提示");
						}
					}
					else //写
					{
						if (radioButton_IOWRITE.Checked)//写
						{
							String dTextData = textBox_IODATA.Text;///要转化的字符串
							Byte[] buffer2 = System.Text.Encoding.Default.GetBytes(dTextData);///要转化的字符串转化为byte[] 
							UInt16 dDataLen =(ushort)dTextData.Length;
						
							//注意写入时是在字符串前面位数补零
							if ((dTextAddLen > 0) && (dDataLen > 0))//有地址和数据
							{
								// Flag 0 shifts into a 16-bit value, so only the last four digits
								// survive. For example, "123456" gives 0x3456.
								UInt16 dData = mCharToVar(buffer2, dDataLen, 0).sVar;

							
								if (radioButton_OFF.Checked)//偏移地址
								{
									if (CH367DLL.CH367mWriteIoWord(mIndex, mIoBase + dAddr, dData))
									{
										MessageBox.Show("写数据成功!", "提示");
									}
									else
									{
										MessageBox.Show("写数据失败!", "提示");
									}
								}
								else
								{
									if (radioButton_IME.Checked)//直接地址
									{
										byte *dPortAddr;
										dPortAddr =(byte *) (dAddr);
										if (CH367DLL.CH367mWriteIoWord(mIndex, dPortAddr, dData))
										{
											MessageBox.Show("写数据成功!", "提示");
										}
										else
										{
											MessageBox.Show("写数据失败!", "提示");
										}
									}
								}
							}
							else
							{
								MessageBox.Show("请输入地址和数据!", "提示");
							}
						}
					}

				}
				else
				{
					MessageBox.Show("请输入能存储字的起始地址", "提示");
				}
			}
			else if (radioButton_IODWORD.Checked)//双字
			{
				// Dword access needs an address that is a multiple of 4. For example, 0x0102
				// passes the word check but fails this one.
				if (mCheckWord((IntPtr)dAddr,8))
				{
					UInt32 dDataLen = 0;
					if (radioButton_IOREAD.Checked)//读
					{
						UInt32 dData = 0;
						if (dTextAddLen != 0)//有地址或端口
						{
							//读数据
							if (radioButton_OFF.Checked)//偏移地址
							{
								if (CH367DLL.CH367mReadIoDword(mIndex, mIoBase + dAddr, ref dData))
								{
									// The bytes are shown from lowest to highest, so 0x12345678 is
									// displayed as "78563412".
									textBox_IODATA.Text = ((dData & 0xff)).ToString("X2") + ((dData>>8) & 0xff).ToString("X2")
			+ ((dData>>16) & 0xff).ToString("X2") + ((dData>>24) & 0xff).ToString("X2");
								}
								else
								{
									MessageBox.Show("读数据失败!", "提示");
								}
							}
							else
							{
								if (radioButton_IME.Checked)//直接地址
								{
									byte *dPortAddr;
									dPortAddr = (byte*)(dAddr);

									if (CH367DLL.CH367mReadIoDword(mIndex, dPortAddr, ref dData))
									{
										textBox_IODATA.Text = ((dData & 0xff)).ToString("X2") + ((dData >> 8) & 0xff).ToString("X2")
								+ ((dData >> 16) & 0xff).ToString("X2") + ((dData >> 24) & 0xff).ToString("X2");
									}
									else
									{
										MessageBox.Show("读数据失败！", "提示");
									}
								}
							}
						}
						else
						{
							MessageBox.Show("请输入端口地址!", "提示");
						}
					}
					else //写
					{
						if (radioButton_IOWRITE.Checked)//写
						{
							String dTextData = textBox_IODATA.Text;///要转化的字符串
							Byte[] buffer2 = System.Text.Encoding.Default.GetBytes(dTextData);///要转化的字符串转化为byte[] 
							dDataLen = (uint)dTextData.Length;
						
							//注意写入时是在字符串前面位数补零
							if ((dTextAddLen > 0) && (dDataLen > 0))//有地址和数据
							{
								// Flag 1 builds a 32-bit value from up to eight digits, so
								// "12345678" gives 0x12345678.
								UInt32 dData = mCharToVar(buffer2, dDataLen, 1).lVar;

							
								if (radioButton_OFF.Checked)//偏移地址
								{
									if (CH367DLL.CH367mWriteIoDword(mIndex, mIoBase + dAddr, dData))
									{
										MessageBox.Show("写数据成功!", "提示");
									}
									else
									{
										MessageBox.Show("写数据失败!", "提示");
									}
								}
								else
								{
									if (radioButton_IME.Checked)//直接地址
									{
										byte *dPortAddr;
										dPortAddr = (byte*)(dAddr);
										if (CH367DLL.CH367mWriteIoDword(mIndex, dPortAddr, dData))
										{
											MessageBox.Show("写数据成功!", "提示");
										}
										else
										{
											MessageBox.Show("写数据失败!", "提示");
										}
									}
								}
							}
							else
							{
								MessageBox.Show("请输入数据!", "提示");
							}
						}
					}
				}
				else
				{
					MessageBox.Show("请输入能存储双字的起始地址!", "提示");
				}

			}
			
			else
			{
				MessageBox.Show("请选择写入字节,字还是双字!", "提示");
			}
		}
		//CharToBcd用来将字符串转换为Bcd形式
		public byte mCharToBcd(byte iChar)
		{
			//返回：iChar值对应的bcd"0"~9返回0~9
			//	"A"~"F"返回10~15"a"~"f"返回10~15 其它返回255
			//大于9的情况
			byte oBcd;
			// Maps one ASCII hex digit to its value: '0'..'9' give 0..9, 'A'..'F' and 'a'..'f' give
			// 10..15; anything else gives 255.
			if ((iChar >= 0x30) && (iChar <= 0x39))
				oBcd = Convert.ToByte(iChar - 0x30);
			else if ((iChar >= 0x41) && (iChar <= 0x46))
				oBcd = Convert.ToByte(iChar - 0x41 + 10);
			else if ((iChar >= 0x61) && (iChar <= 0x66))
				oBcd = Convert.ToByte(iChar - 0x61 + 10);
			else
				oBcd = 255;
			return oBcd;
		}

		//CharToBcd用来将字符串转换为Bcd形式
		public unsafe mVAR_TYPE mCharToVar(byte[] sChar, UInt32 sLen, UInt32 sFlag)
		{
			// Folds ASCII hex digits left to right, shifting the value four bits and ORing in each
			// new digit. sFlag picks the width: 0 for 16 bits, 1 or 2 for 32 bits, and 3 for a
			// byte made from the first two digits. A one-character input sets every view to that
			// digit's value, and an empty input gives zero.
			uint i = 0;
			mVAR_TYPE oVar =new mVAR_TYPE ();
			if (sLen != 0)
			{
				if (sLen > 1)
				{
					if (sFlag == 1)
					{
						oVar.lVar = 0;
						for (i = 0; i < sLen; i++)
						{
							oVar.lVar = (oVar.lVar << 4);
							oVar.lVar |= mCharToBcd(sChar[i]);
						}
						
					}
					else if (sFlag == 0)
					{
						oVar.sVar = 0;
						for (i = 0; i < sLen; i++)
						{
							oVar.sVar = (ushort)(oVar.sVar << 4);
							oVar.sVar |= mCharToBcd(sChar[i]);
						}
					}
					else if (sFlag == 2)
					{
						oVar.iVar = 0;
						for (i = 0; i < sLen; i++)
						{
							oVar.iVar = (oVar.iVar << 4);
							oVar.iVar |= mCharToBcd(sChar[i]);
						}
					}
					else if (sFlag == 3)
					{
						// Only sChar[0] and sChar[1] are read, so any later characters are
						// ignored. For example, "AB" gives 0xAB.
						oVar.cVar = 0;
						oVar.cVar =(byte) ((mCharToBcd(sChar[0]) << 4) | mCharToBcd(sChar[1]));
					}
				}
				else
				{	
					// Each of these writes stores the same value of at most 255 into the shared
					// bytes, and the upper bytes are already zero from construction, so every view
					// reads that value afterwards.
					oVar.lVar = mCharToBcd(sChar[0]);
					oVar.sVar = mCharToBcd(sChar[0]);
					oVar.iVar = mCharToBcd(sChar[0]);
					oVar.cVar = mCharToBcd(sChar[0]);
				}
			}
			else
			{
				oVar.iVar = 0;
				oVar.lVar = 0;
				oVar.sVar = 0;
				oVar.cVar = 0;
			}
			return oVar;
		}

		/// <summary>
		/// Returns whether the low 16 bits of the address are aligned: dFlag 4 asks for a multiple
		/// of 2 and dFlag 8 for a multiple of 4. Any other dFlag returns false.
		/// </summary>
		public bool mCheckWord(IntPtr iAddr,int dFlag)
		{
			if (dFlag == 4)
			{
				if (((ushort)(int)iAddr) % 2 == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else if (dFlag == 8)
			{
				if (((ushort)(int)iAddr) % 4 == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			return false;
		}

		private void button_CONBYTE_Click(object sender, EventArgs e)
		{
			if (flag_open)
			{
				mConReadWrite();
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
		}

		/// <summary>
		/// Reads or writes one configuration-space byte at an offset of up to two hex digits. The
		/// written data is parsed with flag 3, so its first two characters are used.
		/// </summary>
		public void mConReadWrite()
		{
			UInt16  dAddr=0;
			Byte dData = 0;
			UInt32 dTextAddLen = 0;
			//起始地址
			String dTextAdd = textBox_CONBYTEADDR.Text;///要转化的字符串 
			Byte[] buffer = System.Text.Encoding.Default.GetBytes(dTextAdd);///要转化的字符串转化为byte[] 
			dTextAddLen = (uint)dTextAdd.Length;
			dAddr = mCharToVar(buffer, dTextAddLen, 0).sVar;
			
			
			if (radioButton_CONBYTEREAD.Checked)//读
			{
				if (dTextAddLen != 0)//有地址
				{
					//读数据
					if (CH367DLL.CH367mReadConfig(mIndex, (IntPtr)dAddr, ref dData))
					{
						textBox_CONBYTEDATA.Text = dData.ToString("X2");
					}
					else
					{
						MessageBox.Show("读数据失败!", "提示");
					}
						
				}
				else
				{
					MessageBox.Show("请输入地址!", "提示");
				}
				
			}
			else //写
			{
				if (radioButton_CONBYTEWRITE.Checked)//写
				{
					//注意写入时是在字符串前面位数补零
					UInt32 dTextDataLen = 0;
					String dTextData = textBox_CONBYTEDATA.Text;///要转化的字符串
					Byte[] buffer2 = System.Text.Encoding.Default.GetBytes(dTextData);///要转化的字符串转化为byte[] 
					dTextDataLen = (uint)dTextData.Length;
					dData = mCharToVar(buffer2, dTextDataLen, 3).cVar;
					if ((dTextAddLen> 0)&& (dTextDataLen>0)) //有地址和数据
					{
						if (CH367DLL.CH367mWriteConfig(mIndex, (IntPtr)dAddr, dData))
						{
							MessageBox.Show("写数据成功!", "提示");
						}
						else
						{
							MessageBox.Show("写数据失败!", "提示");
						}
					}
					else
					{
						MessageBox.Show("请输入地址和数据!", "提示");
					}
				}

			}

			
		}

		private void button_I2C_Click(object sender, EventArgs e)
		{
			if (flag_open)
			{
				mSetI2C();
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
		}

		/// <summary>
		/// Reads or writes one byte of the I2C device at the fixed address EEPROM_DEVICE. The unit
		/// address uses flag 3, taking its first two characters.
		/// </summary>
		public void mSetI2C()
		{
			UInt16 dTextAddLen;
			Byte dAddr=0;
			Byte dData = 0;
			//起始地址
			String dTextAdd = textBox_I2CADDR.Text;///要转化的字符串 
			Byte[] buffer1 = System.Text.Encoding.Default.GetBytes(dTextAdd);///要转化的字符串转化为byte[] 
			dTextAddLen =(ushort)dTextAdd.Length;
			dAddr = mCharToVar(buffer1, dTextAddLen, 3).cVar;
			if (radioButton_I2CREAD.Checked)//读
			{
				if (dTextAddLen > 0)//有地址和数据
				{
					if (CH367DLL.CH367mReadI2C(mIndex, EEPROM_DEVICE, dAddr, ref dData))
					{
						textBox_I2CDATA.Text = dData.ToString("X2");
					}
					else
					{
						MessageBox.Show("读数据失败!", "提示");
					}
				}
				else
				{
					MessageBox.Show("请输入地址!", "提示");
				}

			}
			else //写
			{
				if (radioButton_I2CWRITE.Checked)//写
				{
					//注意写入时是在字符串前面位数补零
					UInt32 dTextDataLen;

					String dTextData = textBox_I2CDATA.Text;///要转化的字符串
					Byte[] buffer2 = System.Text.Encoding.Default.GetBytes(dTextData);///要转化的字符串转化为byte[] 
					dTextDataLen =(uint)dTextData.Length;
					// The data is parsed as 16 bits (flag 0) and then its low byte is taken. With
					// the two-character limit this gives the same byte as flag 3; for example,
					// "AB" gives 0xAB.
					dData = mCharToVar(buffer2, dTextDataLen, 0).cVar;
					if ((dTextAddLen > 0) && (dTextDataLen > 0)) //有地址和数据
					{
						if (CH367DLL.CH367mWriteI2C(mIndex, EEPROM_DEVICE, dAddr, dData))
						{
							MessageBox.Show("写数据成功!", "提示");
						}
						else
						{
							MessageBox.Show("写数据失败!", "提示");
						}
					}
					else
					{
						MessageBox.Show("请输入地址和数据!", "提示");
					}
				}

			}
		}

		private void button_I2C_PROGRAM_Click(object sender, EventArgs e)
		{
			if (flag_open)
			{
				I2C_PROGRAM_Form Myform = new I2C_PROGRAM_Form(this);
				Myform.Show();
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);

				MessageBox.Show(displayname, "提示");
			}
		}

		private void button_IRQ_TEST_Click(object sender, EventArgs e)
		{
			if (flag_open)
			{
				// The message box blocks until it is dismissed, so the port writes below only
				// happen afterwards.
				MessageBox.Show("请确保INT#与A15连接,否则将不会产生中断", "提示");
				//测试功能，先将A15设置为输出引脚,然后设置为高
				CH367DLL.CH367mReadIoByte(mIndex, mIoBase + 0xF1, ref cbyte);
				// The byte is read again before each write so that only bit 7 changes and the
				// other bits keep their current values.
				CH367DLL.CH367mWriteIoByte(mIndex, mIoBase + 0xF1, cbyte |= (0x80));
				//然后设置为低
				CH367DLL.CH367mReadIoByte(mIndex, mIoBase + 0xF1, ref cbyte);
				CH367DLL.CH367mWriteIoByte(mIndex, mIoBase + 0xF1, cbyte &= (0x7f));
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
			
		}

		private void button_SPI_SET_Click(object sender, EventArgs e)
		{
			// The two radio groups map to the mode number as two bits: bit 0 is set for the
			// 15.6MHZ clock and bit 1 for SPI4. For example, 31.3MHZ with SPI3 gives 0, and
			// 15.6MHZ with SPI4 gives 3.
			UInt32 iMode = 0;
			if (radioButton_SPI_31.Checked)
			{
				if (radioButton_SPI3.Checked)
				{
					iMode = 0;

				
				}
				else
				{
					iMode = 2;
				
				}
			}
			else
			{
				if (radioButton_SPI3.Checked)
				{
					iMode = 1;


				}
				else
				{
					iMode = 3;

				}

			}

			if (flag_open)
			{
				if (CH367DLL.CH367SetStream(mIndex, iMode))
					MessageBox.Show("设置SPI成功", "提示");
				else
					MessageBox.Show("设置SPI失败", "提示");
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
		}

		private void button_SPI_Click(object sender, EventArgs e)
		{
			byte[] dDeviceId=new byte[4];
			if (flag_open)
			{
				// The result code is ignored. On failure dDeviceId stays all zero from its
				// allocation, so the check below fails and the not-connected message is shown.
				read_manufacturer_device_id(dDeviceId);
				// The programming window opens only when all four returned bytes match this exact
				// pattern.
				if ((dDeviceId[0]==0xbf)&&(dDeviceId[1]==0x48)
				&&(dDeviceId[2]==0xbf)&&(dDeviceId[3]==0x48))
				{
					SPI_PROGRAM_Form Myform = new SPI_PROGRAM_Form(this);
					Myform.Show();
				}
				else
				{
					MessageBox.Show("FLASH已经损坏,或者没有连接", "提示");
				}
				
			
			}
			else
			{
				string displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
		}

		public Byte read_manufacturer_device_id(Byte[] data)//读器件ID
		{
			// Sends four bytes, the RMDI command followed by three zero bytes, and asks for four
			// bytes back into data. It returns 0 when the library call fails and 1 otherwise,
			// without looking at the data.
			Byte[] RMDI_Buffer = new Byte[8];
			UInt32 iReadLength = 4;
			RMDI_Buffer[0] = RMDI;
			RMDI_Buffer[1] = 0x00;
			RMDI_Buffer[2] = 0x00;
			RMDI_Buffer[3] = 0x00;
			
			if(!CH367DLL.CH367StreamSPI(mIndex, 4, RMDI_Buffer, ref iReadLength,data))return (0);
			return (1); // revice ID1、ID2: ID1 should be 0xBF，ID2 is chip ID
		}

		private void button_CLOSEDEV_Click(object sender, EventArgs e)
		{
			String displayname;
			if (flag_open)
			{
				// The flag is cleared before the library call, so the window counts as closed
				// whatever CH367mCloseDevice does.
				flag_open = false;
				CH367DLL.CH367mCloseDevice(mIndex);
				displayname = String.Format("设备{0:D}已经关闭", mIndex);
				textBox_STATUS.Text = displayname;
				button_IO.Enabled = false;
				button_CONBYTE.Enabled = false;
				button_I2C.Enabled = false;
				button_I2C_PROGRAM.Enabled = false;
				button_IRQ_TEST.Enabled = false;
				button_SPI_SET.Enabled = false;
				button_SPI.Enabled = false;
				button_CLOSEDEV.Enabled = false; 
		
				button_EXIT.Enabled = true;
				button_HELP.Enabled = true;
				button_OPENDEV.Enabled = true;

				textBox_STATUS.Text = String.Format("设备{0:D}已经关闭", mIndex);
			}
			else
			{
				displayname = String.Format("设备{0:D}没有打开", mIndex);
				MessageBox.Show(displayname, "提示");
			}
				
		}

		/// <summary>
		/// Closes mIndex whether or not a device is open at the time.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			CH367DLL.CH367mCloseDevice(mIndex);
		}

		public void mem_set(byte[] dst, UInt32 iValue, UInt32 len)
		{
			UInt32 j;
			// Does nothing when len exceeds the array; only the low 8 bits of iValue are stored.
			if (dst.Length < len)return;
			for (j = 0;j < len;j++)
			{
				dst[j] = (byte)iValue;
			}
		}

		private void  button_EXIT_Click(object sender, EventArgs e)
		{
			CH367DLL.CH367mCloseDevice(mIndex);
            // Close() raises FormClosing, which calls CH367mCloseDevice on mIndex again.
            Close();

		}
	}
}
