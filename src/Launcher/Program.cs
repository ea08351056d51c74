/*
 * Starts the Windows Forms application on a single-threaded apartment thread, with visual styles
 * enabled, and runs MainForm as its main window.
 */
using System;
using System.Windows.Forms;
using USBHandleKeyBoard_14;

namespace Launcher
{
	internal static class AppStartup
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());
		}
	}
}
