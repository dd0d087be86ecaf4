/*
 * A strip of picture buttons, built on FloatingToolbar, for acting on a selection: a move toggle,
 * a thickness button, a delete button and a color button. Each button's MouseDown is relayed
 * outward as one of the public events, always raised with null sender and null arguments, so
 * subscribers learn only which button was pressed. EnableAll and DisableAll switch the three
 * picture buttons together between Normal and Disabled and show or hide the color button. The
 * Colore property only writes, pushing a color into the color button.
 */
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// Summary description for FloatingToolbar.
	/// </summary>
	public class FloatingToolbar_edit : ElbeTra.FloatingToolbar
	{
		private System.ComponentModel.IContainer components;
		private picButton picBtnDelete;
		private picButton picBtnChangeThickness;
		private picButton picBtnChangePosition;
		private ElbeTra.ColorButton colorButton1;

		/// <summary>
		/// Created with the control, so it starts empty rather than null.
		/// </summary>
		public List<int> SegmentiSelezionati=new List<int>();
		public int NumeroDiSegmenti;
		private PictureBoxVga pictureBoxVga2;

		public FloatingToolbar_edit()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region Eventi

		public event MouseEventHandler Event_SelectColor;
		public event MouseEventHandler Event_SelectWidth;
		public event MouseEventHandler Event_DeleteSegment;
		public event MouseEventHandler Event_SelectedMoverTool;
		public event MouseEventHandler Event_UNSelectedMoverTool;
		
		#endregion

		/// <summary>
		/// Resets the move toggle without raising either mover event, so the caller must update its
		/// own mode itself.
		/// </summary>
		public void DeSelectMovementTool()
		{
			picBtnChangePosition.StatoBottone=ButtonState.Normal;
		}
		public void EnableAll()
		{
			colorButton1.ButtonIsVisible=true;
			picBtnChangePosition.StatoBottone=ButtonState.Normal;
			picBtnChangeThickness.StatoBottone=ButtonState.Normal;
			picBtnDelete.StatoBottone=ButtonState.Normal;
		}

		public void DisableAll()
		{
			// The color button is hidden rather than disabled, because the code here sets only its
			// visibility and never a button state on it.
			colorButton1.ButtonIsVisible=false;
			picBtnChangePosition.StatoBottone=ButtonState.Disabled;
			picBtnChangeThickness.StatoBottone=ButtonState.Disabled;
			picBtnDelete.StatoBottone=ButtonState.Disabled;
		}
		#region Proprietà
		

		public Color Colore
		{
			set{colorButton1.SelectedColor=value;}
		}

		#endregion

		/// <summary>
		/// The move button is an UpDown type, so this reads its state when the event arrives:
		/// Clicked raises Event_SelectedMoverTool, and any other state raises
		/// Event_UNSelectedMoverTool.
		/// </summary>
		private void picBtnChangePosition_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(picBtnChangePosition.StatoBottone==ButtonState.Clicked)
			{
				if(Event_SelectedMoverTool!=null)
					Event_SelectedMoverTool(null,null);
			
			}
			else
			{
				if(Event_UNSelectedMoverTool!=null)
					Event_UNSelectedMoverTool(null,null);
			}
		}

		private void picBtnChangeThickness_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Event_SelectWidth!=null)
				Event_SelectWidth(null,null);
			
		}

		private void picBtnDelete_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Event_DeleteSegment!=null)
				Event_DeleteSegment(null,null);
			
		}

		private void colorButton1_Event_SelectColor(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Event_SelectColor!=null)
				Event_SelectColor(null,null);
			
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit dispose, and base.Dispose
			// still runs after it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingToolbar_edit));
			this.picBtnDelete = new ElbeTra.picButton();
			this.picBtnChangeThickness = new ElbeTra.picButton();
			this.picBtnChangePosition = new ElbeTra.picButton();
			this.colorButton1 = new ElbeTra.ColorButton();
			this.pictureBoxVga2 = new ElbeTra.PictureBoxVga();
			this.SuspendLayout();
			// 
			// picBtnDelete
			// 
			this.picBtnDelete.Clickable = true;
			this.picBtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
			this.picBtnDelete.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageClicked")));
			this.picBtnDelete.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageClicked_VGA")));
			this.picBtnDelete.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageDisabled")));
			this.picBtnDelete.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageDisabled_VGA")));
			this.picBtnDelete.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageNormal")));
			this.picBtnDelete.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDelete.ImageNormal_VGA")));
			this.picBtnDelete.Location = new System.Drawing.Point(48, 0);
			this.picBtnDelete.Name = "picBtnDelete";
			this.picBtnDelete.Size = new System.Drawing.Size(20, 25);
			this.picBtnDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBtnDelete.StatoBottone = ElbeTra.ButtonState.Normal;
			this.picBtnDelete.TabIndex = 9;
			this.picBtnDelete.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.picBtnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnDelete_MouseDown);
			// 
			// picBtnChangeThickness
			// 
			this.picBtnChangeThickness.Clickable = true;
			this.picBtnChangeThickness.Dock = System.Windows.Forms.DockStyle.Left;
			this.picBtnChangeThickness.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageClicked")));
			this.picBtnChangeThickness.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageClicked_VGA")));
			this.picBtnChangeThickness.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageDisabled")));
			this.picBtnChangeThickness.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageDisabled_VGA")));
			this.picBtnChangeThickness.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageNormal")));
			this.picBtnChangeThickness.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangeThickness.ImageNormal_VGA")));
			this.picBtnChangeThickness.Location = new System.Drawing.Point(28, 0);
			this.picBtnChangeThickness.Name = "picBtnChangeThickness";
			this.picBtnChangeThickness.Size = new System.Drawing.Size(20, 25);
			this.picBtnChangeThickness.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBtnChangeThickness.StatoBottone = ElbeTra.ButtonState.Normal;
			this.picBtnChangeThickness.TabIndex = 7;
			this.picBtnChangeThickness.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.picBtnChangeThickness.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnChangeThickness_MouseDown);
			// 
			// picBtnChangePosition
			// 
			this.picBtnChangePosition.Clickable = true;
			this.picBtnChangePosition.Dock = System.Windows.Forms.DockStyle.Left;
			this.picBtnChangePosition.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageClicked")));
			this.picBtnChangePosition.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageClicked_VGA")));
			this.picBtnChangePosition.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageDisabled")));
			this.picBtnChangePosition.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageDisabled_VGA")));
			this.picBtnChangePosition.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageNormal")));
			this.picBtnChangePosition.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnChangePosition.ImageNormal_VGA")));
			this.picBtnChangePosition.Location = new System.Drawing.Point(8, 0);
			this.picBtnChangePosition.Name = "picBtnChangePosition";
			this.picBtnChangePosition.Size = new System.Drawing.Size(20, 25);
			this.picBtnChangePosition.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBtnChangePosition.StatoBottone = ElbeTra.ButtonState.Normal;
			this.picBtnChangePosition.TabIndex = 14;
			this.picBtnChangePosition.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.picBtnChangePosition.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnChangePosition_MouseDown);
			// 
			// colorButton1
			// 
			this.colorButton1.ButtonIsVisible = true;
			this.colorButton1.Dock = System.Windows.Forms.DockStyle.Left;
			this.colorButton1.Location = new System.Drawing.Point(68, 0);
			this.colorButton1.Name = "colorButton1";
			this.colorButton1.SelectedColor = System.Drawing.Color.Gray;
			this.colorButton1.Size = new System.Drawing.Size(20, 25);
			this.colorButton1.TabIndex = 15;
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
			this.pictureBoxVga2.TabIndex = 16;
			// 
			// FloatingToolbar_edit
			// 

			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.colorButton1);
			this.Controls.Add(this.picBtnDelete);
			this.Controls.Add(this.picBtnChangeThickness);
			this.Controls.Add(this.picBtnChangePosition);
			this.Controls.Add(this.pictureBoxVga2);
			this.Name = "FloatingToolbar_edit";
			this.Size = new System.Drawing.Size(133, 25);
			this.Controls.SetChildIndex(this.pictureBoxVga2, 0);
			this.Controls.SetChildIndex(this.picBtnChangePosition, 0);
			this.Controls.SetChildIndex(this.picBtnChangeThickness, 0);
			this.Controls.SetChildIndex(this.picBtnDelete, 0);
			this.Controls.SetChildIndex(this.colorButton1, 0);
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
