/*
 * Starts MainForm on the ADML path given as the first argument, or explains that it needs one.
 */
using System;
using System.Windows.Forms;

namespace fennorix.CarotEngine.Roobarb
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			if (args.Length == 0) { MessageBox.Show("Start Roobarb with the path of an ADML file.", "Roobarb"); return; }
			Application.Run(new MainForm(args[0]));
		}
	}
}
