using System;
using System.Collections.Generic;

namespace fennorix.CarotEngine
{
	/// <summary>
	/// A Verge 3 CHR animation string: F&lt;n&gt; shows frame n, W&lt;n&gt; holds the frame shown for n ticks.
	/// It loops from its end to its beginning; a script without a wait holds its last frame.
	/// </summary>
	public class V3ChrAnimationScript
	{
		List<KeyValuePair<char, int>> commands = new List<KeyValuePair<char, int>>();
		bool loops;
		int pc, frame, wait;

		/// <summary>
		/// Each command is F or W in either case, followed by at least one digit. An empty string
		/// gives no commands. A number too large for int makes int.Parse throw OverflowException.
		/// </summary>
		public V3ChrAnimationScript(string str)
		{
			int i = 0;
			while (i < str.Length)
			{
				char cmd = char.ToUpperInvariant(str[i++]);
				int start = i;
				while (i < str.Length && str[i] >= '0' && str[i] <= '9') i++;
				if ((cmd != 'F' && cmd != 'W') || i == start)
					throw new FormatException("Invalid animation script: " + str);
				int n = int.Parse(str.Substring(start, i - start));
				// Only a positive wait lets the script loop. Without one, the loop in tick could
				// never reach a wait and would spin forever.
				if (cmd == 'W' && n > 0) loops = true;
				commands.Add(new KeyValuePair<char, int>(cmd, n));
			}
		}

		public void reset() { pc = frame = wait = 0; }

		public int tick()
		{
			while (wait == 0 && (pc < commands.Count || loops))
			{
				if (pc == commands.Count) pc = 0;
				var cmd = commands[pc++];
				if (cmd.Key == 'F') frame = cmd.Value;
				else wait = cmd.Value;
			}
			// The tick that reads W2 counts as the first of its two ticks, so "F0W2F1W1" gives 0,
			// 0, 1, 0, 0, 1.
			if (wait > 0) wait--;
			return frame;
		}
	}
}
