/*
 * Tests ADML.compile and View.dice. doc builds a one-character document whose walk anim attributes
 * vary per test, with a stand anim declared after walk. This lets the tests check idle resolution
 * that depends on declaration order, the error messages, and cell cutting.
 */
using System;
using System.Drawing;
using Xunit;

namespace fennorix.CarotEngine.Tests
{
	public class ADMLTests
	{
		static string doc(string walk)
		{
			return "<adml><character name='hero' source='hero.png' tcol='#FF00FF'><view name='body' x='0' y='0' w='16' h='16' />"
				+ "<anim name='walk' " + walk + " /><anim name='stand' view='body' addr='3' str='F0W1000' /></character></adml>";
		}

		[Fact]
		public void compile_resolves_views_and_an_idle_anim_declared_later()
		{
			var hero = ADML.compile(doc("view='body' addr='0' str='F0W150F1W150' idle='stand'"))["hero"];
			Assert.Equal("hero.png", hero.source);
			Assert.Equal(Color.Magenta.ToArgb(), hero.tcol.ToArgb());
			var walk = hero.anims["walk"];
			Assert.Same(hero.views["body"], walk.view);
			Assert.Same(hero.anims["stand"], walk.idle);
			Assert.Null(hero.anims["stand"].idle);
			Assert.Equal("0", walk.addr);
			Assert.Equal("F0W150F1W150", walk.str);
		}

		/// <summary>
		/// Each case breaks walk differently: an unknown view, an unknown idle anim, or a script
		/// with an unknown command. The message must name the character, the anim and the bad part.
		/// </summary>
		[Theory]
		[InlineData("view='legs' addr='0' str='F0W1'", "legs")]
		[InlineData("view='body' addr='0' str='F0W1' idle='sit'", "sit")]
		[InlineData("view='body' addr='0' str='F0Q1'", "F0Q1")]
		public void compile_errors_name_the_character_and_anim(string walk, string fault)
		{
			var message = Assert.ThrowsAny<Exception>(() => ADML.compile(doc(walk))).Message;
			Assert.Contains("hero", message);
			Assert.Contains("walk", message);
			Assert.Contains(fault, message);
		}

		[Fact]
		public void dice_cuts_whole_cells_from_the_offset_in_reading_order_with_tcol_transparent()
		{
			//a 2x2 grid at 1,1 fits three columns and two rows of a 7x5 sheet
			var sheet = new Bitmap(7, 5);
			for (int x = 0; x < 7; x++)
				for (int y = 0; y < 5; y++)
					sheet.SetPixel(x, y, Color.FromArgb(255, x * 30, y * 30, 0));
			// Pixel 4,4 lands at 1,1 in cell 4, the cell at 3,3, which the last assertion expects
			// to have become transparent.
			sheet.SetPixel(4, 4, Color.Magenta);
			var view = new ADML.View { x = 1, y = 1, w = 2, h = 2 };
			view.dice(Color.Magenta, sheet);

			int i = 0;
			foreach (var y in new[] { 1, 3 })
				foreach (var x in new[] { 1, 3, 5 })
				{
					var cell = (Bitmap)view.getImage(i++, 0);
					Assert.Equal(new Size(2, 2), cell.Size);
					Assert.Equal(sheet.GetPixel(x, y).ToArgb(), cell.GetPixel(0, 0).ToArgb());
				}
			Assert.Throws<ArgumentOutOfRangeException>(() => view.getImage(6, 0));
			// addr 1 plus frame 3 reaches index 4, so both calls return the same cell object.
			Assert.Same(view.getImage(4, 0), view.getImage(1, 3));
			Assert.Equal(0, ((Bitmap)view.getImage(4, 0)).GetPixel(1, 1).A);
		}
	}
}
