using System;
using System.Windows.Forms;

namespace TalleLin {
	/// <summary>
	/// Class with program's entry point.
	/// </summary>
	internal static class Program {
		/// <summary>
		/// Program's entry point.
		/// </summary>
		[STAThread]
		private static void Main() {
			// Set before any form is created, as Windows Forms requires; Run blocks until the main
			// window closes.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Main());
		}
	}
}
