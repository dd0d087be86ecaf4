using System.Windows.Forms;
using System.Drawing;

namespace ElbeTra
{
    public class SizePicker : UserControl
    {
        /// <summary>
        /// Receives the pixel size from getPanelDimension_inPixel and the chosen schema.
        /// </summary>
        public delegate void Delegate_SizeSelected(Size size, PageSizeSchemas schema);
        private Delegate_SizeSelected delegatoDiSizeSelected = null;

        /// <summary>
        /// The animation step. It is reset to 1 at each Open and Close and grows by 5 per pass.
        /// </summary>
        private int open_close_Cursor = 0;

        /// <summary>
        /// These base sizes are doubled in place on VGA screens, so UpdateSizeForVGAScreen must run
        /// only once, as the constructor does.
        /// </summary>
        private int FullWidth = 118;
        private int FullHeight = 168;
        private int SCROLL_WIDTH = 13;


        private bool _ControlOpened = false;
        private System.ComponentModel.IContainer components = null;
        private picButton picButton1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private picButton picButton5;
        private picButton picButton4;
        private picButton picButton3;
        private picButton picButton2;
        private System.Windows.Forms.Label label9;
        private picButton picButton9;
        private System.Windows.Forms.Label label7;
        private picButton picButton7;
        private System.Windows.Forms.Label label8;
        private picButton picButton8;
        private System.Windows.Forms.Label label6;
        private picButton picButton6;



        public void UpdateSizeForVGAScreen()
        {
            if (MyUtils_IO.VGASCREEN)
            {
                this.FullWidth *= 2;
                this.FullHeight *= 2;
                this.SCROLL_WIDTH *= 2;
            }

        }


        Size pansize = new Size(100, 100);
        /// <summary>
        /// Sizes come from the stored pansize. Tiling more than one panel along an axis takes
        /// SCROLL_WIDTH off the other axis, except 2x1 and 3x1, which take it only off the height.
        /// With 100x100 and 13: 1x2 -&gt; 87x200, 2x2 -&gt; 187x187, 1x1 -&gt; 100x100. An
        /// unmatched schema gives 10x10.
        /// </summary>
        public Size getPanelDimension_inPixel(PageSizeSchemas schema,Size areasize)
        {
            int w = 10;
            int h = 10;
            switch (schema)
            {
                case PageSizeSchemas.s_1x1:
                    w =
                        pansize.Width ;
                    h = pansize.Height;
                    break;
                case PageSizeSchemas.s_1x2:
                    w = pansize.Width-SCROLL_WIDTH;
                    h = pansize.Height*2;
                    break;
                case PageSizeSchemas.s_1x3:
                    w = pansize.Width-SCROLL_WIDTH;
                    h = pansize.Height*3;
                    break;
                case PageSizeSchemas.s_2x1:
                    w = pansize.Width*2;
                    h = pansize.Height-SCROLL_WIDTH;
                    break;
                case PageSizeSchemas.s_2x2:
                    w = 2*pansize.Width - 1 * SCROLL_WIDTH;
                    h = 2*pansize.Height- 1 * SCROLL_WIDTH;
                    break;
                case PageSizeSchemas.s_2x3:
                    w = 2*pansize.Width - 1 * SCROLL_WIDTH;
                    h = 3*pansize.Height- 1 * SCROLL_WIDTH;
                    break;
                case PageSizeSchemas.s_3x1:
                    w =
                        3* pansize.Width;
                    h = pansize.Height- 1 * SCROLL_WIDTH;
                    break;
                case PageSizeSchemas.s_3x2:
                    w = 3 * pansize.Width - 1 * SCROLL_WIDTH;
                    h = 2 * pansize.Height - 1 * SCROLL_WIDTH;
                    break;
                case PageSizeSchemas.s_3x3:
                    w = 3 * pansize.Width - 1 * SCROLL_WIDTH;
                    h = 3 * pansize.Height - 1 * SCROLL_WIDTH;
                    break;



            }

            return new Size(w, h);
        }



        public SizePicker()
        {
            InitializeComponent();
            UpdateSizeForVGAScreen();
        }

        public bool prop_ControlOpened { get { return _ControlOpened; } }




        /// <summary>
        /// The panel size and callback are stored before opening, so the button handlers use them.
        /// </summary>
        public void Open_SelectSize(Delegate_SizeSelected delegato, Size panelSize)
        {
            pansize = panelSize;
            delegatoDiSizeSelected = delegato;
            this.Open();
        }

        /// <summary>
        /// Updates the panel size only. The callback and visibility are unchanged.
        /// </summary>
        public void SelectSize(Size panelSize)
        {
            pansize = panelSize;

        }


        private void Open()
        {




            // The control grows from zero by steps 1, 6, 11, … (cumulative 1, 7, 18, …), clamped
            // at FullWidth and FullHeight. The loop ends only when both are reached.
            this.Width = 0;
            this.Height = 0;
            open_close_Cursor = 1;
            // Horizontal centring uses the primary screen width, vertical uses the parent's
            // height. A parent must already be set.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - (FullWidth)) / 2;
            this.Top = (this.Parent.Height - FullHeight) / 2;

            this.Visible = true;
            while (true)
            {
                if ((this.Width + open_close_Cursor) < FullWidth)
                {
                    this.Width += open_close_Cursor;
                }
                else
                {
                    this.Width = FullWidth;
                }

                if ((this.Height + open_close_Cursor) < FullHeight)
                {
                    this.Height += open_close_Cursor;
                }
                else
                {
                    this.Height = FullHeight;
                }

                if ((this.Width >= FullWidth && this.Height >= FullHeight))
                {
                    this.Width = FullWidth;
                    this.Height = FullHeight;

                    break;
                }
                open_close_Cursor += 5;
            }
            // Set only once the full size has been reached.
            _ControlOpened = true;

        }

        public void Close()
        {
            open_close_Cursor = 1;
            while (true)
            {

                // The same growing step shrinks the control, possibly below zero. The loop exits
                // once both dimensions are at or below zero, and the parent is repainted between
                // passes.
                if (this.Width > 0)
                {
                    this.Width -= open_close_Cursor;
                }
                if (this.Height > 0)
                {
                    this.Height -= open_close_Cursor;
                }
                if ((this.Height <= 0) && (this.Width <= 0))
                {
                    break;
                }
                this.Parent.Refresh();
                open_close_Cursor += 5;
            }
            // Hidden only after the shrink finishes.
            this.Visible = false;
            _ControlOpened = false;
        }

        /// <summary>
        /// The callback runs before Close, while the picker is still visible. With no callback set,
        /// the click only closes the picker.
        /// </summary>
        private void picButton1_MouseDown(object sender, MouseEventArgs e)
        {

            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_1x1,pansize), PageSizeSchemas.s_1x1);
            Close();
        }

        /// <summary>
        /// Button numbers do not follow schema order: picButton2 maps to 2x1 and picButton3 to 1x2,
        /// matching their labels.
        /// </summary>
        private void picButton2_MouseDown(object sender, MouseEventArgs e)
        {

            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_2x1,pansize), PageSizeSchemas.s_2x1);
            Close();
        }

        private void picButton3_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_1x2, pansize), PageSizeSchemas.s_1x2);
            Close();
        }

        private void picButton4_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_2x2, pansize), PageSizeSchemas.s_2x2);
            Close();
        }

        private void picButton5_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_3x1, pansize), PageSizeSchemas.s_3x1);
            Close();
        }

        private void picButton6_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_1x3, pansize), PageSizeSchemas.s_1x3);
            Close();
        }

        private void picButton8_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_3x2, pansize), PageSizeSchemas.s_3x2);
            Close();
        }

        private void picButton7_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_2x3, pansize), PageSizeSchemas.s_2x3);
            Close();
        }

        private void picButton9_MouseDown(object sender, MouseEventArgs e)
        {
            if (delegatoDiSizeSelected != null)
                delegatoDiSizeSelected(getPanelDimension_inPixel(PageSizeSchemas.s_3x3, pansize), PageSizeSchemas.s_3x3);
            Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizePicker));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.picButton9 = new ElbeTra.picButton();
            this.picButton7 = new ElbeTra.picButton();
            this.picButton8 = new ElbeTra.picButton();
            this.picButton6 = new ElbeTra.picButton();
            this.picButton5 = new ElbeTra.picButton();
            this.picButton4 = new ElbeTra.picButton();
            this.picButton3 = new ElbeTra.picButton();
            this.picButton2 = new ElbeTra.picButton();
            this.picButton1 = new ElbeTra.picButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.picButton9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.picButton7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.picButton8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.picButton6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.picButton5);
            this.panel1.Controls.Add(this.picButton4);
            this.panel1.Controls.Add(this.picButton3);
            this.panel1.Controls.Add(this.picButton2);
            this.panel1.Controls.Add(this.picButton1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(397, 540);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(49, 402);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 33);
            this.label9.Text = "3 x 3";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(49, 354);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 14);
            this.label7.Text = "2 x 3";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(49, 306);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 14);
            this.label8.Text = "3 x 2";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(49, 258);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.Text = "1 x 3";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(49, 210);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 14);
            this.label5.Text = "3 x 1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(49, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 14);
            this.label4.Text = "2 x 2";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(49, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.Text = "1 x 2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(49, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 14);
            this.label2.Text = "2 x 1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(49, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.Text = "1 x 1";
            // 
            // picButton9
            // 
            this.picButton9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton9.Clickable = true;
            this.picButton9.ContourColor = System.Drawing.Color.White;
            this.picButton9.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton9.ImageClicked")));
            this.picButton9.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton9.ImageClicked_VGA")));
            this.picButton9.ImageDisabled = null;
            this.picButton9.ImageDisabled_VGA = null;
            this.picButton9.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton9.ImageNormal")));
            this.picButton9.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton9.ImageNormal_VGA")));
            this.picButton9.Location = new System.Drawing.Point(3, 387);
            this.picButton9.Name = "picButton9";
            this.picButton9.Size = new System.Drawing.Size(42, 42);
            this.picButton9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton9.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton9.TabIndex = 15;
            this.picButton9.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton9_MouseDown);
            // 
            // picButton7
            // 
            this.picButton7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton7.Clickable = true;
            this.picButton7.ContourColor = System.Drawing.Color.White;
            this.picButton7.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton7.ImageClicked")));
            this.picButton7.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton7.ImageClicked_VGA")));
            this.picButton7.ImageDisabled = null;
            this.picButton7.ImageDisabled_VGA = null;
            this.picButton7.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton7.ImageNormal")));
            this.picButton7.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton7.ImageNormal_VGA")));
            this.picButton7.Location = new System.Drawing.Point(3, 339);
            this.picButton7.Name = "picButton7";
            this.picButton7.Size = new System.Drawing.Size(42, 42);
            this.picButton7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton7.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton7.TabIndex = 11;
            this.picButton7.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton7_MouseDown);
            // 
            // picButton8
            // 
            this.picButton8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton8.Clickable = true;
            this.picButton8.ContourColor = System.Drawing.Color.White;
            this.picButton8.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton8.ImageClicked")));
            this.picButton8.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton8.ImageClicked_VGA")));
            this.picButton8.ImageDisabled = null;
            this.picButton8.ImageDisabled_VGA = null;
            this.picButton8.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton8.ImageNormal")));
            this.picButton8.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton8.ImageNormal_VGA")));
            this.picButton8.Location = new System.Drawing.Point(3, 291);
            this.picButton8.Name = "picButton8";
            this.picButton8.Size = new System.Drawing.Size(42, 42);
            this.picButton8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton8.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton8.TabIndex = 10;
            this.picButton8.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton8_MouseDown);
            // 
            // picButton6
            // 
            this.picButton6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton6.Clickable = true;
            this.picButton6.ContourColor = System.Drawing.Color.White;
            this.picButton6.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton6.ImageClicked")));
            this.picButton6.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton6.ImageClicked_VGA")));
            this.picButton6.ImageDisabled = null;
            this.picButton6.ImageDisabled_VGA = null;
            this.picButton6.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton6.ImageNormal")));
            this.picButton6.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton6.ImageNormal_VGA")));
            this.picButton6.Location = new System.Drawing.Point(3, 243);
            this.picButton6.Name = "picButton6";
            this.picButton6.Size = new System.Drawing.Size(42, 42);
            this.picButton6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton6.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton6.TabIndex = 6;
            this.picButton6.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton6_MouseDown);
            // 
            // picButton5
            // 
            this.picButton5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton5.Clickable = true;
            this.picButton5.ContourColor = System.Drawing.Color.White;
            this.picButton5.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton5.ImageClicked")));
            this.picButton5.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton5.ImageClicked_VGA")));
            this.picButton5.ImageDisabled = null;
            this.picButton5.ImageDisabled_VGA = null;
            this.picButton5.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton5.ImageNormal")));
            this.picButton5.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton5.ImageNormal_VGA")));
            this.picButton5.Location = new System.Drawing.Point(3, 195);
            this.picButton5.Name = "picButton5";
            this.picButton5.Size = new System.Drawing.Size(42, 42);
            this.picButton5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton5.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton5.TabIndex = 4;
            this.picButton5.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton5_MouseDown);
            // 
            // picButton4
            // 
            this.picButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton4.Clickable = true;
            this.picButton4.ContourColor = System.Drawing.Color.White;
            this.picButton4.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton4.ImageClicked")));
            this.picButton4.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton4.ImageClicked_VGA")));
            this.picButton4.ImageDisabled = null;
            this.picButton4.ImageDisabled_VGA = null;
            this.picButton4.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton4.ImageNormal")));
            this.picButton4.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton4.ImageNormal_VGA")));
            this.picButton4.Location = new System.Drawing.Point(3, 147);
            this.picButton4.Name = "picButton4";
            this.picButton4.Size = new System.Drawing.Size(42, 42);
            this.picButton4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton4.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton4.TabIndex = 3;
            this.picButton4.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton4_MouseDown);
            // 
            // picButton3
            // 
            this.picButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton3.Clickable = true;
            this.picButton3.ContourColor = System.Drawing.Color.White;
            this.picButton3.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton3.ImageClicked")));
            this.picButton3.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton3.ImageClicked_VGA")));
            this.picButton3.ImageDisabled = null;
            this.picButton3.ImageDisabled_VGA = null;
            this.picButton3.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton3.ImageNormal")));
            this.picButton3.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton3.ImageNormal_VGA")));
            this.picButton3.Location = new System.Drawing.Point(3, 99);
            this.picButton3.Name = "picButton3";
            this.picButton3.Size = new System.Drawing.Size(42, 42);
            this.picButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton3.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton3.TabIndex = 2;
            this.picButton3.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton3_MouseDown);
            // 
            // picButton2
            // 
            this.picButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton2.Clickable = true;
            this.picButton2.ContourColor = System.Drawing.Color.White;
            this.picButton2.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton2.ImageClicked")));
            this.picButton2.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton2.ImageClicked_VGA")));
            this.picButton2.ImageDisabled = null;
            this.picButton2.ImageDisabled_VGA = null;
            this.picButton2.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton2.ImageNormal")));
            this.picButton2.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton2.ImageNormal_VGA")));
            this.picButton2.Location = new System.Drawing.Point(3, 51);
            this.picButton2.Name = "picButton2";
            this.picButton2.Size = new System.Drawing.Size(42, 42);
            this.picButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton2.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton2.TabIndex = 1;
            this.picButton2.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton2_MouseDown);
            // 
            // picButton1
            // 
            this.picButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(204)))), ((int)(((byte)(192)))));
            this.picButton1.Clickable = true;
            this.picButton1.ContourColor = System.Drawing.Color.White;
            this.picButton1.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picButton1.ImageClicked")));
            this.picButton1.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picButton1.ImageClicked_VGA")));
            this.picButton1.ImageDisabled = null;
            this.picButton1.ImageDisabled_VGA = null;
            this.picButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picButton1.ImageNormal")));
            this.picButton1.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picButton1.ImageNormal_VGA")));
            this.picButton1.Location = new System.Drawing.Point(3, 3);
            this.picButton1.Name = "picButton1";
            this.picButton1.Size = new System.Drawing.Size(42, 42);
            this.picButton1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picButton1.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picButton1.TabIndex = 0;
            this.picButton1.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picButton1_MouseDown);
            // 
            // SizePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.panel1);
            this.Name = "SizePicker";
            this.Size = new System.Drawing.Size(403, 546);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
