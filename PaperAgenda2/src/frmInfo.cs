/*
 * Runs the registration screen: it shows the device owner name and whether the copy is registered,
 * takes a five-digit code from an on-screen keypad, and has a second page that shows the HTML user
 * guide. Each keypad event goes through AddNumber or the Canc and OK handlers, which change the
 * shared codice, cifraDaCambiare and NumberIsEditing, and then redraw lblCode through
 * UpdateCodeOnScreen. OK with five digits calls CodeTest, which encrypts and saves the code into
 * USRCFG, rechecks registration and refreshes the form through UpdateAll. The caller should pass
 * its configuration through UpdateAll(ref) before any code is tested, so the save writes into that
 * object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2
{
	public class frmInfo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds a fresh instance until UpdateAll(ref) replaces it with the caller's object.
		/// CodeTest writes the System_ values here and then saves it.
		/// </summary>
		private ElbeTra.UserConfig USRCFG=new ElbeTra.UserConfig();

		/// <summary>
		/// The five digits being typed, filled from index 0 up to cifraDaCambiare - 1.
		/// </summary>
		int[] codice=new int [5];

		/// <summary>
		/// Built once, when the form's fields are set up, from the application path.
		/// </summary>
		System.Uri startUri= new System.Uri("file://"+MyUtils_IO.PathApp+"UserGuide.html");

		/// <summary>
		/// True means keypad digits go into codice and lblCode shows them. False means lblCode
		/// shows the result, and the next key either asks for confirmation or restarts entry.
		/// UpdateAll sets it to true for an unregistered copy and to false for a registered one.
		/// </summary>
		bool NumberIsEditing=true;

		/// <summary>
		/// Scratch string that only UpdateCodeOnScreen fills.
		/// </summary>
		string tmpcode="";

		/// <summary>
		/// Scratch string for the decoy values built in CodeTest.
		/// </summary>
		string fakestr;

		/// <summary>
		/// The five typed digits as plain text, for example 0,1,2,3,4 gives "01234". Leading zeros
		/// are kept because each entry is a single digit.
		/// </summary>
		string code_str;



		private System.Windows.Forms.Panel panel2;
		private ElbeTra.picButton picBtnOK;
		private ElbeTra.PictureBoxVga pictureBoxVga1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panMainContainer;
		private System.Windows.Forms.Panel panTabContainer;
		private System.Windows.Forms.Label lblOwnerName;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label lblIntro;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private ElbeTra.picButton BtnInfo;
		private ElbeTra.picButton BtnRegister;

		private ElbeTra.CodeKeyboard codeKeyboard1;

		private System.ComponentModel.IContainer components;

		public frmInfo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Default width. Each layout branch below overrides it.
			this.panTabContainer.Width=240;

			// The VGA values are double the QVGA ones (544/272, 46/23, 26/13), to match the
			// doubled pixel count.
			if (ElbeTra.MyUtils_IO.VGASCREEN == true)
			{
				//Configurazione per schermo Vga

				//Se lo schermo è quadrato imposto il tab control come uno schermo QVGA
				if (ElbeTra.MyUtils_IO.SQUAREDSCREEN == true)
				{
					this.panTabContainer.Width=this.panMainContainer.Width-26;
					this.panTabContainer.Height=544;
					// The tab control is 46 pixels taller than its 544-pixel container. Its
					// bottom-aligned tab strip therefore falls outside the container and is
					// clipped, and pages are switched with BtnRegister and BtnInfo.
					this.tabControl1.Height = this.panTabContainer.Height + 46;
				}
				else
				{
					// On a non-square VGA screen the tab area fills the whole main panel.
					this.panTabContainer.Width =this.panMainContainer.Width;
					this.panTabContainer.Height=this.panMainContainer.Height;
					this.tabControl1.Height = this.panTabContainer.Height + 46;
				}

			}
			else 
			{//Configurazione per schermo QVGA
				//se lo schermo è quadrato adatto gli elementi container
				if ((ElbeTra.MyUtils_IO.SQUAREDSCREEN == true)) 
				{
					this.panTabContainer.Width=this.panMainContainer.Width-13;
					this.panTabContainer.Height=272;
					// Same clipping as the VGA case at half scale: 272 + 23 = 295, so the bottom
					// 23 pixels are hidden.
					this.tabControl1.Height = this.panTabContainer.Height + 23;
				}
				else
				{
					this.panTabContainer.Width =this.panMainContainer.Width;
					this.panTabContainer.Height=this.panMainContainer.Height;
					this.tabControl1.Height = this.panTabContainer.Height + 23;
				}
			}

			// The guide path is built from MyUtils_IO.PathApp when the form's fields are
			// initialised, so UserGuide.html is expected next to the application.
			webBrowser1.Url=startUri;

		}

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


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
			this.panel2 = new System.Windows.Forms.Panel();
			this.picBtnOK = new ElbeTra.picButton();
			this.pictureBoxVga1 = new ElbeTra.PictureBoxVga();
			this.BtnInfo = new ElbeTra.picButton();
			this.BtnRegister = new ElbeTra.picButton();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblOwnerName = new System.Windows.Forms.Label();
			this.panMainContainer = new System.Windows.Forms.Panel();
			this.panTabContainer = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.codeKeyboard1 = new ElbeTra.CodeKeyboard();
			this.lblIntro = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblCode = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panMainContainer.SuspendLayout();
			this.panTabContainer.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.picBtnOK);
			this.panel2.Controls.Add(this.pictureBoxVga1);
			this.panel2.Controls.Add(this.BtnInfo);
			this.panel2.Controls.Add(this.BtnRegister);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 22);
			// 
			// picBtnOK
			// 
			this.picBtnOK.Clickable = true;
			this.picBtnOK.ContourColor = System.Drawing.SystemColors.Control;
			this.picBtnOK.Dock = System.Windows.Forms.DockStyle.Left;
			this.picBtnOK.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageClicked")));
			this.picBtnOK.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageClicked_VGA")));
			this.picBtnOK.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageDisabled")));
			this.picBtnOK.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageDisabled_VGA")));
			this.picBtnOK.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageNormal")));
			this.picBtnOK.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageNormal_VGA")));
			this.picBtnOK.Location = new System.Drawing.Point(215, 0);
			this.picBtnOK.Name = "picBtnOK";
			this.picBtnOK.Size = new System.Drawing.Size(25, 22);
			this.picBtnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picBtnOK.StatoBottone = ElbeTra.ButtonState.Normal;
			this.picBtnOK.TabIndex = 15;
			this.picBtnOK.TipoDibottone = ElbeTra.ButtonType.Normal;
			this.picBtnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnOK_MouseDown);
			// 
			// pictureBoxVga1
			// 
			this.pictureBoxVga1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBoxVga1.Image_Normal = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga1.Image_Normal")));
			this.pictureBoxVga1.Image_VGA = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga1.Image_VGA")));
			this.pictureBoxVga1.Location = new System.Drawing.Point(42, 0);
			this.pictureBoxVga1.Name = "pictureBoxVga1";
			this.pictureBoxVga1.Size = new System.Drawing.Size(173, 22);
			this.pictureBoxVga1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.pictureBoxVga1.TabIndex = 18;
			// 
			// BtnInfo
			// 
			this.BtnInfo.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.BtnInfo.Clickable = true;
			this.BtnInfo.ContourColor = System.Drawing.SystemColors.Control;
			this.BtnInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.BtnInfo.ImageClicked = ((System.Drawing.Image)(resources.GetObject("BtnInfo.ImageClicked")));
			this.BtnInfo.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("BtnInfo.ImageClicked_VGA")));
			this.BtnInfo.ImageDisabled = null;
			this.BtnInfo.ImageDisabled_VGA = null;
			this.BtnInfo.ImageNormal = ((System.Drawing.Image)(resources.GetObject("BtnInfo.ImageNormal")));
			this.BtnInfo.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("BtnInfo.ImageNormal_VGA")));
			this.BtnInfo.Location = new System.Drawing.Point(21, 0);
			this.BtnInfo.Name = "BtnInfo";
			this.BtnInfo.Size = new System.Drawing.Size(21, 22);
			this.BtnInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.BtnInfo.StatoBottone = ElbeTra.ButtonState.Normal;
			this.BtnInfo.TabIndex = 20;
			this.BtnInfo.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.BtnInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnInfo_MouseDown);
			// 
			// BtnRegister
			// 
			this.BtnRegister.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.BtnRegister.Clickable = true;
			this.BtnRegister.ContourColor = System.Drawing.SystemColors.Control;
			this.BtnRegister.Dock = System.Windows.Forms.DockStyle.Left;
			this.BtnRegister.ImageClicked = ((System.Drawing.Image)(resources.GetObject("BtnRegister.ImageClicked")));
			this.BtnRegister.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("BtnRegister.ImageClicked_VGA")));
			this.BtnRegister.ImageDisabled = null;
			this.BtnRegister.ImageDisabled_VGA = null;
			this.BtnRegister.ImageNormal = ((System.Drawing.Image)(resources.GetObject("BtnRegister.ImageNormal")));
			this.BtnRegister.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("BtnRegister.ImageNormal_VGA")));
			this.BtnRegister.Location = new System.Drawing.Point(0, 0);
			this.BtnRegister.Name = "BtnRegister";
			this.BtnRegister.Size = new System.Drawing.Size(21, 22);
			this.BtnRegister.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
			this.BtnRegister.StatoBottone = ElbeTra.ButtonState.Clicked;
			this.BtnRegister.TabIndex = 19;
			this.BtnRegister.TipoDibottone = ElbeTra.ButtonType.UpDown;
			this.BtnRegister.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnRegister_MouseDown);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(0, 73);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(147, 14);
			this.label1.Text = "Current Owner Name";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.Gray;
			this.panel1.Controls.Add(this.lblOwnerName);
			this.panel1.Location = new System.Drawing.Point(-1, 87);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(224, 23);
			// 
			// lblOwnerName
			// 
			this.lblOwnerName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblOwnerName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblOwnerName.ForeColor = System.Drawing.Color.White;
			this.lblOwnerName.Location = new System.Drawing.Point(0, 4);
			this.lblOwnerName.Name = "lblOwnerName";
			this.lblOwnerName.Size = new System.Drawing.Size(224, 16);
			this.lblOwnerName.Text = "Current Owner Name";
			this.lblOwnerName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// panMainContainer
			// 
			this.panMainContainer.AutoScroll = true;
			this.panMainContainer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.panMainContainer.Controls.Add(this.panTabContainer);
			this.panMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMainContainer.Location = new System.Drawing.Point(0, 22);
			this.panMainContainer.Name = "panMainContainer";
			this.panMainContainer.Size = new System.Drawing.Size(240, 272);
			// 
			// panTabContainer
			// 
			this.panTabContainer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.panTabContainer.Controls.Add(this.tabControl1);
			this.panTabContainer.Location = new System.Drawing.Point(0, 0);
			this.panTabContainer.Name = "panTabContainer";
			this.panTabContainer.Size = new System.Drawing.Size(223, 269);
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(223, 226);
			this.tabControl1.TabIndex = 10;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.tabPage1.Controls.Add(this.codeKeyboard1);
			this.tabPage1.Controls.Add(this.lblIntro);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.panel1);
			this.tabPage1.Controls.Add(this.panel3);
			this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(223, 203);
			this.tabPage1.Text = "tabPage1";
			// 
			// codeKeyboard1
			// 
			this.codeKeyboard1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.codeKeyboard1.Location = new System.Drawing.Point(75, 180);
			this.codeKeyboard1.Name = "codeKeyboard1";
			this.codeKeyboard1.Size = new System.Drawing.Size(76, 76);
			this.codeKeyboard1.TabIndex = 5;
			this.codeKeyboard1.Event_5 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_5);
			this.codeKeyboard1.Event_1 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_1);
			this.codeKeyboard1.Event_4 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_4);
			this.codeKeyboard1.Event_OK += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_OK);
			this.codeKeyboard1.Event_9 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_9);
			this.codeKeyboard1.Event_0 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_0);
			this.codeKeyboard1.Event_7 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_7);
			this.codeKeyboard1.Event_Canc += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_Canc);
			this.codeKeyboard1.Event_2 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_2);
			this.codeKeyboard1.Event_3 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_3);
			this.codeKeyboard1.Event_6 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_6);
			this.codeKeyboard1.Event_8 += new System.Windows.Forms.MouseEventHandler(this.codeKeyboard1_Event_8);
			// 
			// lblIntro
			// 
			this.lblIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblIntro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lblIntro.Location = new System.Drawing.Point(-1, 1);
			this.lblIntro.Name = "lblIntro";
			this.lblIntro.Size = new System.Drawing.Size(224, 71);
			this.lblIntro.Text = "Message";
			this.lblIntro.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(1, 116);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(147, 14);
			this.label4.Text = "Registration Code";
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.Gray;
			this.panel3.Controls.Add(this.lblCode);
			this.panel3.Location = new System.Drawing.Point(-1, 130);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(224, 30);
			// 
			// lblCode
			// 
			this.lblCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
			this.lblCode.ForeColor = System.Drawing.Color.White;
			this.lblCode.Location = new System.Drawing.Point(0, 2);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(224, 30);
			this.lblCode.Text = "_ 2 4 _ _";
			this.lblCode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.webBrowser1);
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(223, 203);
			this.tabPage2.Text = "tabPage2";
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(223, 203);
			// 
			// frmInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.ControlBox = false;
			this.Controls.Add(this.panMainContainer);
			this.Controls.Add(this.panel2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmInfo";
			this.Text = "PaperAgenda 2";
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panMainContainer.ResumeLayout(false);
			this.panTabContainer.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Keeps the caller's UserConfig instance, so values written later in CodeTest land in that
		/// same object before it is saved.
		/// </summary>
		public void UpdateAll(ref ElbeTra.UserConfig userconf)
		{

			// Replaces the instance that was created when the form was built, so later saves go to
			// the caller's configuration.
			USRCFG=userconf;
			UpdateAll();
			

		}

		void UpdateAll()
		{
			// An empty result takes the branch below, which asks the user to set the owner name.
			string str=Disturbator.getOwnerName();

			this.lblOwnerName.Text=str;


			if (ElbeTra.Disturbator.CopyIsRegistered==true)
			{
				this.lblIntro.Text="This copy of PaperAgenda is registered.\r\nThank you for having purchased a Talrelor product. Take a look at our site for updates and other softwares.\r\nwww.vendor-site.example";
				// Puts the screen into result mode, so UpdateCodeOnScreen shows "CODE OK".
				NumberIsEditing=false;


				
			}
			else
			{
				//il testo diventa di avvertimento
				this.lblIntro.Text="This copy of PaperAgenda has not been registered. If you want to buy the full version you have to get the unlocking code, for info please visit\r\nwww.pocketland.net" ;

				// An empty owner name replaces the message, because registration needs an owner
				// name set on the device.
				if (str.Length <= 0)
				{
					this.lblIntro.Text= "The Owner Name has not been set. Please set a valid owner name on your PDA if you want to register this product. You can find more details in the User Guide";
					this.lblOwnerName.Text="Owner name not set!";
				}

				// cifraDaCambiare is not reset here, so any digits typed earlier stay on screen.
				// After CodeTest it is already 0.
				NumberIsEditing=true;

			}

			// Runs last so lblCode matches the mode chosen above.
			UpdateCodeOnScreen();

		}


		private void BtnRegister_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The two header buttons act as a pair: pressing one resets the other to Normal. Page
			// 0 holds the keypad and code.
			this.BtnInfo.StatoBottone=ElbeTra.ButtonState.Normal;

			this.tabControl1.SelectedIndex=0;
		}

		private void BtnInfo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			BtnRegister.StatoBottone=ElbeTra.ButtonState.Normal;

			// Page 1 holds the user guide browser.
			this.tabControl1.SelectedIndex=1;
		}

		private void picBtnOK_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
			// Hides instead of closing, so the same form and its typed state are kept for reuse.
			this.Hide();
		}

		/// <summary>
		/// Number of digits typed so far, from 0 to 5. At 5 the code is complete and the next index
		/// would be outside codice.
		/// </summary>
		int cifraDaCambiare=0;
		
		/// <summary>
		/// Appends one digit. Each keypad handler calls it with its own value, 0 to 9.
		/// </summary>
		void AddNumber(int n)
		{

			// A key pressed while not editing: a registered copy asks for confirmation and this
			// press adds no digit. An unregistered copy restarts entry, and the pressed digit
			// becomes the first one.
			if (NumberIsEditing==false)
			{
				if (Disturbator.CopyIsRegistered==true)
				{
					DialogResult dr=MessageBox.Show("Do you really want to change the code?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

					// Answering No leaves the code and the mode unchanged.
					if (dr == DialogResult.No) return;
					
					codice[0]=0;
					codice[1]=0;
					codice[2]=0;
					codice[3]=0;
					codice[4]=0;

					NumberIsEditing=true;
					cifraDaCambiare=0;

					// Returns after clearing, so this key press only starts a new entry and adds
					// no digit.
					UpdateCodeOnScreen();

					return;

				}
				else
				{
					// Old values stay in codice, but with the count at 0 none of them is shown,
					// and each is overwritten before it appears again.
					NumberIsEditing=true;
					cifraDaCambiare=0;
				}
					
				
			}
			
			// Blocks a sixth digit. Without this check, codice[5] would throw.
			if (cifraDaCambiare >= 5) 
			{
				MessageBox.Show("You have already typed the code, please click 'OK' to confirm or 'C' to change it");
				return;
			}

			codice[cifraDaCambiare]=n;

			// After the guard above this condition always holds, so each accepted digit moves the
			// count forward. The fifth digit brings it to 5.
			if (cifraDaCambiare<=4) cifraDaCambiare++;

			UpdateCodeOnScreen();
		}


		private void codeKeyboard1_Event_0(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(0);
		}

		private void codeKeyboard1_Event_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(1);
		}

		private void codeKeyboard1_Event_2(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(2);
		}

		private void codeKeyboard1_Event_3(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(3);
		}

		private void codeKeyboard1_Event_4(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(4);
		}

		private void codeKeyboard1_Event_5(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(5);
		}

		private void codeKeyboard1_Event_6(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(6);
		}

		private void codeKeyboard1_Event_7(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(7);
		}

		private void codeKeyboard1_Event_8(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(8);
		}

		private void codeKeyboard1_Event_9(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			AddNumber(9);
		}

		private void codeKeyboard1_Event_Canc(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			// Not editing: clearing the code needs confirmation first.
			if (NumberIsEditing==false)
			{
				//faccio dare una conferma di sicurezza
				DialogResult dr2=MessageBox.Show("Do you really want to change the code?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

				if(dr2== DialogResult.No) return;

				// The array is zeroed and the count reset, so the display shows "_ _ _ _ _".
				codice[0]=0;
				codice[1]=0;
				codice[2]=0;
				codice[3]=0;
				codice[4]=0;

				NumberIsEditing=true;
				cifraDaCambiare=0;
			}
			else
			{
				// Works as a backspace. The old digit stays in codice, but it is no longer shown
				// because only indexes below cifraDaCambiare are displayed.
				if (cifraDaCambiare>0) cifraDaCambiare --;
			}

			UpdateCodeOnScreen();

		}

		/// <summary>
		/// OK has three cases. In result mode on a registered copy it asks before clearing, as Canc
		/// does. In result mode on an unregistered copy it restarts entry. In edit mode it tests
		/// the code only when all five digits are in.
		/// </summary>
		private void codeKeyboard1_Event_OK(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			if (NumberIsEditing == false)
			{
				//in edit mode ci devono entrare solo senza aver registrato
				if (Disturbator.CopyIsRegistered==true)
				{
					//faccio dare una conferma di sicurezza
					DialogResult dr2=MessageBox.Show("Do you really want to change the code?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
					// Answering No keeps the "CODE OK" display.
					if(dr2== DialogResult.No) return;

					codice[0]=0;
					codice[1]=0;
					codice[2]=0;
					codice[3]=0;
					codice[4]=0;
		
					NumberIsEditing=true;
					cifraDaCambiare=0;

					UpdateCodeOnScreen();

					return;
				}
				else
				{
					// OK on a failed, non-editing screen restarts entry instead of testing the old
					// digits again.
					if (cifraDaCambiare < 5) 
					{
						// The screen is not redrawn here, so lblCode keeps its text until the next
						// key press.
						NumberIsEditing=true;
						cifraDaCambiare=0;
						MessageBox.Show("Please type a 5-digit code");
						return;
					}
				}
				
				
			}
			else
			{
				if (cifraDaCambiare < 5) 
				{
					// Entry stays open with its digits. For example, four digits typed leave "d d
					// d d _" on screen.
					MessageBox.Show("Please type a 5-digit code!");
					return;
				}


				// Passes the shared array, so CodeTest reads the digits exactly as shown.
				CodeTest(codice);
			}
			
		}

		void CodeTest(int[] nuovocodice)
		{

			// Leaves edit mode before the check. UpdateAll then either shows "CODE OK" or shows
			// blanks, and puts the screen back into edit mode if the code failed.
			NumberIsEditing = false;
			// Reset so the next edit starts again at the first place.
			cifraDaCambiare=0;

			//faccio una stringa con i numeri in chiaro
			code_str="";
			code_str +=nuovocodice[0].ToString();
			code_str +=nuovocodice[1].ToString();
			code_str +=nuovocodice[2].ToString();
			code_str +=nuovocodice[3].ToString();
			code_str +=nuovocodice[4].ToString();

			// Stores decoy values in System_1, 2, 3 and 5 around the real code in System_4. They
			// are time-based, so they differ on every save. The first is padded to five digits,
			// like a code: at 12:34:56.078 it is "078" + "56" = "07856". The others are not
			// padded: millisecond 78, second 56, minute 34 give "785634".
			fakestr=System.DateTime.Now.Millisecond.ToString("000") + System.DateTime.Now.Second.ToString("00");
			USRCFG.System_1= ElbeTra.Disturbator.Crypt(fakestr);

			fakestr=System.DateTime.Now.Millisecond.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Minute.ToString();
			USRCFG.System_2= ElbeTra.Disturbator.Crypt(fakestr);

			fakestr=System.DateTime.Now.Millisecond.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Minute.ToString();
			USRCFG.System_3= ElbeTra.Disturbator.Crypt(fakestr);

			fakestr=System.DateTime.Now.Millisecond.ToString() + System.DateTime.Now.Second.ToString() + System.DateTime.Now.Minute.ToString();
			USRCFG.System_5= ElbeTra.Disturbator.Crypt(fakestr);

			//CHIAVE UTENTE
			USRCFG.System_4=ElbeTra.Disturbator.Crypt(code_str);

			// Saves before checking, so a wrong code is written to the file too. The next check
			// then reads the stored value back.
			ElbeTra.UserConfig_Factory.Salva(MyUtils_IO.PathConfigsFiles+"userconfig.usc", USRCFG);
			
			// Checks the encrypted value as stored, not the plain digits, and updates
			// Disturbator.CopyIsRegistered, which the branch below reads.
			ElbeTra.Disturbator.CheckIfCopyIsRegistered(USRCFG.System_4);

			// Both outcomes call UpdateAll, which resets NumberIsEditing and the owner text from
			// the new registration state.
			if (Disturbator.CopyIsRegistered == true)
			{
				MessageBox.Show("The code is correct!\r\n\r\nThank you very much for having purchased a Talrelor product!");
				UpdateAll();
				
			}
			else
			{
				MessageBox.Show("The code you entered is not correct, please visit\r\n\r\nwww.vendor-site.example\r\n\r\nfor further information or to contact our customer support.");
				UpdateAll();
			}
		}


		void UpdateCodeOnScreen()
		{
			// In edit mode the text is built from codice. In result mode only the registration
			// flag decides the text.
			if (NumberIsEditing == true)
			{
				tmpcode="";
				// Builds the digits separated by spaces, with "_" for untyped places. With
				// cifraDaCambiare = 2 and codice starting 2,4 it shows "2 4 _ _ _".
				for (int r=0; r<=4; r++)
				{
					if (r < cifraDaCambiare)
					{
						tmpcode += codice[r].ToString();
					}
					else
					{
						tmpcode += "_";
					}
					// A space follows places 0 to 3 but not the last one, so five places give nine
					// characters.
					if  ( r < 4) tmpcode +=" ";
				}

				this.lblCode.Text=tmpcode;
			}
			else
			{
				if (ElbeTra.Disturbator.CopyIsRegistered==true) 
				{
					// Shown only when not editing, which UpdateAll sets for a registered copy.
					this.lblCode.Text="CODE OK";
				}
				else
				{
					this.lblCode.Text="_ _ _ _ _";
				}
			}
			
		}
	}
}
