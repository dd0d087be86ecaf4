using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// Base of the floating toolbars (tools, edit, history): a strip of buttons docked left.
	/// </summary>
	public class FloatingToolbar : System.Windows.Forms.UserControl
	{
		public FloatingToolbar()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FloatingToolbar
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Name = "FloatingToolbar";
			this.Size = new System.Drawing.Size(133, 25);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
