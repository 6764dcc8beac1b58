namespace DEBUG367
{
	partial class Help_Form
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		private void InitializeComponent()
		{
			this.textBox_HELP = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox_HELP
			// 
			this.textBox_HELP.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox_HELP.Multiline = true;
			this.textBox_HELP.Name = "textBox_HELP";
			this.textBox_HELP.ReadOnly = true;
			this.textBox_HELP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_HELP.TabIndex = 0;
			this.textBox_HELP.Text = "使用说明\r\n\r\n"
				+ "1.先在\"设备号\"中选择设备(0-9),按\"打开设备\";打开后显示驱动版本号、DLL版本号、中断号和I/O基地址,其余按钮才可使用。\r\n\r\n"
				+ "2.所有地址和数据都按十六进制(HEX)输入。\r\n\r\n"
				+ "3.I/O端口读写:模式选择字节、字或双字;选择读数据或写数据;\"偏移地址\"是相对于I/O基地址的偏移,\"直接地址\"是端口地址本身。字的地址须为偶数,双字的地址须为4的倍数。读出的数据低字节在前。\r\n\r\n"
				+ "4.配置空间字节读写:读写配置空间中的一个字节。\r\n\r\n"
				+ "5.I2C字节读写:读写串行EEPROM中单元地址处的一个字节;\"在线烧写\"可连续读写多个字节。\r\n\r\n"
				+ "6.中断:测试前须将INT#与A15连接,按\"测试中断\"后中断计数加一。\r\n\r\n"
				+ "7.SPI:选择SPI的I/O数(SPI3/SPI4)和时钟频率后按\"SPI设置\";\"SPI测试\"先读FLASH的ID,正确后才打开FLASH读写窗口。\r\n\r\n"
				+ "8. \"关闭设备\"关闭当前设备,\"退出程序\"关闭设备并退出。";
			// 
			// Help_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 360);
			this.Controls.Add(this.textBox_HELP);
			this.MaximizeBox = false;
			this.Name = "Help_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "帮助";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox textBox_HELP;
	}
}
