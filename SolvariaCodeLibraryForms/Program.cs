/*
 * Starts the program by running the shared main ribbon form as the message loop's main window.
 */
using System;
using System.Windows.Forms;

namespace Solvaria.CodeLibrary.Forms
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(MainRibbonForm.Instance);
		}
	}
}
