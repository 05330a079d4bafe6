using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1;
using Xunit;

public class Form1Tests
{
	[Fact]
	public void StartOpensTheMainWindowAndFindsTheCard()
	{
		using (Form1 form = Start()) {
			Assert.Equal("Little ROM dumper", form.Text);
			Assert.Equal((short)0x378, Member(form, "PortAddress"));
		}
	}

	[Fact]
	public void FaqShowsTheAboutBox()
	{
		using (Form1 form = Start())
			Assert.Equal(new[] { "About" }, Click(form, "Button2"));
	}

	[Fact]
	public void ExitProgramSaysGoodbyeThenEndsTheApplication()
	{
		Form1 form = Start();
		Assert.Equal(new[] { "About" }, Click(form, "Button3"));
		Assert.True(form.IsDisposed);
		Application.DoEvents(); // takes the application's quit message, which no loop of the test's thread would
	}

	[Fact]
	public void DumpRomSavesTheChipsImage()
	{
		string image = Path.GetTempFileName(), saved = Path.GetTempFileName() + ".bin";
		byte[] rom = Enumerable.Range(0, 2048).Select(i => (byte)(i % 251)).ToArray();
		File.WriteAllBytes(image, rom);
		Environment.SetEnvironmentVariable("ROM_IMAGE", image);
		using (Form1 form = Start()) {
			((ComboBox)Member(form, "ComboBox1")).SelectedIndex = 1;
			((ComboBox)Member(form, "ComboBox2")).SelectedIndex = 0;
			Assert.Equal(new[] { "Binary copy of ROM is ready to save" }, Click(form, "Button1", saved));
			Assert.Equal(rom, File.ReadAllBytes(saved));
		}
	}

	[Theory]
	[InlineData(1, 1, "378")]	// 2k through $3BC, with the card at $378
	[InlineData(0, 1, "378")]	// 1k through $3BC
	[InlineData(1, 0, "0")]	// auto, with no card at $3BC, $378 or $278
	public void DumpRomThroughAPortWithoutTheCardIsNotReadable(int size, int port, string cardBase)
	{
		string image = Path.GetTempFileName();
		File.WriteAllBytes(image, Enumerable.Range(0, 2048).Select(i => (byte)i).ToArray());
		Environment.SetEnvironmentVariable("ROM_IMAGE", image);
		Environment.SetEnvironmentVariable("LPT_BASE", cardBase);
		try {
			using (Form1 form = Start()) {
				((ComboBox)Member(form, "ComboBox1")).SelectedIndex = size;
				((ComboBox)Member(form, "ComboBox2")).SelectedIndex = port;
				Assert.Equal(new[] { "LittleRomDumper" }, Click(form, "Button1"));
				Assert.Equal(0, ((ProgressBar)Member(form, "ProgressBar1")).Value);
				Assert.Equal(0, ((ProgressBar)Member(form, "ProgressBar2")).Value);
			}
		} finally {
			Environment.SetEnvironmentVariable("LPT_BASE", null);
		}
	}

	static Form1 Start()
	{
		var form = new Form1();
		form.Show();
		return form;
	}

	static object Member(Form1 form, string name)
	{
		const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
		return typeof(Form1).GetProperty(name, flags)?.GetValue(form) ?? typeof(Form1).GetField(name, flags).GetValue(form);
	}

	// Clicks a button of the form and gives the titles of the dialogs it opened: a message box is closed,
	// a save dialog is answered with savePath, or cancelled without one.
	static string[] Click(Form1 form, string button, string savePath = null)
	{
		var titles = new List<string>();
		var timer = new Timer { Interval = 200 };
		timer.Tick += (s, e) => {
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && f.Tag == null);
			if (dialog == null)
				return;
			dialog.Tag = titles;
			titles.Add(dialog.Text);
			List<Control> controls = Descendants(dialog).ToList();
			Button save = controls.OfType<Button>().FirstOrDefault(b => b.Text == "Save");
			if (save == null || savePath == null) {
				dialog.Close();
				return;
			}
			controls.OfType<ComboBox>().First(c => c.Text == "").Text = savePath;
			save.PerformClick();
		};
		timer.Start();
		try {
			((Button)Member(form, button)).PerformClick();
		} finally {
			timer.Dispose();
		}
		return titles.ToArray();
	}

	static IEnumerable<Control> Descendants(Control parent)
	{
		return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
	}
}
