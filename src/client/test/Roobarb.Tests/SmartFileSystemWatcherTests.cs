/*
 * Checks that five writes 100ms apart to one file, with a 500ms quiet time, give exactly one
 * callback no earlier than 300ms after the last write.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace fennorix.Common.Tests
{
	public class SmartFileSystemWatcherTests
	{
		[Fact]
		public void a_burst_of_writes_gives_one_callback_after_the_quiet_time()
		{
			var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
			int calls = 0;
			var called = DateTime.MaxValue;
			var sfsw = new SmartFileSystemWatcher(500, dir);
			sfsw.callback += () => { called = DateTime.Now; Interlocked.Increment(ref calls); };

			for (int i = 0; i < 5; i++)
			{
				File.WriteAllText(Path.Combine(dir, "a.xml"), "write " + i);
				Thread.Sleep(100);
			}
			var lastWrite = DateTime.Now;
			Thread.Sleep(4000);

			Assert.Equal(1, calls);
			// The 300ms bound leaves 200ms of slack below the quiet time for timing jitter.
			Assert.True(called >= lastWrite.AddMilliseconds(300), "called " + (called - lastWrite) + " after the last write");
		}
	}
}
