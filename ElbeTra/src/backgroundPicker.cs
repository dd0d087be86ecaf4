/*
 * A settings control that chooses a profile background as either a solid colour or an image file,
 * shown stretched or tiled. The host calls LoadConfig to fill the file list and set the radio
 * buttons and colour. It later reads the choices back through SelectedFileName, StretchImage,
 * UseImage and ColoreSfondo. Changing the combo selection, directly or with the arrow buttons,
 * loads the file into immagineBase, which the preview box paints in the selected mode. The colour
 * button and the image panel share the same bounds and only one is visible at a time; picking the
 * colour itself is left to the host through Evento_SelezioneColore.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace ElbeTra
{
    public class BackgroundPicker : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        
        private picButton picBtnRight;
        private Panel panel1;
        private picButton picBtnLeft;
        private picBoxPaintable picBoxPaintable1;
        private RadioButton radioTiled;
        private RadioButton radioStretched;
        private RadioButton radioColor;
        private RadioButton radioImage;
        private Button btnColorPicker;
        private Label label1;
        private ComboBox comboBox1;

        /// <summary>
        /// radioTiled and radioStretched sit inside panel1 while radioColor and radioImage sit on
        /// the control itself, so they form two separate radio groups. Each pair shares one
        /// CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackgroundPicker));
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioTiled = new System.Windows.Forms.RadioButton();
            this.radioStretched = new System.Windows.Forms.RadioButton();
            this.picBoxPaintable1 = new ElbeTra.picBoxPaintable();
            this.picBtnRight = new ElbeTra.picButton();
            this.picBtnLeft = new ElbeTra.picButton();
            this.radioColor = new System.Windows.Forms.RadioButton();
            this.radioImage = new System.Windows.Forms.RadioButton();
            this.btnColorPicker = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.radioTiled);
            this.panel1.Controls.Add(this.radioStretched);
            this.panel1.Controls.Add(this.picBoxPaintable1);
            this.panel1.Controls.Add(this.picBtnRight);
            this.panel1.Controls.Add(this.picBtnLeft);
            this.panel1.Location = new System.Drawing.Point(3, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(221, 191);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.comboBox1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.comboBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBox1.Location = new System.Drawing.Point(27, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(167, 20);
            this.comboBox1.TabIndex = 10;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // radioTiled
            // 
            this.radioTiled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioTiled.Location = new System.Drawing.Point(128, 171);
            this.radioTiled.Name = "radioTiled";
            this.radioTiled.Size = new System.Drawing.Size(93, 17);
            this.radioTiled.TabIndex = 8;
            this.radioTiled.TabStop = false;
            this.radioTiled.Text = "Tiled";
            this.radioTiled.CheckedChanged += new System.EventHandler(this.radioStretched_CheckedChanged);
            // 
            // radioStretched
            // 
            this.radioStretched.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radioStretched.Checked = true;
            this.radioStretched.Location = new System.Drawing.Point(39, 171);
            this.radioStretched.Name = "radioStretched";
            this.radioStretched.Size = new System.Drawing.Size(83, 17);
            this.radioStretched.TabIndex = 7;
            this.radioStretched.Text = "Stretched";
            this.radioStretched.CheckedChanged += new System.EventHandler(this.radioStretched_CheckedChanged);
            // 
            // picBoxPaintable1
            // 
            this.picBoxPaintable1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxPaintable1.Location = new System.Drawing.Point(2, 27);
            this.picBoxPaintable1.Name = "picBoxPaintable1";
            this.picBoxPaintable1.Size = new System.Drawing.Size(216, 142);
            this.picBoxPaintable1.Paint += new System.Windows.Forms.PaintEventHandler(this.picBoxPaintable1_Paint);
            // 
            // picBtnRight
            // 
            this.picBtnRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBtnRight.Clickable = true;
            this.picBtnRight.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnRight.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageClicked")));
            this.picBtnRight.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageClicked_VGA")));
            this.picBtnRight.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageDisabled")));
            this.picBtnRight.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageDisabled_VGA")));
            this.picBtnRight.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageNormal")));
            this.picBtnRight.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnRight.ImageNormal_VGA")));
            this.picBtnRight.Location = new System.Drawing.Point(196, 3);
            this.picBtnRight.Name = "picBtnRight";
            this.picBtnRight.Size = new System.Drawing.Size(23, 22);
            this.picBtnRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnRight.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnRight.TabIndex = 4;
            this.picBtnRight.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnRight_MouseDown);
            // 
            // picBtnLeft
            // 
            this.picBtnLeft.Clickable = true;
            this.picBtnLeft.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnLeft.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageClicked")));
            this.picBtnLeft.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageClicked_VGA")));
            this.picBtnLeft.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageDisabled")));
            this.picBtnLeft.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageDisabled_VGA")));
            this.picBtnLeft.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageNormal")));
            this.picBtnLeft.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnLeft.ImageNormal_VGA")));
            this.picBtnLeft.Location = new System.Drawing.Point(2, 3);
            this.picBtnLeft.Name = "picBtnLeft";
            this.picBtnLeft.Size = new System.Drawing.Size(23, 22);
            this.picBtnLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnLeft.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnLeft.TabIndex = 3;
            this.picBtnLeft.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnLeft_MouseDown);
            // 
            // radioColor
            // 
            this.radioColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioColor.Checked = true;
            this.radioColor.Location = new System.Drawing.Point(151, 3);
            this.radioColor.Name = "radioColor";
            this.radioColor.Size = new System.Drawing.Size(70, 20);
            this.radioColor.TabIndex = 1;
            this.radioColor.Text = "Color";
            this.radioColor.CheckedChanged += new System.EventHandler(this.radioColor_CheckedChanged);
            // 
            // radioImage
            // 
            this.radioImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioImage.Location = new System.Drawing.Point(151, 24);
            this.radioImage.Name = "radioImage";
            this.radioImage.Size = new System.Drawing.Size(76, 20);
            this.radioImage.TabIndex = 2;
            this.radioImage.TabStop = false;
            this.radioImage.Text = "Image";
            this.radioImage.CheckedChanged += new System.EventHandler(this.radioColor_CheckedChanged);
            // 
            // btnColorPicker
            // 
            this.btnColorPicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnColorPicker.BackColor = System.Drawing.Color.Gray;
            this.btnColorPicker.Location = new System.Drawing.Point(3, 44);
            this.btnColorPicker.Name = "btnColorPicker";
            this.btnColorPicker.Size = new System.Drawing.Size(221, 191);
            this.btnColorPicker.TabIndex = 11;
            this.btnColorPicker.Text = "click to change";
            this.btnColorPicker.Click += new System.EventHandler(this.btnColorPicker_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 21);
            this.label1.Text = "Profile background";
            // 
            // BackgroundPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioImage);
            this.Controls.Add(this.radioColor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnColorPicker);
            this.Name = "BackgroundPicker";
            this.Size = new System.Drawing.Size(227, 238);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The control disposes whatever bitmap immagineBase holds at that moment, including
            // one the host assigned to the public field.
            if (disposing && immagineBase != null) immagineBase.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The blank 20x20 bitmap gives the preview something to paint before any file is loaded.
        /// The selection handler later disposes and replaces it, or sets it to null.
        /// </summary>
        public Image immagineBase = new Bitmap(20, 20);

        public BackgroundPicker()
         {
           InitializeComponent();
           // This placeholder stays only until LoadConfig clears the list.
           comboBox1.Items.Add("NO FILE SELECTED");
         }
        /// <summary>
        /// Raised with a null sender and null arguments each time the colour button is clicked.
        /// </summary>
        public event EventHandler Evento_SelezioneColore;

        public void LoadConfig(string[] fileList, string Selectedfile, bool StretchImage, bool useImage, Color colore)
        {
           // Clearing also drops the "NO FILE SELECTED" entry added by the constructor, so
           // afterwards index 0 is the first file; an empty fileList gets the placeholder back.
           comboBox1.Items.Clear();
           if (fileList.Length == 0) comboBox1.Items.Add("NO FILE SELECTED");

           for (int i = 0; i < fileList.Length; i++)
           {
               // Only the PathBackgroundFiles prefix is stripped here; the change handler adds it
               // back before loading, so item text must stay relative to that folder.
               comboBox1.Items.Add(fileList[i].Replace(MyUtils_IO.PathBackgroundFiles, ""));//togliamo il path
            }
            // The items must be in place first, because setting the selection raises
            // comboBox1_SelectedIndexChanged, which loads the image and sets the arrow states.
            // After Clear the index is -1, so selecting any item raises that event.
            this.SelectedFileName = Selectedfile;

            if (useImage)
                this.radioImage.Checked = true;
            else
                this.radioColor.Checked = true;

            if (StretchImage)
                this.radioStretched.Checked = true;
            else
                this.radioTiled.Checked = true;
            this.btnColorPicker.BackColor = colore;

            // Applies the visibility and preview rules directly, since setting Checked to a value
            // it already has raises no CheckedChanged, so a repeat load would otherwise leave the
            // panels and preview as they were.
            radioColor_CheckedChanged(null, null);
            radioStretched_CheckedChanged(null, null);
        }

        private void picBtnLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // The wait cursor covers the image load that the selection change triggers
            // synchronously.
            Cursor.Current = Cursors.WaitCursor;

            // At index 0 or -1 nothing changes, and the left arrow is already shown disabled.
            if (this.comboBox1.SelectedIndex > 0)
                this.comboBox1.SelectedIndex -= 1;

            Cursor.Current = Cursors.Default;
        }
        
        private void picBtnRight_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            // With 3 items, index 2 stays as it is, while index -1 moves to 0.
            if (this.comboBox1.SelectedIndex < (this.comboBox1.Items.Count - 1) )
                this.comboBox1.SelectedIndex += 1;

            Cursor.Current = Cursors.Default;
        }

        public String SelectedFileName
        {
            get 
            {
                // The returned text is relative to PathBackgroundFiles, because LoadConfig
                // stripped that prefix.
                if( comboBox1.SelectedIndex >=0)
                   return comboBox1.SelectedItem.ToString();
                else
                return "NO FILE SELECTED"; 
            }
            set 
            {
                // The list is never empty: LoadConfig keeps the placeholder when there are no
                // files.
                if( value == "NO FILE SELECTED"){
                        // Index 0 is the placeholder only when there are no files; otherwise this
                        // selects the first file.
                        comboBox1.SelectedIndex = 0;
                    return;                        
                }   

                bool ItemFound = false;
                // The loop has no break, so if names repeat the last match wins.
                for (int i = 0; i < this.comboBox1.Items.Count; i++)
                {
                    if (value == comboBox1.Items[i].ToString())
                    {
                        comboBox1.SelectedIndex = i;
                        ItemFound = true;
                    }
                }
                // An unknown name falls back to the first item, for example a file that has since
                // been removed.
                if (!ItemFound)
                    comboBox1.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Read-only; LoadConfig is the only way this class sets the mode.
        /// </summary>
        public bool StretchImage
        {
            get { return radioStretched.Checked;}
        }

        public Color ColoreSfondo
        {
            get { return btnColorPicker.BackColor; }
            set { btnColorPicker.BackColor = value; }
        }

        public bool UseImage
        {
            get { return radioImage.Checked; }
        }

        private void picBoxPaintable1_Paint(object sender, PaintEventArgs e)
        {
            if (immagineBase != null)
            {
                // The whole source image is scaled to the current box size, so the aspect ratio is
                // not kept.
                if (radioStretched.Checked)
                    e.Graphics.DrawImage(immagineBase, new Rectangle(0, 0, picBoxPaintable1.Width, picBoxPaintable1.Height), 0, 0, immagineBase.Width, immagineBase.Height, GraphicsUnit.Pixel);
                else
                {
                    // Using <= draws one extra tile at the right and bottom edges so partial tiles
                    // cover the whole preview; with a 20 pixel image on a 216 wide box the columns
                    // start at 0, 20 ... 200, and the last one is clipped.
                    for (int tileX = 0; tileX <= this.picBoxPaintable1.Width; tileX += immagineBase.Width)
                        for (int tileY = 0; tileY <= this.picBoxPaintable1.Height; tileY += immagineBase.Height)
                            e.Graphics.DrawImage(immagineBase, new Rectangle(tileX, tileY, immagineBase.Width, immagineBase.Height), new Rectangle(0, 0, immagineBase.Width, immagineBase.Height), GraphicsUnit.Pixel);
                }
            }
        }

        private void radioStretched_CheckedChanged(object sender, EventArgs e)
        {
            // This runs for both buttons of the pair, so one mode change repaints the preview
            // twice.
            picBoxPaintable1.Refresh();
        }

        private void radioColor_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by radioColor and radioImage, so checking either one decides which of the
            // overlapping panel and button is shown.
            if (radioColor.Checked)
            {
                panel1.Visible = false;
                btnColorPicker.Visible = true;                
            }
            else//radioImage.Checked == true
            {
                btnColorPicker.Visible = false;
                panel1.Visible = true;
            }
        }
        private void btnColorPicker_Click(object sender, EventArgs e)
        {
            // The handler gets no sender and no colour; the host must open its own chooser and
            // write the result back through ColoreSfondo.
            if( Evento_SelezioneColore != null)  //Event is null if nothing is registered;
                Evento_SelezioneColore(null, null);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
 
        // Arrow states follow the index: left is disabled at 0 and right at the last item,
        // matching the bounds checked in the MouseDown handlers.
        if (comboBox1.Items.Count > 0)
        {
            // With 3 items and index 0, the left arrow is disabled and the right one is normal.
            if (comboBox1.SelectedIndex > 0)
            {
                picBtnLeft.StatoBottone = ButtonState.Normal;
            }
            else
            {
                picBtnLeft.StatoBottone = ButtonState.Disabled;
            }
            if (comboBox1.SelectedIndex < (comboBox1.Items.Count - 1))
            {
                picBtnRight.StatoBottone = ButtonState.Normal;
            }
            else
            {
                picBtnRight.StatoBottone = ButtonState.Disabled;
            }
            //carico immagine di sfondo
            if (comboBox1.SelectedIndex >= 0 && comboBox1.SelectedItem.ToString() !="NO FILE SELECTED")
            {
                // The old bitmap is released before the next one is loaded so that images do not
                // pile up while the user browses. A file that cannot be opened leaves no image, as
                // when none is loaded.
                if (immagineBase != null) immagineBase.Dispose();
                System.GC.Collect();
                try
                {
                    // The prefix is added back to the relative item text to build the full path.
                    immagineBase = new Bitmap(MyUtils_IO.PathBackgroundFiles + comboBox1.SelectedItem);
                }
                catch (Exception)
                {
                    // With immagineBase null, the Paint handler draws nothing, so the preview
                    // stays empty until a readable file is chosen.
                    immagineBase = null;
                }
            }
            
            // When the placeholder is selected, immagineBase is left untouched, so the preview
            // keeps showing the last image loaded.
            picBoxPaintable1.Refresh();
        }
        }
    }
}
