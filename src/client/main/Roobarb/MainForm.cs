/*
 * Loads an XML file describing characters, compiles it with ADML.compile and cuts each character's
 * source image into its views, then lists the characters and their animations. Selecting an
 * animation hands it to the nested AnimationController, whose 1 ms timer advances the animation
 * scripts and raises frameChanged with the newest frame. The form scales that frame by the checked
 * magnify button and shows it as the sprite panel's background. A watcher on the XML's directory
 * calls reloadXml on the form's thread, and reloadXml restores the previous character and
 * animation selection by name.
 */
using System;
using System.Windows.Forms;
using fennorix.Common;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace fennorix.CarotEngine.Roobarb
{
	public partial class MainForm : Form
	{
		FileInfo fiXml;
		DirectoryInfo diRoot;
		SmartFileSystemWatcher sfsw;
		FileSystemWatcher fsw;

		Dictionary<string, EventHandler<FileSystemEventArgs>> fswCallbacks = new Dictionary<string, EventHandler<FileSystemEventArgs>>();

		#region misc ui state
		byte[] hash_xml;
		List<ToolStripButton> resizeButtons = new List<ToolStripButton>(); //a set of buttons, which are indexed from 0->x but scale to 1x->nx
		/// <summary>
		/// Shared 1x1 placeholder frame that tick returns in idle mode when the animation has no
		/// idle script.
		/// </summary>
		static Image nullImage = new Bitmap(1, 1);
		#endregion

		#region anim controller

		class AnimationController
		{
			V3ChrAnimationScript scriptIdle, scriptPlay;
			ADML.Anim anim;
			System.Timers.Timer timer;
			Image currFrame;

			/// <summary>
			/// Subscribes to the given timer and starts it; frames are produced only from its
			/// Elapsed events.
			/// </summary>
			public AnimationController(System.Timers.Timer timer)
			{
				timer.Elapsed += timer_Elapsed;
				timer.Enabled = true;
			}

			/// <summary>
			/// Rebuilds both scripts from the anim's strings; scriptIdle stays null when the anim
			/// has no idle anim, and a null anim clears both so tick returns null.
			/// </summary>
			public void set(ADML.Anim anim)
			{
				this.anim = anim;
				scriptIdle = scriptPlay = null;

				if (anim != null)
				{
					scriptPlay = new V3ChrAnimationScript(anim.str);
					if (anim.idle != null)
						scriptIdle = new V3ChrAnimationScript(anim.idle.str);
				}
			}

			/// <summary>
			/// Each call switches mode and restarts the matching script, so a newly selected
			/// animation plays from its beginning.
			/// </summary>
			public void play() { mode = Mode.Playing; scriptPlay.reset(); }
			public void stop() { mode = Mode.Idle; scriptIdle.reset(); }

			public enum Mode { Idle, Playing }

			public Mode mode;

			public event CallbackArg<Image> frameChanged;

			/// <summary>
			/// Advances only the script for the current mode by one step and passes its result,
			/// with the view address parsed as an integer, to view.getImage.
			/// </summary>
			Image tick()
			{
				Image ret = null;
				if (anim == null)
					ret = null;
				else
				{
					switch (mode)
					{
						case Mode.Playing: ret = anim.view.getImage(int.Parse(anim.addr), scriptPlay.tick()); break;
						case Mode.Idle:
							if (scriptIdle != null)
								ret = anim.idle.view.getImage(int.Parse(anim.idle.addr), scriptIdle.tick());
							else
								ret = nullImage;
							break;
					}
				}
				return ret;
			}

			DateTime dtLast;
			bool isTickingValid;
			/// <summary>
			/// The first event only records the time. Later events tick once per whole elapsed
			/// millisecond, so the scripts follow real time even when events arrive late; for
			/// example, 16 ms since the last event gives 16 ticks, and only the last image is
			/// raised. The fraction of a millisecond is not carried over.
			/// </summary>
			void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
			{
				if (!isTickingValid)
				{
					dtLast = DateTime.Now;
					isTickingValid = true;
					return;
				}

				var curr = DateTime.Now;
				int dt = (int)(curr - dtLast).TotalMilliseconds;
				dtLast = curr;

				if (dt != 0)
				{
					Image img = null;
					for (int i = 0; i < dt; i++)
						img = tick();
					if (frameChanged != null)
						frameChanged(img);
					currFrame = img;
				}

			}
		}

		#endregion

		AnimationController animationController;

		Image baseDisplayImage;

		/// <summary>
		/// Yields a character only when exactly one item is selected. The setter matches by name,
		/// so a selection survives a list rebuilt with new objects; null leaves the selection
		/// unchanged.
		/// </summary>
		ADML.Character selectedCharacter { get { return lbCharacters.SelectedItems.Count == 1 ? ((KeyValuePair<string, ADML.Character>)lbCharacters.SelectedItem).Value : null; } set { if (value == null) return; foreach (KeyValuePair<string, ADML.Character> kvp in lbCharacters.Items) if (kvp.Key == value.name) lbCharacters.SelectedItem = kvp; } }
		ADML.Anim selectedAnim { get { return lbAnims.SelectedItems.Count == 1 ? ((KeyValuePair<string, ADML.Anim>)lbAnims.SelectedItem).Value : null; } set { if (value == null) return; foreach (KeyValuePair<string, ADML.Anim> kvp in lbAnims.Items) if (kvp.Key == value.name) lbAnims.SelectedItem = kvp; } }

		/// <summary>
		/// Selection is read before the lists are cleared. Any exception is shown in a message box,
		/// and the lists are rebuilt only if hashing, compiling and dicing all succeed.
		/// </summary>
		void reloadXml()
		{
			//save selection
			var character = selectedCharacter;
			var anim = selectedAnim;

			try
			{
				//hash xml
				using (var fsxml = fiXml.OpenRead()) hash_xml = sha1.ComputeHash(fsxml);

				//recompile
				characters = ADML.compile(readTextFile(fiXml));

				//cache bitmaps and dice
				foreach (var c in characters.Values)
				{
					// Source paths are resolved relative to the XML's directory, and the bitmap is
					// disposed once all of its views are diced.
					using (var image = Image.FromFile(Path.Combine(diRoot.FullName, c.source)))
						foreach (var v in c.views.Values)
							v.dice(c.tcol, image);
				}

				//rebuild UI
				lbCharacters.Items.Clear();
				lbCharacters.Items.AddRange(new List<KeyValuePair<string, ADML.Character>>(characters).ConvertAll(kvp => (object)kvp).ToArray());
				// Setting the character fires lbCharacters_SelectedValueChanged, which refills
				// lbAnims, so the animation can only be restored after it.
				selectedCharacter = character;
				selectedAnim = anim;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.ToString(), "Error compiling xml");
			}
		}
		Dictionary<string, ADML.Character> characters;

		string readTextFile(FileInfo fi) { return fennorix.Common.Lib.readTextFile(fi); }

		public MainForm(string xmlpath)
		{
			InitializeComponent();

			pnlSprite.SetStylePublic(ControlStyles.AllPaintingInWmPaint, true);
			pnlSprite.SetStylePublic(ControlStyles.OptimizedDoubleBuffer, true);

			var timer = new System.Timers.Timer(1);
			// Raises Elapsed on the form's thread, so frameChanged can update pnlSprite directly.
			timer.SynchronizingObject = this;
			animationController = new AnimationController(timer);
			animationController.frameChanged += animationController_frameChanged;

			resizeButtons.AddRange(new[] { tbb1x, tbb2x, tbb3x, tbb4x, tbb5x });

			// Both lists hold KeyValuePair entries, which show their Key.
			lbAnims.DisplayMember = lbCharacters.DisplayMember = "Key";
			lbAnims.ValueMember = lbCharacters.ValueMember = "Value";

			fiXml = new FileInfo(xmlpath);
			if (!fiXml.Exists)
				throw new Exception("You specified a %1 that does not exist!");
			diRoot = fiXml.Directory;

			// sfsw_callback uses Invoke, so reloadXml runs on the form's thread.
			sfsw = new SmartFileSystemWatcher(500, diRoot.FullName);
			sfsw.callback += sfsw_callback;

			reloadXml();
		}

		void sfsw_callback()
		{
			Invoke(new Callback(reloadXml));
		}

		void fsw_Changed(object sender, FileSystemEventArgs e)
		{
		}

		private void tbbBackColor_Click(object sender, EventArgs e)
		{
			var dlg = new ColorDialog();
			dlg.Color = tbbBackColor.BackColor;
			if (dlg.ShowDialog() != DialogResult.OK) return;
			tbbBackColor.BackColor = dlg.Color;
			// Inverts the colour so the RGB text stays readable; for example, (200,30,30) gives
			// (55,225,225).
			tbbBackColor.ForeColor = Color.FromArgb(255 - dlg.Color.R, 255 - dlg.Color.G, 255 - dlg.Color.B);
			pnlSprite.BackColor = dlg.Color;
		}

		/// <summary>
		/// Keeps the selected animation when another character is chosen, if that character has an
		/// animation with the same name.
		/// </summary>
		private void lbCharacters_SelectedValueChanged(object sender, EventArgs e)
		{
			var anim = selectedAnim;
			lbAnims.Items.Clear();
			if (selectedCharacter != null)
				lbAnims.Items.AddRange(new List<KeyValuePair<string, ADML.Anim>>(selectedCharacter.anims).ConvertAll(kvp => (object)kvp).ToArray());
			selectedAnim = anim;
		}

		private void lbAnims_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Clears the panel first, so nothing stays shown when no animation is selected.
			pnlSprite.BackgroundImage = null;
			if (selectedAnim == null) return;
			if (selectedAnim.idle != null) lblIdleAnim.Text = selectedAnim.idle.name;
			else lblIdleAnim.Text = "-";
			animationController.set(selectedAnim);
			animationController.play();
		}

		/// <summary>
		/// The scale is the checked button's index plus one; for example, with 3X (index 2) a 20x30
		/// frame becomes 60x90. Nearest-neighbour drawing with SourceCopy keeps pixels sharp and
		/// copies alpha unblended. The previous background is disposed only after it is replaced.
		/// </summary>
		void setDisplayImage(Image baseImage)
		{
			baseDisplayImage = baseImage;
			Image temp = pnlSprite.BackgroundImage;

			if (baseImage != null)
			{
				var resizeTo = resizeButtons.FindIndex(tsb => tsb.Checked) + 1f;
				var bmp = new Bitmap(baseImage, (int)(baseImage.Width * resizeTo), (int)(baseImage.Height * resizeTo));
				using (var g = Graphics.FromImage(bmp))
				{
					g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
					g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
					g.DrawImage(baseImage, new Rectangle(0, 0, bmp.Width, bmp.Height));
				}
				pnlSprite.BackgroundImage = bmp;
			}
			else pnlSprite.BackgroundImage = null;
			if (temp != null) temp.Dispose();
		}

		void animationController_frameChanged(Image arg) { setDisplayImage(arg); }

		/// <summary>
		/// Field initializers run before the constructor body, so this exists before reloadXml
		/// first hashes the file.
		/// </summary>
		SHA1 sha1 = SHA1.Create();

		#region magnify
		/// <summary>
		/// Keeps exactly one scale button checked and redraws the stored unscaled frame at the new
		/// scale.
		/// </summary>
		private void tbbMagnify_Click(object sender, EventArgs e)
		{
			foreach (var tsb in new[] { tbb1x, tbb2x, tbb3x, tbb4x, tbb5x })
				tsb.Checked = false;
			((ToolStripButton)sender).Checked = true;

			setDisplayImage(baseDisplayImage);
		}
		#endregion
	}
}
