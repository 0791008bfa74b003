using System.IO;
using System.Threading;

namespace fennorix.Common
{
	/// <summary>
	/// Watches a folder and its subfolders, and raises callback (on a background thread) once
	/// the files have been quiet for delay milliseconds, so that a burst of writes gives one callback.
	/// </summary>
	public class SmartFileSystemWatcher
	{
		int delay;
		FileSystemWatcher fsw;
		Timer timer;

		public event Callback callback;

		public SmartFileSystemWatcher(int delay, string folder)
		{
			this.delay = delay;
			// No due time is given, so the timer stays idle until the first change.
			timer = new Timer(timer_Elapsed);
			fsw = new FileSystemWatcher(folder);
			fsw.IncludeSubdirectories = true;
			fsw.Created += fsw_Changed;
			fsw.Changed += fsw_Changed;
			fsw.Deleted += fsw_Changed;
			fsw.Renamed += fsw_Changed;
			fsw.EnableRaisingEvents = true;
		}

		/// <summary>
		/// Each event restarts the one-shot timer. The callback therefore fires only after delay ms
		/// with no further events.
		/// </summary>
		void fsw_Changed(object sender, FileSystemEventArgs e) { timer.Change(delay, Timeout.Infinite); }

		/// <summary>
		/// This runs on a thread-pool thread, so handlers touching controls must marshal to the UI
		/// thread.
		/// </summary>
		void timer_Elapsed(object state)
		{
			if (callback != null)
				callback();
		}
	}
}
