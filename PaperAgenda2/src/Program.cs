using System;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2
{
	static class Program
	{
		/// <summary>
		/// The screen is checked before any form, as the forms read VGASCREEN; the folders beside
		/// the program are made when missing.
		/// </summary>
		[STAThread]
		static void Main()
		{
			MyUtils_IO.CheckIfScreenIsVGAorSquared();
			MyUtils_IO.createPapDirIfNotExist();
			MyUtils_IO.createBackgroundDirIfNotExist();
			MyUtils_IO.createConfigsDirIfNotExist();
			Application.Run(new frmMain());
		}
	}
}
