/*
 * A toolbar, built on FloatingToolbar, with a width button and a color button. Each button's
 * MouseDown is relayed as a public event raised with null sender and null arguments. The Colore
 * property reads and writes the color button's color, which starts as Gray.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// Summary description for FloatingToolbar.
	/// </summary>
	public class FloatingToolbar_tools : ElbeTra.FloatingToolbar
	{
		private System.ComponentModel.IContainer components;
		private picButton picBtnWidth;
		/// <summary>
		/// Starts at 1, and nothing in this class changes it.
		/// </summary>
		public int Spessore=1;
		private ElbeTra.ColorButton colorButton1;
		private PictureBoxVga pictureBoxVga2;

		public FloatingToolbar_tools()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Eventi
		public event MouseEventHandler Event_SetWidth;
		/// <summary>
		/// Declared as a plain EventHandler, unlike the MouseEventHandler on the color button, so
		/// the mouse details are not passed on.
		/// </summary>
		public event EventHandler Evento_SelectColor;
		#endregion
		
		#region Proprietà
		public Color Colore
		{
			get{return colorButton1.SelectedColor;}
			set{colorButton1.SelectedColor=value;}
		}

		
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingToolbar_tools));
			this.picBtnWidth = new ElbeTra.picButton();
			this.colorButton1 = new ElbeTra.ColorButton();
			this.pictureBoxVga2 = new ElbeTra.PictureBoxVga();
			this.SuspendLayout();
			// 
			// picBtnWidth
			// 
			this.picBtnWidth.Clickable = true;
			this.picBtnWidth.ContourColor = System.Drawing.SystemColors.Control;
			this.picBtnWidth.Dock = System.Windows.Forms.DockStyle.Left;
			this.picBtnWidth.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageClicked")));
			this.picBtnWidth.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageClicked_VGA")));
			this.picBtnWidth.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageDisabled")));
			this.picBtnWidth.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageDisabled_VGA")));
			this.picBtnWidth.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageNormal")));
			this.picBtnWidth.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnWidth.ImageNormal_VGA")));
			this.picBtnWidth.Location = new System.Drawing.Point(28, 0);
			this.picBtnWidth.Name = "picBtnWidth";
			this.picBtnWidth.Size = new System.Drawing.Size(20, 25);
			this.picBtnWidth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBtnWidth.StatoBottone = ElbeTra.ButtonState.Normal;
			this.picBtnWidth.TabIndex = 3;
			this.picBtnWidth.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.picBtnWidth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnWidth_MouseDown);
			// 
			// colorButton1
			// 
			this.colorButton1.ButtonIsVisible = true;
			this.colorButton1.Dock = System.Windows.Forms.DockStyle.Left;
			this.colorButton1.Location = new System.Drawing.Point(8, 0);
			this.colorButton1.Name = "colorButton1";
			this.colorButton1.SelectedColor = System.Drawing.Color.Gray;
			this.colorButton1.Size = new System.Drawing.Size(20, 25);
			this.colorButton1.TabIndex = 18;
			this.colorButton1.Event_SelectColor += new System.Windows.Forms.MouseEventHandler(this.colorButton1_Event_SelectColor);
			// 
			// pictureBoxVga2
			// 
			this.pictureBoxVga2.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBoxVga2.Image_Normal = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga2.Image_Normal")));
			this.pictureBoxVga2.Image_VGA = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga2.Image_VGA")));
			this.pictureBoxVga2.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxVga2.Name = "pictureBoxVga2";
			this.pictureBoxVga2.Size = new System.Drawing.Size(8, 25);
			this.pictureBoxVga2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.pictureBoxVga2.TabIndex = 19;
			// 
			// FloatingToolbar_tools
			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.picBtnWidth);
			this.Controls.Add(this.colorButton1);
			this.Controls.Add(this.pictureBoxVga2);
			this.Name = "FloatingToolbar_tools";
			this.Size = new System.Drawing.Size(163, 25);
			this.Controls.SetChildIndex(this.pictureBoxVga2, 0);
			this.Controls.SetChildIndex(this.colorButton1, 0);
			this.Controls.SetChildIndex(this.picBtnWidth, 0);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fires on each press and keeps no pressed state, unlike a toggle.
		/// </summary>
		private void picBtnWidth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Event_SetWidth!=null)
				Event_SetWidth(null,null);
		}

		private void colorButton1_Event_SelectColor(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Evento_SelectColor!=null)
				Evento_SelectColor(null,null);
			
		}

		
	}
}
