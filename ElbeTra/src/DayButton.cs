/*
 * Shows a day's number in one label that fills a control padded by 1 pixel. Every property setter
 * stores its value and then re-runs AggiornaAspetto, which reads all the flags together, so the
 * look always matches the latest property set. Three flags pick an index into two parallel colour
 * tables, and a separate fourth flag chooses bold. A press on the label is raised as Event_Click
 * with this control as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// One day of the NavigationBar: shows the day's number, in bold when the day has a page, with
	/// the look of one of the eight DayButtonImgType values.
	/// </summary>
	public class DayButton : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblGiorno;
		private Font fontNormale;
		private Font fontGrassetto;

		public event MouseEventHandler Event_Click;

		private DateTime _Date = DateTime.Today;
		private bool _Festivo = false;
		private bool _Grassetto = false;
		private bool _isToday = false;
		private bool _Selezionato = false;

		// Back and fore colours, in the order of DayButtonImgType.
		private static Color[] coloriSfondo = new Color[8] { Color.MistyRose, Color.IndianRed, Color.Gold, Color.Orange, Color.White, Color.LightSteelBlue, Color.Gold, Color.Orange };
		/// <summary>
		/// Both tables are indexed by the same prop_ImgType value, 0 to 7, so each must keep eight
		/// entries.
		/// </summary>
		private static Color[] coloriTesto = new Color[8] { Color.Red, Color.White, Color.Red, Color.White, Color.Black, Color.Black, Color.Black, Color.Black };

		public DayButton()
		{
			InitializeComponent();
			// The normal font is the one InitializeComponent gave the label, kept by reference.
			// Only the bold one is created here.
			fontNormale = lblGiorno.Font;
			fontGrassetto = new Font(fontNormale, FontStyle.Bold);
			// Called once here so the defaults (today's date, working day, not bold, not selected)
			// are shown before any property is set.
			AggiornaAspetto();
		}

		public DateTime prop_Date
		{
			get { return _Date; }
			set { _Date = value; AggiornaAspetto(); }
		}
		public bool prop_Festivo
		{
			get { return _Festivo; }
			set { _Festivo = value; AggiornaAspetto(); }
		}
		public bool prop_Grassetto
		{
			get { return _Grassetto; }
			set { _Grassetto = value; AggiornaAspetto(); }
		}
		public bool prop_isToday
		{
			get { return _isToday; }
			set { _isToday = value; AggiornaAspetto(); }
		}
		public bool prop_Selezionato
		{
			get { return _Selezionato; }
			set { _Selezionato = value; AggiornaAspetto(); }
		}

		public DayButtonImgType prop_ImgType
		{
			// A festive day adds 0 and a working day 4, today adds 2, and selected adds 1. A
			// festive day that is today but not selected gives 0+2+0 = 2, shown Red on Gold. A
			// selected working day gives 4+0+1 = 5, shown Black on LightSteelBlue.
			get { return (DayButtonImgType)((_Festivo ? 0 : 4) + (_isToday ? 2 : 0) + (_Selezionato ? 1 : 0)); }
		}

		private void AggiornaAspetto()
		{
			lblGiorno.Text = _Date.Day.ToString();
			lblGiorno.Font = _Grassetto ? fontGrassetto : fontNormale;
			lblGiorno.BackColor = coloriSfondo[(int)prop_ImgType];
			lblGiorno.ForeColor = coloriTesto[(int)prop_ImgType];
		}

		private void lblGiorno_MouseDown(object sender, MouseEventArgs e)
		{
			if (Event_Click != null)
				Event_Click(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Only the bold font is disposed here, because this class created it. The normal font
			// was made for the label in InitializeComponent.
			if (disposing) fontGrassetto.Dispose();
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lblGiorno = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblGiorno
			// 
			this.lblGiorno.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblGiorno.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblGiorno.Location = new System.Drawing.Point(1, 1);
			this.lblGiorno.Name = "lblGiorno";
			this.lblGiorno.Size = new System.Drawing.Size(21, 23);
			this.lblGiorno.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblGiorno.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblGiorno_MouseDown);
			// 
			// DayButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.lblGiorno);
			this.Name = "DayButton";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(23, 25);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
