namespace DEBUG367
{
	partial class Form1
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_BASEADDR = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBox_INTLINE = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_DEVNUM = new System.Windows.Forms.ComboBox();
			this.textBox_DLLVER = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_DEVVER = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button_IO = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBox_IODATA = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox_IOADDR = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.radioButton_IME = new System.Windows.Forms.RadioButton();
			this.radioButton_OFF = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton_IOREAD = new System.Windows.Forms.RadioButton();
			this.radioButton_IOWRITE = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton_IODWORD = new System.Windows.Forms.RadioButton();
			this.radioButton_IOWORD = new System.Windows.Forms.RadioButton();
			this.radioButton_IOBYTE = new System.Windows.Forms.RadioButton();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.button_CONBYTE = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.textBox_CONBYTEDATA = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBox_CONBYTEADDR = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButton_CONBYTEREAD = new System.Windows.Forms.RadioButton();
			this.radioButton_CONBYTEWRITE = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.button_IRQ_TEST = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.textBox_IRQ = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.button_I2C_PROGRAM = new System.Windows.Forms.Button();
			this.button_I2C = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.textBox_I2CDATA = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.textBox_I2CADDR = new System.Windows.Forms.TextBox();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.radioButton_I2CWRITE = new System.Windows.Forms.RadioButton();
			this.radioButton_I2CREAD = new System.Windows.Forms.RadioButton();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.button_SPI = new System.Windows.Forms.Button();
			this.button_SPI_SET = new System.Windows.Forms.Button();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.radioButton_SPI_15 = new System.Windows.Forms.RadioButton();
			this.radioButton_SPI_31 = new System.Windows.Forms.RadioButton();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.radioButton_SPI4 = new System.Windows.Forms.RadioButton();
			this.radioButton_SPI3 = new System.Windows.Forms.RadioButton();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.button_EXIT = new System.Windows.Forms.Button();
			this.button_HELP = new System.Windows.Forms.Button();
			this.button_CLOSEDEV = new System.Windows.Forms.Button();
			this.button_OPENDEV = new System.Windows.Forms.Button();
			this.textBox_STATUS = new System.Windows.Forms.TextBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox_BASEADDR);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBox_INTLINE);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBox_DEVNUM);
			this.groupBox1.Controls.Add(this.textBox_DLLVER);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBox_DEVVER);
			this.groupBox1.Location = new System.Drawing.Point(7, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(819, 56);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "设备信息";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(634, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(59, 12);
			this.label5.TabIndex = 9;
			this.label5.Text = "I/O基地址";
			// 
			// textBox_BASEADDR
			// 
			this.textBox_BASEADDR.Location = new System.Drawing.Point(699, 19);
			this.textBox_BASEADDR.Name = "textBox_BASEADDR";
			this.textBox_BASEADDR.ReadOnly = true;
			this.textBox_BASEADDR.Size = new System.Drawing.Size(96, 21);
			this.textBox_BASEADDR.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(490, 22);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 12);
			this.label4.TabIndex = 7;
			this.label4.Text = "中断号";
			// 
			// textBox_INTLINE
			// 
			this.textBox_INTLINE.Location = new System.Drawing.Point(542, 19);
			this.textBox_INTLINE.Name = "textBox_INTLINE";
			this.textBox_INTLINE.ReadOnly = true;
			this.textBox_INTLINE.Size = new System.Drawing.Size(86, 21);
			this.textBox_INTLINE.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(352, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "设备号";
			// 
			// comboBox_DEVNUM
			// 
			this.comboBox_DEVNUM.FormattingEnabled = true;
			this.comboBox_DEVNUM.Location = new System.Drawing.Point(401, 19);
			this.comboBox_DEVNUM.Name = "comboBox_DEVNUM";
			this.comboBox_DEVNUM.Size = new System.Drawing.Size(83, 20);
			this.comboBox_DEVNUM.TabIndex = 4;
			// 
			// textBox_DLLVER
			// 
			this.textBox_DLLVER.Location = new System.Drawing.Point(267, 19);
			this.textBox_DLLVER.Name = "textBox_DLLVER";
			this.textBox_DLLVER.ReadOnly = true;
			this.textBox_DLLVER.Size = new System.Drawing.Size(79, 21);
			this.textBox_DLLVER.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(190, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(59, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "DLL版本号";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "驱动版本号";
			// 
			// textBox_DEVVER
			// 
			this.textBox_DEVVER.Location = new System.Drawing.Point(77, 20);
			this.textBox_DEVVER.Name = "textBox_DEVVER";
			this.textBox_DEVVER.ReadOnly = true;
			this.textBox_DEVVER.Size = new System.Drawing.Size(92, 21);
			this.textBox_DEVVER.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button_IO);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.textBox_IODATA);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.textBox_IOADDR);
			this.groupBox2.Controls.Add(this.groupBox5);
			this.groupBox2.Controls.Add(this.groupBox4);
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.Location = new System.Drawing.Point(7, 72);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(196, 290);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "I/O端口读写";
			// 
			// button_IO
			// 
			this.button_IO.Location = new System.Drawing.Point(86, 250);
			this.button_IO.Name = "button_IO";
			this.button_IO.Size = new System.Drawing.Size(97, 23);
			this.button_IO.TabIndex = 9;
			this.button_IO.Text = "I/O空间读写";
			this.button_IO.UseVisualStyleBackColor = true;
			this.button_IO.Click += new System.EventHandler(this.button_IO_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(160, 221);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(23, 12);
			this.label8.TabIndex = 8;
			this.label8.Text = "HEX";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 221);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(29, 12);
			this.label9.TabIndex = 7;
			this.label9.Text = "数据";
			// 
			// textBox_IODATA
			// 
			this.textBox_IODATA.Location = new System.Drawing.Point(50, 218);
			this.textBox_IODATA.Name = "textBox_IODATA";
			this.textBox_IODATA.Size = new System.Drawing.Size(97, 21);
			this.textBox_IODATA.TabIndex = 6;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(160, 185);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(23, 12);
			this.label7.TabIndex = 5;
			this.label7.Text = "HEX";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(8, 185);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(29, 12);
			this.label6.TabIndex = 4;
			this.label6.Text = "地址";
			// 
			// textBox_IOADDR
			// 
			this.textBox_IOADDR.Location = new System.Drawing.Point(50, 182);
			this.textBox_IOADDR.Name = "textBox_IOADDR";
			this.textBox_IOADDR.Size = new System.Drawing.Size(97, 21);
			this.textBox_IOADDR.TabIndex = 3;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.radioButton_IME);
			this.groupBox5.Controls.Add(this.radioButton_OFF);
			this.groupBox5.Location = new System.Drawing.Point(10, 124);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(173, 43);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "地址选择";
			// 
			// radioButton_IME
			// 
			this.radioButton_IME.AutoSize = true;
			this.radioButton_IME.Location = new System.Drawing.Point(89, 20);
			this.radioButton_IME.Name = "radioButton_IME";
			this.radioButton_IME.Size = new System.Drawing.Size(71, 16);
			this.radioButton_IME.TabIndex = 5;
			this.radioButton_IME.TabStop = true;
			this.radioButton_IME.Text = "直接地址";
			this.radioButton_IME.UseVisualStyleBackColor = true;
			// 
			// radioButton_OFF
			// 
			this.radioButton_OFF.AutoSize = true;
			this.radioButton_OFF.Location = new System.Drawing.Point(5, 20);
			this.radioButton_OFF.Name = "radioButton_OFF";
			this.radioButton_OFF.Size = new System.Drawing.Size(71, 16);
			this.radioButton_OFF.TabIndex = 4;
			this.radioButton_OFF.TabStop = true;
			this.radioButton_OFF.Text = "偏移地址";
			this.radioButton_OFF.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton_IOREAD);
			this.groupBox4.Controls.Add(this.radioButton_IOWRITE);
			this.groupBox4.Location = new System.Drawing.Point(9, 74);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(175, 35);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "读/写";
			// 
			// radioButton_IOREAD
			// 
			this.radioButton_IOREAD.AutoSize = true;
			this.radioButton_IOREAD.Location = new System.Drawing.Point(91, 13);
			this.radioButton_IOREAD.Name = "radioButton_IOREAD";
			this.radioButton_IOREAD.Size = new System.Drawing.Size(59, 16);
			this.radioButton_IOREAD.TabIndex = 3;
			this.radioButton_IOREAD.TabStop = true;
			this.radioButton_IOREAD.Text = "读数据";
			this.radioButton_IOREAD.UseVisualStyleBackColor = true;
			// 
			// radioButton_IOWRITE
			// 
			this.radioButton_IOWRITE.AutoSize = true;
			this.radioButton_IOWRITE.Location = new System.Drawing.Point(7, 13);
			this.radioButton_IOWRITE.Name = "radioButton_IOWRITE";
			this.radioButton_IOWRITE.Size = new System.Drawing.Size(59, 16);
			this.radioButton_IOWRITE.TabIndex = 2;
			this.radioButton_IOWRITE.TabStop = true;
			this.radioButton_IOWRITE.Text = "写数据";
			this.radioButton_IOWRITE.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton_IODWORD);
			this.groupBox3.Controls.Add(this.radioButton_IOWORD);
			this.groupBox3.Controls.Add(this.radioButton_IOBYTE);
			this.groupBox3.Location = new System.Drawing.Point(10, 24);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(175, 37);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "模式选择";
			// 
			// radioButton_IODWORD
			// 
			this.radioButton_IODWORD.AutoSize = true;
			this.radioButton_IODWORD.Location = new System.Drawing.Point(128, 15);
			this.radioButton_IODWORD.Name = "radioButton_IODWORD";
			this.radioButton_IODWORD.Size = new System.Drawing.Size(47, 16);
			this.radioButton_IODWORD.TabIndex = 1;
			this.radioButton_IODWORD.TabStop = true;
			this.radioButton_IODWORD.Text = "双字";
			this.radioButton_IODWORD.UseVisualStyleBackColor = true;
			// 
			// radioButton_IOWORD
			// 
			this.radioButton_IOWORD.AutoSize = true;
			this.radioButton_IOWORD.Location = new System.Drawing.Point(67, 15);
			this.radioButton_IOWORD.Name = "radioButton_IOWORD";
			this.radioButton_IOWORD.Size = new System.Drawing.Size(35, 16);
			this.radioButton_IOWORD.TabIndex = 1;
			this.radioButton_IOWORD.TabStop = true;
			this.radioButton_IOWORD.Text = "字";
			this.radioButton_IOWORD.UseVisualStyleBackColor = true;
			// 
			// radioButton_IOBYTE
			// 
			this.radioButton_IOBYTE.AutoSize = true;
			this.radioButton_IOBYTE.Location = new System.Drawing.Point(6, 15);
			this.radioButton_IOBYTE.Name = "radioButton_IOBYTE";
			this.radioButton_IOBYTE.Size = new System.Drawing.Size(47, 16);
			this.radioButton_IOBYTE.TabIndex = 0;
			this.radioButton_IOBYTE.TabStop = true;
			this.radioButton_IOBYTE.Text = "字节";
			this.radioButton_IOBYTE.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.button_CONBYTE);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.textBox_CONBYTEDATA);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.textBox_CONBYTEADDR);
			this.groupBox6.Controls.Add(this.groupBox7);
			this.groupBox6.Location = new System.Drawing.Point(219, 79);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(193, 171);
			this.groupBox6.TabIndex = 2;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "配置空间字节读写";
			// 
			// button_CONBYTE
			// 
			this.button_CONBYTE.Location = new System.Drawing.Point(84, 137);
			this.button_CONBYTE.Name = "button_CONBYTE";
			this.button_CONBYTE.Size = new System.Drawing.Size(97, 23);
			this.button_CONBYTE.TabIndex = 15;
			this.button_CONBYTE.Text = "配置空间读写";
			this.button_CONBYTE.UseVisualStyleBackColor = true;
			this.button_CONBYTE.Click += new System.EventHandler(this.button_CONBYTE_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(160, 106);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(23, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "HEX";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 106);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(29, 12);
			this.label11.TabIndex = 13;
			this.label11.Text = "数据";
			// 
			// textBox_CONBYTEDATA
			// 
			this.textBox_CONBYTEDATA.Location = new System.Drawing.Point(50, 103);
			this.textBox_CONBYTEDATA.Name = "textBox_CONBYTEDATA";
			this.textBox_CONBYTEDATA.Size = new System.Drawing.Size(97, 21);
			this.textBox_CONBYTEDATA.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(160, 70);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(23, 12);
			this.label12.TabIndex = 11;
			this.label12.Text = "HEX";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 70);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(29, 12);
			this.label13.TabIndex = 10;
			this.label13.Text = "地址";
			// 
			// textBox_CONBYTEADDR
			// 
			this.textBox_CONBYTEADDR.Location = new System.Drawing.Point(50, 67);
			this.textBox_CONBYTEADDR.Name = "textBox_CONBYTEADDR";
			this.textBox_CONBYTEADDR.Size = new System.Drawing.Size(97, 21);
			this.textBox_CONBYTEADDR.TabIndex = 9;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButton_CONBYTEREAD);
			this.groupBox7.Controls.Add(this.radioButton_CONBYTEWRITE);
			this.groupBox7.Location = new System.Drawing.Point(6, 20);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(175, 35);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "读/写";
			// 
			// radioButton_CONBYTEREAD
			// 
			this.radioButton_CONBYTEREAD.AutoSize = true;
			this.radioButton_CONBYTEREAD.Location = new System.Drawing.Point(91, 13);
			this.radioButton_CONBYTEREAD.Name = "radioButton_CONBYTEREAD";
			this.radioButton_CONBYTEREAD.Size = new System.Drawing.Size(59, 16);
			this.radioButton_CONBYTEREAD.TabIndex = 3;
			this.radioButton_CONBYTEREAD.TabStop = true;
			this.radioButton_CONBYTEREAD.Text = "读数据";
			this.radioButton_CONBYTEREAD.UseVisualStyleBackColor = true;
			// 
			// radioButton_CONBYTEWRITE
			// 
			this.radioButton_CONBYTEWRITE.AutoSize = true;
			this.radioButton_CONBYTEWRITE.Location = new System.Drawing.Point(7, 13);
			this.radioButton_CONBYTEWRITE.Name = "radioButton_CONBYTEWRITE";
			this.radioButton_CONBYTEWRITE.Size = new System.Drawing.Size(59, 16);
			this.radioButton_CONBYTEWRITE.TabIndex = 2;
			this.radioButton_CONBYTEWRITE.TabStop = true;
			this.radioButton_CONBYTEWRITE.Text = "写数据";
			this.radioButton_CONBYTEWRITE.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.button_IRQ_TEST);
			this.groupBox8.Controls.Add(this.label14);
			this.groupBox8.Controls.Add(this.label15);
			this.groupBox8.Controls.Add(this.textBox_IRQ);
			this.groupBox8.Location = new System.Drawing.Point(222, 260);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(189, 101);
			this.groupBox8.TabIndex = 3;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "中断";
			// 
			// button_IRQ_TEST
			// 
			this.button_IRQ_TEST.Location = new System.Drawing.Point(81, 62);
			this.button_IRQ_TEST.Name = "button_IRQ_TEST";
			this.button_IRQ_TEST.Size = new System.Drawing.Size(97, 23);
			this.button_IRQ_TEST.TabIndex = 16;
			this.button_IRQ_TEST.Text = "测试中断";
			this.button_IRQ_TEST.UseVisualStyleBackColor = true;
			this.button_IRQ_TEST.Click += new System.EventHandler(this.button_IRQ_TEST_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(157, 27);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(23, 12);
			this.label14.TabIndex = 14;
			this.label14.Text = "DEC";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(5, 27);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(53, 12);
			this.label15.TabIndex = 13;
			this.label15.Text = "中断计数";
			// 
			// textBox_IRQ
			// 
			this.textBox_IRQ.Location = new System.Drawing.Point(64, 24);
			this.textBox_IRQ.Name = "textBox_IRQ";
			this.textBox_IRQ.Size = new System.Drawing.Size(87, 21);
			this.textBox_IRQ.TabIndex = 12;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.button_I2C_PROGRAM);
			this.groupBox9.Controls.Add(this.button_I2C);
			this.groupBox9.Controls.Add(this.label16);
			this.groupBox9.Controls.Add(this.label17);
			this.groupBox9.Controls.Add(this.textBox_I2CDATA);
			this.groupBox9.Controls.Add(this.label18);
			this.groupBox9.Controls.Add(this.label19);
			this.groupBox9.Controls.Add(this.textBox_I2CADDR);
			this.groupBox9.Controls.Add(this.groupBox10);
			this.groupBox9.Location = new System.Drawing.Point(429, 79);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(193, 281);
			this.groupBox9.TabIndex = 4;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "I2C字节读写";
			// 
			// button_I2C_PROGRAM
			// 
			this.button_I2C_PROGRAM.Location = new System.Drawing.Point(89, 243);
			this.button_I2C_PROGRAM.Name = "button_I2C_PROGRAM";
			this.button_I2C_PROGRAM.Size = new System.Drawing.Size(97, 23);
			this.button_I2C_PROGRAM.TabIndex = 22;
			this.button_I2C_PROGRAM.Text = "在线烧写";
			this.button_I2C_PROGRAM.UseVisualStyleBackColor = true;
			this.button_I2C_PROGRAM.Click += new System.EventHandler(this.button_I2C_PROGRAM_Click);
			// 
			// button_I2C
			// 
			this.button_I2C.Location = new System.Drawing.Point(89, 205);
			this.button_I2C.Name = "button_I2C";
			this.button_I2C.Size = new System.Drawing.Size(97, 23);
			this.button_I2C.TabIndex = 21;
			this.button_I2C.Text = "I2C字节读写";
			this.button_I2C.UseVisualStyleBackColor = true;
			this.button_I2C.Click += new System.EventHandler(this.button_I2C_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(163, 100);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(23, 12);
			this.label16.TabIndex = 20;
			this.label16.Text = "HEX";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(11, 100);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(53, 12);
			this.label17.TabIndex = 19;
			this.label17.Text = "读写数据";
			// 
			// textBox_I2CDATA
			// 
			this.textBox_I2CDATA.Location = new System.Drawing.Point(70, 97);
			this.textBox_I2CDATA.Name = "textBox_I2CDATA";
			this.textBox_I2CDATA.Size = new System.Drawing.Size(80, 21);
			this.textBox_I2CDATA.TabIndex = 18;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(163, 64);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(23, 12);
			this.label18.TabIndex = 17;
			this.label18.Text = "HEX";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(11, 64);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(53, 12);
			this.label19.TabIndex = 16;
			this.label19.Text = "单元地址";
			// 
			// textBox_I2CADDR
			// 
			this.textBox_I2CADDR.Location = new System.Drawing.Point(70, 61);
			this.textBox_I2CADDR.Name = "textBox_I2CADDR";
			this.textBox_I2CADDR.Size = new System.Drawing.Size(80, 21);
			this.textBox_I2CADDR.TabIndex = 15;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.radioButton_I2CWRITE);
			this.groupBox10.Controls.Add(this.radioButton_I2CREAD);
			this.groupBox10.Location = new System.Drawing.Point(6, 20);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(180, 35);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "读/写";
			// 
			// radioButton_I2CWRITE
			// 
			this.radioButton_I2CWRITE.AutoSize = true;
			this.radioButton_I2CWRITE.Location = new System.Drawing.Point(91, 13);
			this.radioButton_I2CWRITE.Name = "radioButton_I2CWRITE";
			this.radioButton_I2CWRITE.Size = new System.Drawing.Size(53, 16);
			this.radioButton_I2CWRITE.TabIndex = 3;
			this.radioButton_I2CWRITE.TabStop = true;
			this.radioButton_I2CWRITE.Text = "写I2C";
			this.radioButton_I2CWRITE.UseVisualStyleBackColor = true;
			// 
			// radioButton_I2CREAD
			// 
			this.radioButton_I2CREAD.AutoSize = true;
			this.radioButton_I2CREAD.Location = new System.Drawing.Point(7, 13);
			this.radioButton_I2CREAD.Name = "radioButton_I2CREAD";
			this.radioButton_I2CREAD.Size = new System.Drawing.Size(53, 16);
			this.radioButton_I2CREAD.TabIndex = 2;
			this.radioButton_I2CREAD.TabStop = true;
			this.radioButton_I2CREAD.Text = "读I2C";
			this.radioButton_I2CREAD.UseVisualStyleBackColor = true;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.button_SPI);
			this.groupBox11.Controls.Add(this.button_SPI_SET);
			this.groupBox11.Controls.Add(this.groupBox13);
			this.groupBox11.Controls.Add(this.groupBox12);
			this.groupBox11.Location = new System.Drawing.Point(637, 87);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(188, 163);
			this.groupBox11.TabIndex = 5;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "SPI";
			// 
			// button_SPI
			// 
			this.button_SPI.Location = new System.Drawing.Point(89, 127);
			this.button_SPI.Name = "button_SPI";
			this.button_SPI.Size = new System.Drawing.Size(97, 23);
			this.button_SPI.TabIndex = 23;
			this.button_SPI.Text = "SPI测试";
			this.button_SPI.UseVisualStyleBackColor = true;
			this.button_SPI.Click += new System.EventHandler(this.button_SPI_Click);
			// 
			// button_SPI_SET
			// 
			this.button_SPI_SET.Location = new System.Drawing.Point(89, 98);
			this.button_SPI_SET.Name = "button_SPI_SET";
			this.button_SPI_SET.Size = new System.Drawing.Size(97, 23);
			this.button_SPI_SET.TabIndex = 22;
			this.button_SPI_SET.Text = "SPI设置";
			this.button_SPI_SET.UseVisualStyleBackColor = true;
			this.button_SPI_SET.Click += new System.EventHandler(this.button_SPI_SET_Click);
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.radioButton_SPI_15);
			this.groupBox13.Controls.Add(this.radioButton_SPI_31);
			this.groupBox13.Location = new System.Drawing.Point(6, 56);
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.Size = new System.Drawing.Size(180, 35);
			this.groupBox13.TabIndex = 5;
			this.groupBox13.TabStop = false;
			this.groupBox13.Text = "SPI时钟频率";
			// 
			// radioButton_SPI_15
			// 
			this.radioButton_SPI_15.AutoSize = true;
			this.radioButton_SPI_15.Location = new System.Drawing.Point(91, 13);
			this.radioButton_SPI_15.Name = "radioButton_SPI_15";
			this.radioButton_SPI_15.Size = new System.Drawing.Size(65, 16);
			this.radioButton_SPI_15.TabIndex = 3;
			this.radioButton_SPI_15.TabStop = true;
			this.radioButton_SPI_15.Text = "15.6MHZ";
			this.radioButton_SPI_15.UseVisualStyleBackColor = true;
			// 
			// radioButton_SPI_31
			// 
			this.radioButton_SPI_31.AutoSize = true;
			this.radioButton_SPI_31.Location = new System.Drawing.Point(7, 13);
			this.radioButton_SPI_31.Name = "radioButton_SPI_31";
			this.radioButton_SPI_31.Size = new System.Drawing.Size(65, 16);
			this.radioButton_SPI_31.TabIndex = 2;
			this.radioButton_SPI_31.TabStop = true;
			this.radioButton_SPI_31.Text = "31.3MHZ";
			this.radioButton_SPI_31.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.radioButton_SPI4);
			this.groupBox12.Controls.Add(this.radioButton_SPI3);
			this.groupBox12.Location = new System.Drawing.Point(6, 12);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(180, 35);
			this.groupBox12.TabIndex = 4;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "SPI的I/O数";
			// 
			// radioButton_SPI4
			// 
			this.radioButton_SPI4.AutoSize = true;
			this.radioButton_SPI4.Location = new System.Drawing.Point(91, 13);
			this.radioButton_SPI4.Name = "radioButton_SPI4";
			this.radioButton_SPI4.Size = new System.Drawing.Size(47, 16);
			this.radioButton_SPI4.TabIndex = 3;
			this.radioButton_SPI4.TabStop = true;
			this.radioButton_SPI4.Text = "SPI4";
			this.radioButton_SPI4.UseVisualStyleBackColor = true;
			// 
			// radioButton_SPI3
			// 
			this.radioButton_SPI3.AutoSize = true;
			this.radioButton_SPI3.Location = new System.Drawing.Point(7, 13);
			this.radioButton_SPI3.Name = "radioButton_SPI3";
			this.radioButton_SPI3.Size = new System.Drawing.Size(47, 16);
			this.radioButton_SPI3.TabIndex = 2;
			this.radioButton_SPI3.TabStop = true;
			this.radioButton_SPI3.Text = "SPI3";
			this.radioButton_SPI3.UseVisualStyleBackColor = true;
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.button_EXIT);
			this.groupBox14.Controls.Add(this.button_HELP);
			this.groupBox14.Controls.Add(this.button_CLOSEDEV);
			this.groupBox14.Controls.Add(this.button_OPENDEV);
			this.groupBox14.Location = new System.Drawing.Point(639, 259);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(186, 100);
			this.groupBox14.TabIndex = 6;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "设备操作";
			// 
			// button_EXIT
			// 
			this.button_EXIT.Location = new System.Drawing.Point(115, 63);
			this.button_EXIT.Name = "button_EXIT";
			this.button_EXIT.Size = new System.Drawing.Size(65, 23);
			this.button_EXIT.TabIndex = 26;
			this.button_EXIT.Text = "退出程序";
			this.button_EXIT.UseVisualStyleBackColor = true;
			this.button_EXIT.Click += new System.EventHandler(this.button_EXIT_Click);
			// 
			// button_HELP
			// 
			this.button_HELP.Location = new System.Drawing.Point(11, 63);
			this.button_HELP.Name = "button_HELP";
			this.button_HELP.Size = new System.Drawing.Size(65, 23);
			this.button_HELP.TabIndex = 25;
			this.button_HELP.Text = "帮助";
			this.button_HELP.UseVisualStyleBackColor = true;
			this.button_HELP.Click += new System.EventHandler(this.button_HELP_Click);
			// 
			// button_CLOSEDEV
			// 
			this.button_CLOSEDEV.Location = new System.Drawing.Point(115, 17);
			this.button_CLOSEDEV.Name = "button_CLOSEDEV";
			this.button_CLOSEDEV.Size = new System.Drawing.Size(65, 23);
			this.button_CLOSEDEV.TabIndex = 24;
			this.button_CLOSEDEV.Text = "关闭设备";
			this.button_CLOSEDEV.UseVisualStyleBackColor = true;
			this.button_CLOSEDEV.Click += new System.EventHandler(this.button_CLOSEDEV_Click);
			// 
			// button_OPENDEV
			// 
			this.button_OPENDEV.Location = new System.Drawing.Point(11, 17);
			this.button_OPENDEV.Name = "button_OPENDEV";
			this.button_OPENDEV.Size = new System.Drawing.Size(65, 23);
			this.button_OPENDEV.TabIndex = 23;
			this.button_OPENDEV.Text = "打开设备";
			this.button_OPENDEV.UseVisualStyleBackColor = true;
			this.button_OPENDEV.Click += new System.EventHandler(this.button_OPENDEV_Click);
			// 
			// textBox_STATUS
			// 
			this.textBox_STATUS.Enabled = false;
			this.textBox_STATUS.Location = new System.Drawing.Point(10, 373);
			this.textBox_STATUS.Name = "textBox_STATUS";
			this.textBox_STATUS.Size = new System.Drawing.Size(815, 21);
			this.textBox_STATUS.TabIndex = 7;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(839, 407);
			this.Controls.Add(this.textBox_STATUS);
			this.Controls.Add(this.groupBox14);
			this.Controls.Add(this.groupBox11);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DEBUG367";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox_BASEADDR;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBox_INTLINE;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox_DEVNUM;
		private System.Windows.Forms.TextBox textBox_DLLVER;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_DEVVER;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton_IOREAD;
		private System.Windows.Forms.RadioButton radioButton_IOWRITE;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButton_IODWORD;
		private System.Windows.Forms.RadioButton radioButton_IOWORD;
		private System.Windows.Forms.RadioButton radioButton_IOBYTE;
		private System.Windows.Forms.Button button_IO;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBox_IODATA;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBox_IOADDR;
		private System.Windows.Forms.RadioButton radioButton_IME;
		private System.Windows.Forms.RadioButton radioButton_OFF;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button button_CONBYTE;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBox_CONBYTEDATA;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox textBox_CONBYTEADDR;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.RadioButton radioButton_CONBYTEREAD;
		private System.Windows.Forms.RadioButton radioButton_CONBYTEWRITE;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Button button_IRQ_TEST;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox_IRQ;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.RadioButton radioButton_I2CWRITE;
		private System.Windows.Forms.RadioButton radioButton_I2CREAD;
		private System.Windows.Forms.Button button_I2C_PROGRAM;
		private System.Windows.Forms.Button button_I2C;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox textBox_I2CDATA;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox textBox_I2CADDR;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.RadioButton radioButton_SPI_15;
		private System.Windows.Forms.RadioButton radioButton_SPI_31;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.RadioButton radioButton_SPI4;
		private System.Windows.Forms.RadioButton radioButton_SPI3;
		private System.Windows.Forms.Button button_SPI;
		private System.Windows.Forms.Button button_SPI_SET;
		private System.Windows.Forms.GroupBox groupBox14;
		private System.Windows.Forms.Button button_EXIT;
		private System.Windows.Forms.Button button_HELP;
		private System.Windows.Forms.Button button_CLOSEDEV;
		private System.Windows.Forms.Button button_OPENDEV;
		private System.Windows.Forms.TextBox textBox_STATUS;
	}
}
