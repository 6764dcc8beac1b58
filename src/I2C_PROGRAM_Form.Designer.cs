namespace DEBUG367
{
	partial class I2C_PROGRAM_Form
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
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_I2CADDR = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_I2CLEN = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_I2CDATA = new System.Windows.Forms.TextBox();
			this.button_I2CREAD = new System.Windows.Forms.Button();
			this.button_I2CWRITE = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "起始地址(HEX)";
			// 
			// textBox_I2CADDR
			// 
			this.textBox_I2CADDR.Location = new System.Drawing.Point(110, 12);
			this.textBox_I2CADDR.MaxLength = 2;
			this.textBox_I2CADDR.Name = "textBox_I2CADDR";
			this.textBox_I2CADDR.Size = new System.Drawing.Size(80, 21);
			this.textBox_I2CADDR.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 42);
			this.label2.Name = "label2";
			this.label2.Text = "长度(HEX)";
			// 
			// textBox_I2CLEN
			// 
			this.textBox_I2CLEN.Location = new System.Drawing.Point(110, 39);
			this.textBox_I2CLEN.MaxLength = 3;
			this.textBox_I2CLEN.Name = "textBox_I2CLEN";
			this.textBox_I2CLEN.Size = new System.Drawing.Size(80, 21);
			this.textBox_I2CLEN.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 69);
			this.label3.Name = "label3";
			this.label3.Text = "数据(HEX,以空格分隔)";
			// 
			// textBox_I2CDATA
			// 
			this.textBox_I2CDATA.Location = new System.Drawing.Point(14, 88);
			this.textBox_I2CDATA.Multiline = true;
			this.textBox_I2CDATA.Name = "textBox_I2CDATA";
			this.textBox_I2CDATA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_I2CDATA.Size = new System.Drawing.Size(362, 150);
			this.textBox_I2CDATA.TabIndex = 2;
			// 
			// button_I2CREAD
			// 
			this.button_I2CREAD.Location = new System.Drawing.Point(279, 10);
			this.button_I2CREAD.Name = "button_I2CREAD";
			this.button_I2CREAD.Size = new System.Drawing.Size(97, 23);
			this.button_I2CREAD.TabIndex = 3;
			this.button_I2CREAD.Text = "读取";
			this.button_I2CREAD.UseVisualStyleBackColor = true;
			this.button_I2CREAD.Click += new System.EventHandler(this.button_I2CREAD_Click);
			// 
			// button_I2CWRITE
			// 
			this.button_I2CWRITE.Location = new System.Drawing.Point(279, 37);
			this.button_I2CWRITE.Name = "button_I2CWRITE";
			this.button_I2CWRITE.Size = new System.Drawing.Size(97, 23);
			this.button_I2CWRITE.TabIndex = 4;
			this.button_I2CWRITE.Text = "写入";
			this.button_I2CWRITE.UseVisualStyleBackColor = true;
			this.button_I2CWRITE.Click += new System.EventHandler(this.button_I2CWRITE_Click);
			// 
			// I2C_PROGRAM_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(390, 250);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_I2CADDR);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_I2CLEN);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox_I2CDATA);
			this.Controls.Add(this.button_I2CREAD);
			this.Controls.Add(this.button_I2CWRITE);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "I2C_PROGRAM_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "I2C在线烧写";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_I2CADDR;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_I2CLEN;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_I2CDATA;
		private System.Windows.Forms.Button button_I2CREAD;
		private System.Windows.Forms.Button button_I2CWRITE;
	}
}
