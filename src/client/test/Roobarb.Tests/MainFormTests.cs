/*
 * Drives MainForm through its controls on a copy of the example hero files. Each test opens the
 * form and picks list entries by name. It then pumps the message loop until a condition holds or
 * time runs out, so timer-driven animation and the file watcher's reload get a chance to run.
 * Frames are read back from the sprite panel's background image.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace fennorix.CarotEngine.Roobarb.Tests
{
	//all MainForm tests stay in this one class: Mono's Windows Forms wants a single UI thread
	public class MainFormTests : IDisposable
	{
		//each test opens a copy of the example; the folder stays, as the form's watcher goes on watching it
		string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		MainForm form;

		public MainFormTests()
		{
			foreach (var name in new[] { "hero.xml", "hero.png" })
				File.Copy(Path.Combine("example", name), Path.Combine(dir, name));
		}

		public void Dispose() { if (form != null) form.Hide(); }

		void open()
		{
			form = new MainForm(Path.Combine(dir, "hero.xml"));
			form.Show();
			// Gives the form 200ms of message processing to load and paint before the test looks.
			pump(200, () => false);
		}

		static void pump(int ms, Func<bool> until)
		{
			// Runs DoEvents every 5ms until until returns true or ms elapse; it returns either
			// way, so callers assert afterwards.
			for (var end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end && !until(); Thread.Sleep(5))
				Application.DoEvents();
		}

		T find<T>(string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

		string[] names(string listBox)
		{
			var lb = find<ListBox>(listBox);
			return lb.Items.Cast<object>().Select(lb.GetItemText).ToArray();
		}

		/// <summary>
		/// A name not in the list gives index -1, which clears the selection.
		/// </summary>
		void pick(string listBox, string name) { find<ListBox>(listBox).SelectedIndex = Array.IndexOf(names(listBox), name); }

		Bitmap shown { get { return (Bitmap)find<Panel>("pnlSprite").BackgroundImage; } }

		[Fact]
		public void open_lists_the_characters()
		{
			open();
			Assert.Equal(new[] { "hero", "slime" }, names("lbCharacters"));
		}

		[Fact]
		public void picking_a_character_lists_its_anims()
		{
			open();
			pick("lbCharacters", "hero");
			Assert.Equal(new[] { "walk", "stand" }, names("lbAnims"));
			pick("lbCharacters", "slime");
			Assert.Equal(new[] { "bounce" }, names("lbAnims"));
		}

		[Fact]
		public void picking_an_anim_plays_its_frames_and_names_its_idle_anim()
		{
			open();
			pick("lbCharacters", "hero");
			pick("lbAnims", "walk");
			Assert.Equal("stand", find<Label>("lblIdleAnim").Text);

			//walk shows cells 0, 1, 2 (red, green, blue) for 150ms each
			var seen = "";
			var letters = new[] { Color.Red, Color.Lime, Color.Blue };
			pump(1500, () =>
			{
				var frame = shown;
				// Samples the centre pixel of the frame and maps red, lime or blue to a letter. A
				// letter is appended only when it differs from the last one, so seen records the
				// order of changes.
				var letter = frame == null ? "" : "RGB"[Array.FindIndex(letters, c => c.ToArgb() == frame.GetPixel(8, 8).ToArgb())].ToString();
				if (!seen.EndsWith(letter)) seen += letter;
				return false;
			});
			Assert.Contains("RGBRGB", seen);

			pick("lbAnims", "stand");
			Assert.Equal("-", find<Label>("lblIdleAnim").Text);
		}

		[Fact]
		public void magnify_redraws_the_frame_at_that_scale_nearest_neighbour()
		{
			open();
			pick("lbCharacters", "hero");
			pick("lbAnims", "stand");
			pump(2000, () => shown != null);
			// Copies the 1x frame to compare against after the panel shows the 3x one.
			var one = new Bitmap(shown);

			var strip = find<ToolStrip>("toolStrip1");
			strip.Items["tbb3x"].PerformClick();
			var three = shown;
			Assert.Equal(new Size(48, 48), three.Size);
			// Nearest neighbour means each 3x3 block equals the single source pixel at x/3, y/3.
			for (int x = 0; x < 48; x++)
				for (int y = 0; y < 48; y++)
					Assert.Equal(one.GetPixel(x / 3, y / 3), three.GetPixel(x, y));
			Assert.False(((ToolStripButton)strip.Items["tbb1x"]).Checked);
		}

		[Fact]
		public void saving_the_xml_reloads_keeping_the_picked_character_and_anim()
		{
			open();
			pick("lbCharacters", "hero");
			pick("lbAnims", "walk");
			var xml = Path.Combine(dir, "hero.xml");
			// Inserts a run anim before stand. The watcher's quiet time comes before the reload,
			// so the pump waits up to 10 seconds for the list to show run.
			File.WriteAllText(xml, File.ReadAllText(xml).Replace("<anim name=\"stand\"", "<anim name=\"run\" view=\"body\" addr=\"1\" str=\"F0W100\" /><anim name=\"stand\""));

			pump(10000, () => names("lbAnims").Contains("run"));
			Assert.Equal(new[] { "walk", "run", "stand" }, names("lbAnims"));
			Assert.Equal("hero", find<ListBox>("lbCharacters").Text);
			Assert.Equal("walk", find<ListBox>("lbAnims").Text);
		}

		[Fact]
		public void a_path_that_does_not_exist_stops_the_start()
		{
			var e = Assert.Throws<Exception>(() => new MainForm(Path.Combine(dir, "missing.xml")));
			Assert.Equal("You specified a %1 that does not exist!", e.Message);
		}

		[Fact]
		public void a_start_with_no_path_says_what_it_needs()
		{
			//the box is modal: a timer in its loop finds and closes it
			var shown = false;
			var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
			timer.Tick += (s, e) =>
			{
				var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Roobarb");
				if (box == null) return;
				shown = true;
				box.Close();
			};
			// Main is private in a class without a public modifier, so it is found by name through
			// reflection and invoked with an empty argument array.
			var main = typeof(MainForm).Assembly.GetType("fennorix.CarotEngine.Roobarb.Program").GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
			main.Invoke(null, new object[] { new string[0] });
			timer.Dispose();
			Assert.True(shown);
		}
	}
}
