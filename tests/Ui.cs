using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DEBUG367;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DEBUG367.Tests
{
	/// <summary>
	/// Drives the windows as a user does: boxes typed, radio buttons chosen, buttons clicked. The
	/// modal message boxes a click shows are closed, and their texts returned, by a timer on the
	/// test's thread. Every window still open is closed after each test, which closes the device.
	/// </summary>
	public abstract class Ui : IDisposable
	{
		protected Form1 Main = new Form1();

		protected Ui()
		{
			Main.Show();
			Application.DoEvents();
		}

		protected static T Get<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		protected static string Text(Form form, string name)
		{
			return Get<Control>(form, name).Text;
		}

		protected static void Type(Form form, string name, string text)
		{
			Get<TextBox>(form, name).Text = text;
		}

		protected static void Choose(Form form, string name)
		{
			Get<RadioButton>(form, name).Checked = true;
		}

		/// <summary>Clicks a button and returns the messages it showed.</summary>
		protected static List<string> Click(Form form, string name)
		{
			var messages = new List<string>();
			var timer = new Timer { Interval = 20 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
				{
					FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					messages.Add(text == null ? box.Text : (string)text.GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			Get<Button>(form, name).PerformClick();
			timer.Stop();
			timer.Dispose();
			Application.DoEvents();
			return messages;
		}

		protected static T Opened<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().Single();
		}

		protected void OpenDevice()
		{
			Assert.Empty(Click(Main, "button_OPENDEV"));
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Close();
			Application.DoEvents();
		}
	}
}
