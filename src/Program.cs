/*
 * Enables visual styles, then runs MainForm as the application's main window.
 */
using System;
using System.Windows.Forms;

namespace DefaultNamespace {
	class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
