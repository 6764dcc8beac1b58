namespace DEBUG367
{
	partial class SPI_PROGRAM_Form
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
			this.textBox_SPIADDR = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox_SPILEN = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_SPIDATA = new System.Windows.Forms.TextBox();
			this.button_SPIREAD = new System.Windows.Forms.Button();
			this.button_SPIWRITE = new System.Windows.Forms.Button();
			this.button_SPIERASE = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "起始地址(HEX)";
			// 
			// textBox_SPIADDR
			// 
			this.textBox_SPIADDR.Location = new System.Drawing.Point(110, 12);
			this.textBox_SPIADDR.MaxLength = 6;
			this.textBox_SPIADDR.Name = "textBox_SPIADDR";
			this.textBox_SPIADDR.Size = new System.Drawing.Size(60, 21);
			this.textBox_SPIADDR.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 42);
			this.label2.Name = "label2";
			this.label2.Text = "长度(HEX)";
			// 
			// textBox_SPILEN
			// 
			this.textBox_SPILEN.Location = new System.Drawing.Point(110, 39);
			this.textBox_SPILEN.MaxLength = 4;
			this.textBox_SPILEN.Name = "textBox_SPILEN";
			this.textBox_SPILEN.Size = new System.Drawing.Size(60, 21);
			this.textBox_SPILEN.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 69);
			this.label3.Name = "label3";
			this.label3.Text = "数据(HEX,以空格分隔)";
			// 
			// textBox_SPIDATA
			// 
			this.textBox_SPIDATA.Location = new System.Drawing.Point(14, 88);
			this.textBox_SPIDATA.Multiline = true;
			this.textBox_SPIDATA.Name = "textBox_SPIDATA";
			this.textBox_SPIDATA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox_SPIDATA.Size = new System.Drawing.Size(362, 150);
			this.textBox_SPIDATA.TabIndex = 2;
			// 
			// button_SPIREAD
			// 
			this.button_SPIREAD.Location = new System.Drawing.Point(279, 10);
			this.button_SPIREAD.Name = "button_SPIREAD";
			this.button_SPIREAD.Size = new System.Drawing.Size(97, 23);
			this.button_SPIREAD.TabIndex = 3;
			this.button_SPIREAD.Text = "读取";
			this.button_SPIREAD.UseVisualStyleBackColor = true;
			this.button_SPIREAD.Click += new System.EventHandler(this.button_SPIREAD_Click);
			// 
			// button_SPIWRITE
			// 
			this.button_SPIWRITE.Location = new System.Drawing.Point(279, 37);
			this.button_SPIWRITE.Name = "button_SPIWRITE";
			this.button_SPIWRITE.Size = new System.Drawing.Size(97, 23);
			this.button_SPIWRITE.TabIndex = 4;
			this.button_SPIWRITE.Text = "写入";
			this.button_SPIWRITE.UseVisualStyleBackColor = true;
			this.button_SPIWRITE.Click += new System.EventHandler(this.button_SPIWRITE_Click);
			// 
			// button_SPIERASE
			// 
			this.button_SPIERASE.Location = new System.Drawing.Point(176, 37);
			this.button_SPIERASE.Name = "button_SPIERASE";
			this.button_SPIERASE.Size = new System.Drawing.Size(97, 23);
			this.button_SPIERASE.TabIndex = 5;
			this.button_SPIERASE.Text = "擦除";
			this.button_SPIERASE.UseVisualStyleBackColor = true;
			this.button_SPIERASE.Click += new System.EventHandler(this.button_SPIERASE_Click);
			// 
			// SPI_PROGRAM_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(390, 250);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox_SPIADDR);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_SPILEN);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.textBox_SPIDATA);
			this.Controls.Add(this.button_SPIREAD);
			this.Controls.Add(this.button_SPIWRITE);
			this.Controls.Add(this.button_SPIERASE);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SPI_PROGRAM_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SPI FLASH读写";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox_SPIADDR;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox_SPILEN;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox_SPIDATA;
		private System.Windows.Forms.Button button_SPIREAD;
		private System.Windows.Forms.Button button_SPIWRITE;
		private System.Windows.Forms.Button button_SPIERASE;
	}
}
