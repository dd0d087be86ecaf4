/*
 * A check box that fills the control, labelled with a weekday's name from MyUtils_IO.getDayName.
 * Its checked state is the whole working-day value and is kept nowhere else.
 */
using System;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// One day of the week with a box to say whether it is a working day.
	/// </summary>
	public class WorkFestDay : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox checkLavorativo;
		private DayOfWeek _Giorno = DayOfWeek.Sunday;

		public WorkFestDay()
		{
			InitializeComponent();
			// Labels the default day, Sunday, so the box shows a name before prop_Giorno is set.
			checkLavorativo.Text = MyUtils_IO.getDayName(_Giorno);
		}

		public DayOfWeek prop_Giorno
		{
			get { return _Giorno; }
			set
			{
				_Giorno = value;
				checkLavorativo.Text = MyUtils_IO.getDayName(value);
			}
		}

		/// <summary>
		/// Reads and writes the check box directly; there is no separate field.
		/// </summary>
		public bool prop_WorkingDay
		{
			get { return checkLavorativo.Checked; }
			set { checkLavorativo.Checked = value; }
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
			this.checkLavorativo = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkLavorativo
			// 
			this.checkLavorativo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkLavorativo.Location = new System.Drawing.Point(0, 0);
			this.checkLavorativo.Name = "checkLavorativo";
			this.checkLavorativo.Size = new System.Drawing.Size(110, 20);
			this.checkLavorativo.TabIndex = 0;
			// 
			// WorkFestDay
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.checkLavorativo);
			this.Name = "WorkFestDay";
			this.Size = new System.Drawing.Size(110, 20);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
