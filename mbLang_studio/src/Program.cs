/*
 * Starts the application with visual styles and GDI text rendering, running Form1 until closed.
 */
using System;
using System.Windows.Forms;

namespace mbLang_studio
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
