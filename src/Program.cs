/*
 * Runs the main form on a single-threaded apartment thread with visual styles enabled.
 */
using System;
using System.Windows.Forms;

namespace Midi;

internal static class Program
{
	[STAThread]
	private static void Main()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		Application.Run(new MainForm());
	}
}
