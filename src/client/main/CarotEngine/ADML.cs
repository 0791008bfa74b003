/*
 * Turns ADML text into characters keyed by name. compile reads each character's views and anims,
 * then makes a second pass that links every anim to its view and its optional idle anim. That pass
 * also test-parses each anim's script and fails with a message naming the character and the anim.
 * A View holds no pixels until dice cuts its sheet into equal cells in reading order, and getImage
 * then indexes those cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Linq;

namespace fennorix.CarotEngine
{
	/// <summary>
	/// The engine's XML for animated characters: each character names its sprite sheet,
	/// the views (grids of cells) cut from it, and the anims played on those views.
	/// </summary>
	public static class ADML
	{
		public class Character
		{
			public string name, source;
			public Color tcol;
			public Dictionary<string, View> views = new Dictionary<string, View>();
			public Dictionary<string, Anim> anims = new Dictionary<string, Anim>();
		}

		public class View
		{
			public int x, y, w, h;
			List<Bitmap> cells = new List<Bitmap>();

			/// <summary>
			/// Replaces any earlier cells. Cutting starts at (x,y) and steps by w and h, and a
			/// partial cell at the right or bottom edge is skipped. For example, a 2x2 grid at 1,1
			/// on a 7x5 sheet gives columns 1, 3, 5 and rows 1, 3, which is six cells.
			/// </summary>
			public void dice(Color tcol, Image sheet)
			{
				cells.Clear();
				using (var bmp = new Bitmap(sheet))
					for (int cy = y; cy + h <= bmp.Height; cy += h)
						for (int cx = x; cx + w <= bmp.Width; cx += w)
						{
							var cell = bmp.Clone(new Rectangle(cx, cy, w, h), PixelFormat.Format32bppArgb);
							cell.MakeTransparent(tcol);
							cells.Add(cell);
						}
			}

			/// <summary>
			/// Cells are numbered row by row, so addr plus frame picks the frame-th cell after addr
			/// and can run into the next row; an index past the last cell throws.
			/// </summary>
			public Image getImage(int addr, int frame) { return cells[addr + frame]; }
		}

		public class Anim
		{
			public string name, addr, str;
			public View view;
			public Anim idle;
		}

		public static Dictionary<string, Character> compile(string xml)
		{
			var characters = new Dictionary<string, Character>();
			foreach (var xc in XDocument.Parse(xml).Root.Elements("character"))
			{
				var c = new Character
				{
					name = (string)xc.Attribute("name"),
					source = (string)xc.Attribute("source"),
					tcol = ColorTranslator.FromHtml((string)xc.Attribute("tcol")),
				};
				foreach (var xv in xc.Elements("view"))
					c.views.Add((string)xv.Attribute("name"), new View { x = (int)xv.Attribute("x"), y = (int)xv.Attribute("y"), w = (int)xv.Attribute("w"), h = (int)xv.Attribute("h") });
				foreach (var xa in xc.Elements("anim"))
					c.anims.Add((string)xa.Attribute("name"), new Anim { name = (string)xa.Attribute("name"), addr = (string)xa.Attribute("addr"), str = (string)xa.Attribute("str") });

				//resolve references once every anim is known, as an idle anim may come later
				foreach (var xa in xc.Elements("anim"))
				{
					var a = c.anims[(string)xa.Attribute("name")];
					string view = (string)xa.Attribute("view"), idle = (string)xa.Attribute("idle");
					// A missing view attribute becomes an empty key, as TryGetValue rejects null.
					if (!c.views.TryGetValue(view ?? "", out a.view))
						throw error(c, a, "no view '" + view + "'");
					if (idle != null && !c.anims.TryGetValue(idle, out a.idle))
						throw error(c, a, "no idle anim '" + idle + "'");
					try { new V3ChrAnimationScript(a.str); }
					catch (Exception e) { throw error(c, a, e.Message); }
				}
				characters.Add(c.name, c);
			}
			return characters;
		}

		static Exception error(Character c, Anim a, string what) { return new Exception("character '" + c.name + "', anim '" + a.name + "': " + what); }
	}
}
