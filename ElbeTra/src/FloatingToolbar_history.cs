/*
 * Shows a narrow image strip followed by undo and redo picture buttons, all docked left. A mouse
 * press on either button raises Event_Undo or Event_Redo, and the owner greys buttons out through
 * setWhichUndoButtonsAreActive.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
	public class FloatingToolbar_history : ElbeTra.FloatingToolbar
	{
		private System.ComponentModel.IContainer components=null;
		private ElbeTra.picButton picBtnUndo;
		private ElbeTra.picButton picBtnRedo;
		private ElbeTra.PictureBoxVga pictureBoxVga2;

		
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only when disposing is true, which is the
			// managed-dispose path of the standard pattern.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FloatingToolbar_history));
            this.picBtnUndo = new ElbeTra.picButton();
            this.picBtnRedo = new ElbeTra.picButton();
            this.pictureBoxVga2 = new ElbeTra.PictureBoxVga();
            this.SuspendLayout();
            // 
            // picBtnUndo
            // 
            this.picBtnUndo.Clickable = true;
            this.picBtnUndo.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnUndo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBtnUndo.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageClicked")));
            this.picBtnUndo.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageClicked_VGA")));
            this.picBtnUndo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageDisabled")));
            this.picBtnUndo.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageDisabled_VGA")));
            this.picBtnUndo.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageNormal")));
            this.picBtnUndo.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnUndo.ImageNormal_VGA")));
            this.picBtnUndo.Location = new System.Drawing.Point(8, 0);
            this.picBtnUndo.Name = "picBtnUndo";
            this.picBtnUndo.Size = new System.Drawing.Size(20, 25);
            this.picBtnUndo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBtnUndo.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnUndo.TabIndex = 3;
            this.picBtnUndo.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnUndo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnUndo_MouseDown);
            // 
            // picBtnRedo
            // 
            this.picBtnRedo.Clickable = true;
            this.picBtnRedo.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnRedo.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBtnRedo.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageClicked")));
            this.picBtnRedo.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageClicked_VGA")));
            this.picBtnRedo.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageDisabled")));
            this.picBtnRedo.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageDisabled_VGA")));
            this.picBtnRedo.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageNormal")));
            this.picBtnRedo.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRedo.ImageNormal_VGA")));
            this.picBtnRedo.Location = new System.Drawing.Point(28, 0);
            this.picBtnRedo.Name = "picBtnRedo";
            this.picBtnRedo.Size = new System.Drawing.Size(20, 25);
            this.picBtnRedo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBtnRedo.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnRedo.TabIndex = 4;
            this.picBtnRedo.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnRedo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnRedo_MouseDown);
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
            this.pictureBoxVga2.TabIndex = 5;
            // 
            // FloatingToolbar_history
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.picBtnRedo);
            this.Controls.Add(this.picBtnUndo);
            this.Controls.Add(this.pictureBoxVga2);
            this.Name = "FloatingToolbar_history";
            this.Size = new System.Drawing.Size(134, 25);
            this.Controls.SetChildIndex(this.pictureBoxVga2, 0);
            this.Controls.SetChildIndex(this.picBtnUndo, 0);
            this.Controls.SetChildIndex(this.picBtnRedo, 0);
            this.ResumeLayout(false);

        }
        #endregion

		public FloatingToolbar_history()
		{
			InitializeComponent();
		}

		public event MouseEventHandler Event_Undo;
		public event MouseEventHandler Event_Redo;

		private void picBtnUndo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Handlers receive null for both sender and event args, so they must not read either.
			if(Event_Undo!=null) Event_Undo(null,null);
		}

		private void picBtnRedo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(Event_Redo!=null) Event_Redo(null,null);
		}


		/// <summary>
		/// The first flag drives the undo button and the second drives redo; false sets Disabled
		/// and true restores Normal.
		/// </summary>
		public void setWhichUndoButtonsAreActive(bool firstIsActive,bool secondIsActive)
		{
			if(firstIsActive)
				picBtnUndo.StatoBottone = ButtonState.Normal;
			else
				picBtnUndo.StatoBottone = ButtonState.Disabled;


			if(secondIsActive)
				picBtnRedo.StatoBottone = ButtonState.Normal;
			else
				picBtnRedo.StatoBottone = ButtonState.Disabled;
		}
	}
}
