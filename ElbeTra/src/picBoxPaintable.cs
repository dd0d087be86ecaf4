using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ElbeTra
{
	/// <summary>
	/// Defines a PictureBox that raises a Paint event.
	/// </summary>
	public class picBoxPaintable : System.Windows.Forms.PictureBox
	{
		#region Events
		/// <summary>
		/// Occurs when the picture box is redrawn.
		/// </summary>
		public new event PaintEventHandler Paint;
		#endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		
		#region Properties
		/// <summary>
		/// Created per instance and never disposed by Dispose below.
		/// </summary>
		public System.ComponentModel.Component comp=new System.ComponentModel.Component();
		#endregion

		#region Constructor
		/// <summary>
		/// The picBoxPaintable class Constructor.
		/// </summary>
		public picBoxPaintable()
		{
			// Sets BackColor to the system control colour; a later assignment from the designer of
			// a containing form overrides it.
			InitializeComponent();
		}
		#endregion

		#region Method Used To Refresh The Control
		/// <summary>
		/// Override method raises the Paint event.
		/// </summary>
		/// <param name="pe">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs pe) 
		{
			// Call the OnPaint method of the base class.
			base.OnPaint(pe);

			// Raise the event.
			if (Paint!=null)
				Paint(this, pe);
		}
		#endregion
		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// picBoxPaintable
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ResumeLayout(false);

		}
		#endregion
	}
}
