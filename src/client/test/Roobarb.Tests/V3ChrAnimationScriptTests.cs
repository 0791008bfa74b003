/*
 * Checks V3ChrAnimationScript ticking: frame sequences, looping, reset, holding the last frame
 * without waits, and format errors naming the script.
 */
using System;
using System.Linq;
using Xunit;

namespace fennorix.CarotEngine.Tests
{
	public class V3ChrAnimationScriptTests
	{
		static int[] ticks(V3ChrAnimationScript s, int n) { return Enumerable.Range(0, n).Select(i => s.tick()).ToArray(); }

		[Fact]
		public void frames_follow_the_script_and_loop_and_reset_starts_again()
		{
			var s = new V3ChrAnimationScript("F0W2F1W1");
			// F0W2 shows frame 0 for two ticks and F1W1 shows frame 1 for one, then the script
			// loops, so 0, 0, 1 repeats.
			Assert.Equal(new[] { 0, 0, 1, 0, 0, 1, 0 }, ticks(s, 7));
			s.reset();
			Assert.Equal(new[] { 0, 0, 1 }, ticks(s, 3));
		}

		[Fact]
		public void a_script_without_wait_holds_its_last_frame()
		{
			Assert.Equal(new[] { 3, 3, 3 }, ticks(new V3ChrAnimationScript("F2F3"), 3));
		}

		[Theory]
		[InlineData("F0X1")]
		[InlineData("F0W")]
		public void a_malformed_script_throws_naming_it(string str)
		{
			Assert.Contains(str, Assert.Throws<FormatException>(() => new V3ChrAnimationScript(str)).Message);
		}
	}
}
