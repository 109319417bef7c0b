/*
 * Starts the application: enables visual styles, then runs the FSW_PSW editor form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace FSW_PSW_INFO
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FSW_PSW());
		}
	}
}
