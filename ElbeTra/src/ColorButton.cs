/*
 * Shows a colour as a padded panel inside a white border. Pressing the panel raises
 * Event_SelectColor with this control as sender, unless ButtonIsVisible has been set false.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// A button that shows the selected colour and raises Event_SelectColor when pressed.
	/// </summary>
	public class ColorButton : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panColore;
		private bool _ButtonIsVisible = true;

		public event MouseEventHandler Event_SelectColor;

		public ColorButton()
		{
			InitializeComponent();
		}

		/// <summary>
		/// No colour is stored apart from the panel: its BackColor is the value, and it starts as
		/// Gray from InitializeComponent.
		/// </summary>
		public Color SelectedColor
		{
			get { return panColore.BackColor; }
			set { panColore.BackColor = value; }
		}

		/// <summary>
		/// When false the colour square is hidden and presses are ignored.
		/// </summary>
		public bool ButtonIsVisible
		{
			get { return _ButtonIsVisible; }
			set
			{
				_ButtonIsVisible = value;
				panColore.Visible = value;
			}
		}

		private void panColore_MouseDown(object sender, MouseEventArgs e)
		{
			// The flag is checked here as well as hiding the panel, so presses are refused
			// whenever ButtonIsVisible is false.
			if (_ButtonIsVisible && Event_SelectColor != null)
				Event_SelectColor(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.panColore = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panColore
			// 
			this.panColore.BackColor = System.Drawing.Color.Gray;
			this.panColore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panColore.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panColore.Location = new System.Drawing.Point(3, 4);
			this.panColore.Name = "panColore";
			this.panColore.Size = new System.Drawing.Size(14, 17);
			this.panColore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panColore_MouseDown);
			// 
			// ColorButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panColore);
			this.Name = "ColorButton";
			this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Size = new System.Drawing.Size(20, 25);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
