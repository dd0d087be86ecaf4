/*
 * A pop-up that lists eight pen widths, one per horizontal band. Open_SelectWidth stores the
 * callback, colours and current width, then animates the control open. The Paint handler draws
 * each width as a line and frames the current one. A press maps its Y to a band, hands that width
 * to the callback and animates closed. Opening and closing resize in a loop with a refresh at each
 * step, so the caller waits until the animation ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// A pop-up like SizePicker: it opens grown from its parent's middle and shows a few pen widths
	/// as strokes in the pen colour on the back colour. Picking one hands it to the callback and
	/// closes the pop-up, shrinking.
	/// </summary>
	public class ThicknessSelector : System.Windows.Forms.UserControl
	{
		public delegate void Delegate_SpessoreSelezionato(int spessore);
		private Delegate_SpessoreSelezionato delegatoDiSpessoreSelezionato = null;

		/// <summary>
		/// Width 0 is drawn as a dashed hairline. The length of this array sets both the band
		/// height when painting and the band chosen on a press.
		/// </summary>
		private static int[] spessori = new int[] { 0, 1, 2, 3, 4, 6, 8, 10 };

		/// <summary>
		/// The step added or removed on each pass of the open and close loops; both loops reset it
		/// to 1.
		/// </summary>
		private int open_close_Cursor = 0;
		private int FullWidth = 106;
		private int FullHeight = 166;
		private bool _ControlOpened = false;

		private Color colorePenna = Color.Black;
		private Color coloreSfondo = Color.White;
		private int spessoreAttuale = 1;
		private Pen penna = new Pen(Color.Black);
		private Pen pennaCornice = new Pen(Color.Gray);

		private System.ComponentModel.IContainer components = null;
		private picBoxPaintable picBoxSpessori;

		public ThicknessSelector()
		{
			InitializeComponent();
			if (MyUtils_IO.VGASCREEN)
			{
				// Doubled once in the constructor; the open loop grows the control toward these
				// values.
				this.FullWidth *= 2;
				this.FullHeight *= 2;
			}
		}

		public bool prop_ControlOpened { get { return _ControlOpened; } }

		public void Open_SelectWidth(Delegate_SpessoreSelezionato delegato, Color penColor, Color backColor, int currentWidth)
		{
			delegatoDiSpessoreSelezionato = delegato;
			colorePenna = penColor;
			coloreSfondo = backColor;
			spessoreAttuale = currentWidth;
			Open();
		}

		/// <summary>
		/// Grows from 0×0 by 1, 6, 11… pixels a step; it is centred on the screen's width and on
		/// its parent's height, so it needs a Parent.
		/// </summary>
		private void Open()
		{
			this.Width = 0;
			this.Height = 0;
			// For example, with FullWidth 106 on a 240-pixel-wide screen, Left is (240-106)/2 =
			// 67.
			this.Left = (Screen.PrimaryScreen.Bounds.Width - FullWidth) / 2;
			this.Top = (this.Parent.Height - FullHeight) / 2;
			this.Visible = true;
			// Steps are 1, 6, 11, 16… pixels, so the cumulative size runs 1, 7, 18, 34, 55, 81,
			// 112. The width caps at 106 on step 7, and the height reaches 166 on step 9 (148+41
			// capped). The loop runs until both dimensions are full.
			for (open_close_Cursor = 1; this.Width < FullWidth || this.Height < FullHeight; open_close_Cursor += 5)
			{
				this.Width = Math.Min(this.Width + open_close_Cursor, FullWidth);
				this.Height = Math.Min(this.Height + open_close_Cursor, FullHeight);
				this.Refresh();
			}
			_ControlOpened = true;
		}

		public void Close()
		{
			// Each step shrinks by at least 1 pixel, so the loop ends. The parent is refreshed
			// rather than this control, so the area uncovered by shrinking is repainted.
			for (open_close_Cursor = 1; this.Width > 0 || this.Height > 0; open_close_Cursor += 5)
			{
				this.Width = Math.Max(this.Width - open_close_Cursor, 0);
				this.Height = Math.Max(this.Height - open_close_Cursor, 0);
				this.Parent.Refresh();
			}
			this.Visible = false;
			_ControlOpened = false;
		}

		private void picBoxSpessori_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(coloreSfondo);
			// Integer division: with the box's 160-pixel height, each of the eight bands is 160/8
			// = 20 pixels tall.
			int riga = picBoxSpessori.Height / spessori.Length;
			for (int i = 0; i < spessori.Length; i++)
			{
				// Width 0 is drawn thin and dashed, as the configuration's preview does.
				if (spessori[i] == 0)
				{
					// The pen is shared across bands, so width and dash style are reset on every
					// pass.
					penna.Width = 0.5F;
					penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
				}
				else
				{
					penna.Width = spessori[i];
					penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
				}
				penna.Color = colorePenna;
				// The line runs through the band's middle, 8 pixels in from each side; band 3 is
				// drawn at y = 3*20+10 = 70.
				e.Graphics.DrawLine(penna, 8, i * riga + riga / 2, picBoxSpessori.Width - 8, i * riga + riga / 2);
				// The frame is drawn only when the current width is one of the listed values;
				// otherwise no band is framed.
				if (spessori[i] == spessoreAttuale)
					e.Graphics.DrawRectangle(pennaCornice, 1, i * riga + 1, picBoxSpessori.Width - 3, riga - 2);
			}
		}

		private void picBoxSpessori_MouseDown(object sender, MouseEventArgs e)
		{
			// A press at Y 75 in a 160-high box gives 75*8/160 = 3, which picks width 3. Clamping
			// to 0..7 keeps presses on the edges in range, and the height's floor of 1 avoids
			// dividing by zero.
			int i = Math.Min(Math.Max(e.Y * spessori.Length / Math.Max(picBoxSpessori.Height, 1), 0), spessori.Length - 1);
			if (delegatoDiSpessoreSelezionato != null)
				delegatoDiSpessoreSelezionato(spessori[i]);
			// The pop-up closes even when no callback was given.
			Close();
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
			this.picBoxSpessori = new ElbeTra.picBoxPaintable();
			this.SuspendLayout();
			// 
			// picBoxSpessori
			// 
			this.picBoxSpessori.Location = new System.Drawing.Point(3, 3);
			this.picBoxSpessori.Name = "picBoxSpessori";
			this.picBoxSpessori.Size = new System.Drawing.Size(100, 160);
			this.picBoxSpessori.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxSpessori_Paint);
			this.picBoxSpessori.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxSpessori_MouseDown);
			// 
			// ThicknessSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.picBoxSpessori);
			this.Name = "ThicknessSelector";
			this.Size = new System.Drawing.Size(106, 166);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
