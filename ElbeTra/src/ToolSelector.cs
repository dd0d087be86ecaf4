/*
 * Renders a strip of ten picture buttons docked left and turns their mouse-down events into public
 * events for the hosting form. Pen, Hand, Picker and History form a mutually exclusive group. When
 * one of them reads Clicked, its handler stores the matching value in Strumento, resets the other
 * three to Normal and raises its tool event. Calendar, Config, ChangeSize, PanelUpdown, ClearAll
 * and Info only forward the press. Every event is raised with a null sender and null arguments, so
 * subscribers learn only which button was pressed.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// Every button docks Left, and WinForms docks the controls added last first. ToolPen is added
	/// last, so it sits at the far left; PanelUpdown is added first, so it ends up at the right end
	/// of the strip.
	/// </summary>
	public class ToolSelector : System.Windows.Forms.UserControl
	{
		#region Designer generated code



		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not on the finalizer
			// path. The base call then disposes the child buttons held in Controls.
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolSelector));
			this.PanelUpdown = new ElbeTra.picButton();
			this.ChangeSize = new ElbeTra.picButton();
			this.Config = new ElbeTra.picButton();
			this.Calendar = new ElbeTra.picButton();
			this.ClearAll = new ElbeTra.picButton();
			this.Info = new ElbeTra.picButton();
			this.ToolHand = new ElbeTra.picButton();
			this.History = new ElbeTra.picButton();
			this.ToolPicker = new ElbeTra.picButton();
			this.ToolPen = new ElbeTra.picButton();
			this.SuspendLayout();
			// 
			// PanelUpdown
			// 
			this.PanelUpdown.Clickable = true;
			this.PanelUpdown.ContourColor = System.Drawing.SystemColors.Control;
			this.PanelUpdown.Dock = System.Windows.Forms.DockStyle.Left;
			this.PanelUpdown.ImageClicked = ((System.Drawing.Image)(resources.GetObject("PanelUpdown.ImageClicked")));
			this.PanelUpdown.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("PanelUpdown.ImageClicked_VGA")));
			this.PanelUpdown.ImageDisabled = null;
			this.PanelUpdown.ImageDisabled_VGA = null;
			this.PanelUpdown.ImageNormal = ((System.Drawing.Image)(resources.GetObject("PanelUpdown.ImageNormal")));
			this.PanelUpdown.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("PanelUpdown.ImageNormal_VGA")));
			this.PanelUpdown.Location = new System.Drawing.Point(216, 0);
			this.PanelUpdown.Name = "PanelUpdown";
			this.PanelUpdown.Size = new System.Drawing.Size(24, 22);
			this.PanelUpdown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PanelUpdown.StatoBottone = ElbeTra.ButtonState.Normal;
			this.PanelUpdown.TabIndex = 17;
			this.PanelUpdown.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.PanelUpdown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelUpdown_MouseDown);
			// 
			// ChangeSize
			// 
			this.ChangeSize.Clickable = true;
			this.ChangeSize.ContourColor = System.Drawing.SystemColors.Control;
			this.ChangeSize.Dock = System.Windows.Forms.DockStyle.Left;
			this.ChangeSize.ImageClicked = ((System.Drawing.Image)(resources.GetObject("ChangeSize.ImageClicked")));
			this.ChangeSize.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("ChangeSize.ImageClicked_VGA")));
			this.ChangeSize.ImageDisabled = null;
			this.ChangeSize.ImageDisabled_VGA = null;
			this.ChangeSize.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ChangeSize.ImageNormal")));
			this.ChangeSize.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("ChangeSize.ImageNormal_VGA")));
			this.ChangeSize.Location = new System.Drawing.Point(192, 0);
			this.ChangeSize.Name = "ChangeSize";
			this.ChangeSize.Size = new System.Drawing.Size(24, 22);
			this.ChangeSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ChangeSize.StatoBottone = ElbeTra.ButtonState.Normal;
			this.ChangeSize.TabIndex = 14;
			this.ChangeSize.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.ChangeSize.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ChangeSize_MouseDown);
			// 
			// Config
			// 
			this.Config.Clickable = true;
			this.Config.ContourColor = System.Drawing.SystemColors.Control;
			this.Config.Dock = System.Windows.Forms.DockStyle.Left;
			this.Config.ImageClicked = ((System.Drawing.Image)(resources.GetObject("Config.ImageClicked")));
			this.Config.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("Config.ImageClicked_VGA")));
			this.Config.ImageDisabled = null;
			this.Config.ImageDisabled_VGA = null;
			this.Config.ImageNormal = ((System.Drawing.Image)(resources.GetObject("Config.ImageNormal")));
			this.Config.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("Config.ImageNormal_VGA")));
			this.Config.Location = new System.Drawing.Point(168, 0);
			this.Config.Name = "Config";
			this.Config.Size = new System.Drawing.Size(24, 22);
			this.Config.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Config.StatoBottone = ElbeTra.ButtonState.Normal;
			this.Config.TabIndex = 12;
			this.Config.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.Config.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Config_MouseDown);
			// 
			// Calendar
			// 
			this.Calendar.Clickable = true;
			this.Calendar.ContourColor = System.Drawing.SystemColors.Control;
			this.Calendar.Dock = System.Windows.Forms.DockStyle.Left;
			this.Calendar.ImageClicked = ((System.Drawing.Image)(resources.GetObject("Calendar.ImageClicked")));
			this.Calendar.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("Calendar.ImageClicked_VGA")));
			this.Calendar.ImageDisabled = null;
			this.Calendar.ImageDisabled_VGA = null;
			this.Calendar.ImageNormal = ((System.Drawing.Image)(resources.GetObject("Calendar.ImageNormal")));
			this.Calendar.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("Calendar.ImageNormal_VGA")));
			this.Calendar.Location = new System.Drawing.Point(144, 0);
			this.Calendar.Name = "Calendar";
			this.Calendar.Size = new System.Drawing.Size(24, 22);
			this.Calendar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Calendar.StatoBottone = ElbeTra.ButtonState.Normal;
			this.Calendar.TabIndex = 10;
			this.Calendar.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.Calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Calendar_MouseDown);
			// 
			// ClearAll
			// 
			this.ClearAll.Clickable = true;
			this.ClearAll.ContourColor = System.Drawing.SystemColors.Control;
			this.ClearAll.Dock = System.Windows.Forms.DockStyle.Left;
			this.ClearAll.ImageClicked = ((System.Drawing.Image)(resources.GetObject("ClearAll.ImageClicked")));
			this.ClearAll.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("ClearAll.ImageClicked_VGA")));
			this.ClearAll.ImageDisabled = null;
			this.ClearAll.ImageDisabled_VGA = null;
			this.ClearAll.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ClearAll.ImageNormal")));
			this.ClearAll.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("ClearAll.ImageNormal_VGA")));
			this.ClearAll.Location = new System.Drawing.Point(120, 0);
			this.ClearAll.Name = "ClearAll";
			this.ClearAll.Size = new System.Drawing.Size(24, 22);
			this.ClearAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ClearAll.StatoBottone = ElbeTra.ButtonState.Normal;
			this.ClearAll.TabIndex = 7;
			this.ClearAll.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.ClearAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClearAll_MouseDown);
			// 
			// Info
			// 
			this.Info.Clickable = true;
			this.Info.ContourColor = System.Drawing.SystemColors.Control;
			this.Info.Dock = System.Windows.Forms.DockStyle.Left;
			this.Info.ImageClicked = ((System.Drawing.Image)(resources.GetObject("Info.ImageClicked")));
			this.Info.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("Info.ImageClicked_VGA")));
			this.Info.ImageDisabled = null;
			this.Info.ImageDisabled_VGA = null;
			this.Info.ImageNormal = ((System.Drawing.Image)(resources.GetObject("Info.ImageNormal")));
			this.Info.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("Info.ImageNormal_VGA")));
			this.Info.Location = new System.Drawing.Point(96, 0);
			this.Info.Name = "Info";
			this.Info.Size = new System.Drawing.Size(24, 22);
			this.Info.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.Info.StatoBottone = ElbeTra.ButtonState.Normal;
			this.Info.TabIndex = 18;
			this.Info.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.Info.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Info_MouseDown);
			// 
			// ToolHand
			// 
			this.ToolHand.Clickable = true;
			this.ToolHand.ContourColor = System.Drawing.SystemColors.Control;
			this.ToolHand.Dock = System.Windows.Forms.DockStyle.Left;
			this.ToolHand.ImageClicked = ((System.Drawing.Image)(resources.GetObject("ToolHand.ImageClicked")));
			this.ToolHand.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("ToolHand.ImageClicked_VGA")));
			this.ToolHand.ImageDisabled = null;
			this.ToolHand.ImageDisabled_VGA = null;
			this.ToolHand.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ToolHand.ImageNormal")));
			this.ToolHand.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("ToolHand.ImageNormal_VGA")));
			this.ToolHand.Location = new System.Drawing.Point(72, 0);
			this.ToolHand.Name = "ToolHand";
			this.ToolHand.Size = new System.Drawing.Size(24, 22);
			this.ToolHand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ToolHand.StatoBottone = ElbeTra.ButtonState.Normal;
			this.ToolHand.TabIndex = 3;
			this.ToolHand.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.ToolHand.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolHand_MouseDown);
			// 
			// History
			// 
			this.History.Clickable = true;
			this.History.ContourColor = System.Drawing.SystemColors.Control;
			this.History.Dock = System.Windows.Forms.DockStyle.Left;
			this.History.ImageClicked = ((System.Drawing.Image)(resources.GetObject("History.ImageClicked")));
			this.History.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("History.ImageClicked_VGA")));
			this.History.ImageDisabled = null;
			this.History.ImageDisabled_VGA = null;
			this.History.ImageNormal = ((System.Drawing.Image)(resources.GetObject("History.ImageNormal")));
			this.History.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("History.ImageNormal_VGA")));
			this.History.Location = new System.Drawing.Point(48, 0);
			this.History.Name = "History";
			this.History.Size = new System.Drawing.Size(24, 22);
			this.History.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.History.StatoBottone = ElbeTra.ButtonState.Normal;
			this.History.TabIndex = 9;
			this.History.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.History.MouseDown += new System.Windows.Forms.MouseEventHandler(this.History_MouseDown);
			// 
			// ToolPicker
			// 
			this.ToolPicker.Clickable = true;
			this.ToolPicker.ContourColor = System.Drawing.SystemColors.Control;
			this.ToolPicker.Dock = System.Windows.Forms.DockStyle.Left;
			this.ToolPicker.ImageClicked = ((System.Drawing.Image)(resources.GetObject("ToolPicker.ImageClicked")));
			this.ToolPicker.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("ToolPicker.ImageClicked_VGA")));
			this.ToolPicker.ImageDisabled = null;
			this.ToolPicker.ImageDisabled_VGA = null;
			this.ToolPicker.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ToolPicker.ImageNormal")));
			this.ToolPicker.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("ToolPicker.ImageNormal_VGA")));
			this.ToolPicker.Location = new System.Drawing.Point(24, 0);
			this.ToolPicker.Name = "ToolPicker";
			this.ToolPicker.Size = new System.Drawing.Size(24, 22);
			this.ToolPicker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ToolPicker.StatoBottone = ElbeTra.ButtonState.Normal;
			this.ToolPicker.TabIndex = 4;
			this.ToolPicker.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.ToolPicker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolPicker_MouseDown);
			// 
			// ToolPen
			// 
			this.ToolPen.Clickable = true;
			this.ToolPen.ContourColor = System.Drawing.SystemColors.Control;
			this.ToolPen.Dock = System.Windows.Forms.DockStyle.Left;
			this.ToolPen.ImageClicked = ((System.Drawing.Image)(resources.GetObject("ToolPen.ImageClicked")));
			this.ToolPen.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("ToolPen.ImageClicked_VGA")));
			this.ToolPen.ImageDisabled = null;
			this.ToolPen.ImageDisabled_VGA = null;
			this.ToolPen.ImageNormal = ((System.Drawing.Image)(resources.GetObject("ToolPen.ImageNormal")));
			this.ToolPen.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("ToolPen.ImageNormal_VGA")));
			this.ToolPen.Location = new System.Drawing.Point(0, 0);
			this.ToolPen.Name = "ToolPen";
			this.ToolPen.Size = new System.Drawing.Size(24, 22);
			this.ToolPen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.ToolPen.StatoBottone = ElbeTra.ButtonState.Clicked;
			this.ToolPen.TabIndex = 2;
			this.ToolPen.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.ToolPen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ToolPen_MouseDown);
			// 
			// ToolSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.PanelUpdown);
			this.Controls.Add(this.ChangeSize);
			this.Controls.Add(this.Config);
			this.Controls.Add(this.Calendar);
			this.Controls.Add(this.ClearAll);
			this.Controls.Add(this.Info);
			this.Controls.Add(this.ToolHand);
			this.Controls.Add(this.History);
			this.Controls.Add(this.ToolPicker);
			this.Controls.Add(this.ToolPen);
			this.Name = "ToolSelector";
			this.Size = new System.Drawing.Size(276, 22);
			this.ResumeLayout(false);
		}

		#endregion
		#endregion		

		#region Components

		private System.ComponentModel.IContainer components;
		private ElbeTra.picButton ToolPen;
		private ElbeTra.picButton ToolHand;
		private ElbeTra.picButton ToolPicker;
		private ElbeTra.picButton ClearAll;
		private ElbeTra.picButton History;
		private ElbeTra.picButton Calendar;
		private ElbeTra.picButton Config;
		private ElbeTra.picButton ChangeSize;
		/// <summary>
		/// Public, unlike the other buttons, so the owner can read or change this button's state
		/// directly.
		/// </summary>
		public ElbeTra.picButton PanelUpdown;
		private ElbeTra.picButton Info;
		#endregion

		#region Properties

		/// <summary>
		/// Within this class it is written only by the four tool handlers, and only when their
		/// button reads Clicked. The constructor does not set it, so it holds default(Tools) until
		/// the first tool press.
		/// </summary>
		public Tools Strumento;
		
		#endregion

		#region Costruttori

		/// <summary>
		/// The designer starts ToolPen in the Clicked state.
		/// </summary>
		public ToolSelector()
		{
			InitializeComponent();
		}
		#endregion

		#region Events

		/// <summary>
		/// Subscribers receive null for both sender and MouseEventArgs, so they must not read
		/// button, clicks or position from the arguments.
		/// </summary>
		public event MouseEventHandler Event_SelectedTool_Pen;
		public event MouseEventHandler Event_SelectedTool_Hand;
		public event MouseEventHandler Event_SelectedTool_Picker;
		public event MouseEventHandler Event_SelectedTool_History;
		public event MouseEventHandler Event_Configuration;
		public event MouseEventHandler Event_Calendar;
		public event MouseEventHandler Event_ClearAll;
		public event MouseEventHandler Event_ChangeSize;
		public event MouseEventHandler Event_PanelUpdown;
		public event MouseEventHandler Event_Minimize;
		public event MouseEventHandler Event_CloseApp;
		public event MouseEventHandler Event_Info;

		/// <summary>
		/// Forwards the press without touching any button's state.
		/// </summary>
		private void ClearAll_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_ClearAll != null)
				Event_ClearAll(null, null);
		}
		private void ToolPen_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a button reading Clicked completes a selection. The else branch forces the
			// state back to Clicked, so after either branch ToolPen shows Clicked.
			if (this.ToolPen.StatoBottone == ButtonState.Clicked)
			{
				this.Strumento = Tools.Pen;
				this.ToolHand.StatoBottone = ButtonState.Normal;
				this.ToolPicker.StatoBottone = ButtonState.Normal;
				this.History.StatoBottone  = ButtonState.Normal;

				if (Event_SelectedTool_Pen != null)
					Event_SelectedTool_Pen(null, null);
	
			}
			else
			{
				this.ToolPen.StatoBottone = ButtonState.Clicked;
			}
		}

		/// <summary>
		/// Same pattern as ToolPen_MouseDown, selecting Tools.Hand and releasing Pen, Picker and
		/// History.
		/// </summary>
		private void ToolHand_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.ToolHand.StatoBottone == ButtonState.Clicked)
			{
				this.Strumento = Tools.Hand;
				this.ToolPen.StatoBottone = ButtonState.Normal;
				this.ToolPicker.StatoBottone = ButtonState.Normal;
				this.History.StatoBottone = ButtonState.Normal;

				if (Event_SelectedTool_Hand != null)
					Event_SelectedTool_Hand(null, null);
			}
			else
			{
				this.ToolHand.StatoBottone = ButtonState.Clicked;
			}
		}

		/// <summary>
		/// Same pattern. The Picker button maps to Tools.Pointer.
		/// </summary>
		private void ToolPicker_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.ToolPicker.StatoBottone == ButtonState.Clicked)
			{
				this.Strumento = Tools.Pointer;
				this.ToolPen.StatoBottone = ButtonState.Normal;
				this.ToolHand.StatoBottone = ButtonState.Normal;
				this.History.StatoBottone  = ButtonState.Normal;

				if (Event_SelectedTool_Picker != null)
					Event_SelectedTool_Picker(null, null);
			}
			else
			{
				this.ToolPicker.StatoBottone = ButtonState.Clicked;
			}
		}

		/// <summary>
		/// Same pattern for History. Adding a fifth tool button means resetting it in each of these
		/// four handlers, and resetting these four in its own handler.
		/// </summary>
		private void History_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.History.StatoBottone == ButtonState.Clicked)
			{
				this.Strumento = Tools.History;
				this.ToolHand.StatoBottone = ButtonState.Normal;
				this.ToolPen.StatoBottone = ButtonState.Normal;
				this.ToolPicker.StatoBottone = ButtonState.Normal;

				if (Event_SelectedTool_History != null)
					Event_SelectedTool_History(null, null);
			}
			else
			{
				this.History.StatoBottone = ButtonState.Clicked;
			}
		}

		/// <summary>
		/// This handler and the Config, ChangeSize and PanelUpdown handlers change no state here;
		/// they only raise their event.
		/// </summary>
		private void Calendar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_Calendar != null)
				Event_Calendar(null, null);
		}

		private void Config_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_Configuration != null)
				Event_Configuration(null, null);
		}

		private void ChangeSize_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_ChangeSize != null)
				Event_ChangeSize(null, null);
		}

		private void PanelUpdown_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_PanelUpdown != null)
				Event_PanelUpdown(null, null);
		}

		private void picBtnMinimize_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_Minimize != null)
				Event_Minimize(null, null);
		}

		private void picBtnCloseApp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_CloseApp != null)
				Event_CloseApp(null, null);
		}

		private void Info_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Event_Info != null)
				Event_Info(null, null);
		}
		#endregion
	}
}
