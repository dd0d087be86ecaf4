using System;
using System.Windows.Forms;

namespace PaperAgenda2
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain());
		}
	}
}
