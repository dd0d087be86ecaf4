using System;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2
{
	/// <summary>
	/// The main window: the day's page with the tool selector, the navigation bar and the floating
	/// toolbars.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The user config file in Configs/, which frmConfiguration hands its owner on close.
		/// </summary>
		public const string USERCONFIGNAME = "userconfig.usc";
	}
}
