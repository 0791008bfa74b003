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
			Application.Run(new MainForm(args[0]));
		}
	}
}
