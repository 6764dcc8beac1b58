/*
 * Help window; its designer half fills a read-only text box with usage notes.
 */
using System;
using System.Windows.Forms;

namespace DEBUG367
{
	public partial class Help_Form : Form
	{
		public Help_Form()
		{
			InitializeComponent();
		}
	}
}
