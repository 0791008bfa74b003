/*
 * Reads a whole file's text through the full path of its FileInfo.
 */
using System.IO;

namespace fennorix.Common
{
	public static class Lib
	{
		public static string readTextFile(FileInfo fi) { return File.ReadAllText(fi.FullName); }
	}
}
