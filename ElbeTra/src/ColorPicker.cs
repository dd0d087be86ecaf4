/*
 * Shows a pop-up colour chooser: a grid of hue columns shading from black through each pure hue to
 * white, and a strip from the picked colour to mid-gray. Open_SelectColor or
 * Open_SelectColor_Segment stores a callback and grows the control; the OK button passes the
 * preview panel's colour to that callback and shrinks the control. The drawing methods share
 * scratch fields (x, y, r/g/b, tr/tg/tb, the steps, gr) instead of locals, so they run one at a
 * time. FullWidth and FullHeight are set only in ResizePicBox, so squaresize, numSquaresOriz or
 * numSquaresVert must be assigned before opening for the animation to have a nonzero target.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
    public class ColorPicker : UserControl
    {
        /// <summary>
        /// Two delegate types of the same shape; tipoDiDelegatoDaChiamare records which one the
        /// last Open call stored, and button1_Click invokes only that one.
        /// </summary>
        public delegate void Delegate_ColoreSelezionato(Color colore);
        public delegate void Delegate_ColoreSelezionato_perSegmento(Color colore);
        #region Fields

        /// <summary>
        /// Target size for the open animation, copied from the control's size at the end of
        /// ResizePicBox and zero until that runs.
        /// </summary>
        private int FullWidth;
        private int FullHeight;
        private Delegate_ColoreSelezionato delegatoDiColoreSelezionato;
        private Delegate_ColoreSelezionato_perSegmento delegatoDiColoreSelezionato_perSegmento;
        /// <summary>
        /// Each public Open method sets this together with its matching delegate field; the other
        /// delegate field keeps whatever it last held.
        /// </summary>
        private TipoDidelegatoDaChiamare_Color tipoDiDelegatoDaChiamare;
        /// <summary>
        /// squaresize returns _squareSize_vga when MyUtils_IO.VGASCREEN is set; the setter makes it
        /// double _squareSize.
        /// </summary>
        Size _squareSize = new Size(2, 2);
        Size _squareSize_vga = new Size(2, 2);
        /// <summary>
        /// With these defaults CreateFullGradient draws 24 of the 30 columns (six runs of four, as
        /// 30 / 7 = 4), with 5 rows shading up from black and 5 up to white.
        /// </summary>
        int _numSquaresOriz = 30;
        int _numSquaresVert = 10;
        /// <summary>
        /// mappaColori is the grid shown in picBoxPaintable1 and sampled by GetPixel; mappaCol2Gray
        /// is the strip for picBoxPaintable2. Each is disposed before being replaced.
        /// </summary>
        private Bitmap mappaColori;
        private Bitmap mappaCol2Gray;
        private bool _ControlOpened = false;
        /// <summary>
        /// Per-step pixel change in the open and close animations; it starts at 1 and grows by 5
        /// each step, so the motion speeds up.
        /// </summary>
        private int open_close_Cursor = 0;
        private IContainer components;
        private Panel panFinalColor;
        /// <summary>
        /// Scratch state for the drawing methods: x is the next column's left edge, r/g/b the
        /// current hue, tr/tg/tb and the step fields the running colour down a column or along the
        /// strip.
        /// </summary>
        private int x;
        private int y;
        private float stepOriz;
        float r = 0, g = 0, b = 0;
        float tr = 0, tg = 0, tb = 0;
        float stepr = 0, stepg = 0, stepb = 0;
        private int halfnumSquaresVert;
        private Graphics gr;
        private Pen tempPen = new Pen(Color.Black);
        private SolidBrush tempBrush = new SolidBrush(Color.Black);
        private Pen pennaBianca = new Pen(Color.White);
        private Pen pennaGrigioChiaro = new Pen(Color.LightGray);
        private Pen pennaGrigioMedio = new Pen(Color.DarkGray);
        private Pen pennaGrigioScuro = new Pen(Color.DimGray);
        private Pen pennaNera = new Pen(Color.Black);
        /// <summary>
        /// actualSquare is the grid cell framed in picBoxPaintable1, actualBar the column marked in
        /// the strip, fakePoint the clamped mouse position.
        /// </summary>
        private Point actualPosition = new Point(1, 1);
        private Point actualSquare = new Point(1, 1);
        private int actualBar = 1;
        private Point fakePoint = new Point(0, 0);
        #endregion

        public ColorPicker()
        {
            this.InitializeComponent();
            CreateFullGradient();
            picBoxPaintable1.Image = mappaColori;
        }

        /// <summary>
        /// Set true when the open animation finishes and false when the close animation finishes.
        /// </summary>
        public bool prop_ControlOpened
        {
            get { return this._ControlOpened; }
        }

        public void Open_SelectColor_Segment(Delegate_ColoreSelezionato_perSegmento delegato)
        {
            this.tipoDiDelegatoDaChiamare = TipoDidelegatoDaChiamare_Color.CambioColoreSegmento;
            this.delegatoDiColoreSelezionato_perSegmento = delegato;
            Open();
        }

        public void Open_SelectColor(Delegate_ColoreSelezionato delegato)
        {
            this.tipoDiDelegatoDaChiamare = TipoDidelegatoDaChiamare_Color.CambioColore;
            this.delegatoDiColoreSelezionato = delegato;
            Open();
        }

        /// <summary>
        /// Centres the control horizontally on the primary screen and vertically in its parent, so
        /// a Parent must be set, then grows both sides from zero with a Refresh per step. Steps are
        /// 1, 6, 11, 16, … pixels, clamped to the target: a 264-pixel width is reached on the 11th
        /// step, since 235 + 51 passes 264. The loop runs on the calling thread and returns only
        /// when fully open.
        /// </summary>
        private void Open()
        {
            this.Width = 0;
            this.Height = 0;
            this.open_close_Cursor = 1;
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.FullWidth) / 2;
            this.Top = (this.Parent.Height - FullHeight) / 2;
            this.Visible = true;

            while (true)
            {
                if (this.Width + open_close_Cursor < this.FullWidth) this.Width += open_close_Cursor; else this.Width = this.FullWidth;
                if (this.Height + open_close_Cursor < this.FullHeight) this.Height += open_close_Cursor; else this.Height = this.FullHeight;

                if (this.Width >= this.FullWidth && this.Height >= this.FullHeight)
                {
                    this.Width = this.FullWidth;
                    this.Height = this.FullHeight;
                    this.Refresh();
                    break;
                }

                this.Refresh();
                this.open_close_Cursor += 5;
            }
            this._ControlOpened = true;
        }

        /// <summary>
        /// Shrinks both sides by the same accelerating steps until both reach zero or below,
        /// refreshing the parent so the uncovered area repaints, then hides the control.
        /// </summary>
        public void Close()
        {
            this.open_close_Cursor = 1;

            while (true)
            {
                if (this.Width > 0) this.Width -= open_close_Cursor; ;
                if (this.Height > 0) this.Height -= open_close_Cursor;

                if (this.Width <= 0 && this.Height <= 0) break;

                this.Parent.Refresh();
                this.open_close_Cursor += 5;
            }

            this.Visible = false;
            this._ControlOpened = false;
        }

        /// <summary>
        /// In VGA mode every drawing and hit-test calculation in the class uses the doubled squares
        /// returned here.
        /// </summary>
        public Size squaresize
        {
            get
            {
                if (MyUtils_IO.VGASCREEN) return this._squareSize_vga;
                else return this._squareSize;
            }
            set
            {
                this._squareSize = value;

                if (MyUtils_IO.VGASCREEN)
                {
                    this._squareSize_vga = new Size(this._squareSize.Width * 2, this._squareSize.Height * 2);
                }

                ResizePicBox();
            }
        }

        public int numSquaresOriz
        {
            get { return this._numSquaresOriz; }
            set
            {
                this._numSquaresOriz = value;
                ResizePicBox();
            }
        }

        public int numSquaresVert
        {
            get { return this._numSquaresVert; }
            set
            {
                this._numSquaresVert = value;
                ResizePicBox();
            }
        }

        /// <summary>
        /// Sizes the picture box, rebuilds the gradient, then fits panel2 and the control around it
        /// and records FullWidth/FullHeight for Open. The VGA branch divides the doubled squares
        /// back down for the picture box, uses half the swatch and strip heights for panel2, and
        /// makes the control twice panel2 plus margin. CreateFullGradient narrows picBoxPaintable1
        /// to the columns it drew, and the later width calculations use that narrowed width.
        /// </summary>
        private void ResizePicBox()
        {
            if (MyUtils_IO.VGASCREEN)
            {
                this.picBoxPaintable1.Width = this._numSquaresOriz * this.squaresize.Width / 2;
                this.picBoxPaintable1.Height = this._numSquaresVert * this.squaresize.Height / 2;

                if (this.mappaColori != null) this.mappaColori.Dispose();

                System.GC.Collect();

                this.mappaColori = new Bitmap(this.squaresize.Width * this._numSquaresOriz, this.squaresize.Height * this._numSquaresVert);
                CreateFullGradient();
                this.picBoxPaintable1.Image = this.mappaColori;

                this.panel2.Width = this.picBoxPaintable1.Width + 6;
                this.panel2.Height = this.panContFinalcolor.Height / 2 + this.picBoxPaintable1.Height + this.panContCol2gray.Height / 2 + 12;

                this.Width = (this.panel2.Width + 6) * 2;
                this.Height = (this.panel2.Height + 6) * 2;
                this.FullWidth = this.Width;
                this.FullHeight = this.Height;

                this.panel9.Left = this.panel2.Width - this.panel9.Width / 2 - 3;
                this.button1.Width = this.picBoxPaintable1.Width - this.panContFinalcolor.Width / 2 - this.panel9.Width / 2 - 6;
                this.panContCol2gray.Top = this.picBoxPaintable1.Top / 2 + this.picBoxPaintable1.Height + 3;
                this.panContCol2gray.Width = this.picBoxPaintable1.Width;
                this.picBoxPaintable2.Width = this.panContCol2gray.Width - 2;
            }
            else
            {
                this.picBoxPaintable1.Width = this._numSquaresOriz * this.squaresize.Width;
                this.picBoxPaintable1.Height = this._numSquaresVert * this.squaresize.Height;

                if (this.mappaColori != null) this.mappaColori.Dispose();

                System.GC.Collect();

                this.mappaColori = new Bitmap(this.squaresize.Width * this._numSquaresOriz, this.squaresize.Height * this._numSquaresVert);
                CreateFullGradient();
                this.picBoxPaintable1.Image = this.mappaColori;

                this.panel2.Width = this.picBoxPaintable1.Width + 6;
                this.panel2.Height = this.panContFinalcolor.Height + this.picBoxPaintable1.Height + this.panContCol2gray.Height + 12;

                this.Width = this.panel2.Width + 6;
                this.Height = this.panel2.Height + 6;
                this.FullWidth = this.Width;
                this.FullHeight = this.Height;

                // Right-aligns the RGB bar panel with the grid and lets the OK button fill the gap
                // between it and the colour swatch.
                this.panel9.Left = this.picBoxPaintable1.Width + 3 - this.panel9.Width;
                this.button1.Width = this.picBoxPaintable1.Width - this.panContFinalcolor.Width - this.panel9.Width - 6;
                this.panContCol2gray.Top = this.picBoxPaintable1.Top + this.picBoxPaintable1.Height + 3;
                this.panContCol2gray.Width = this.picBoxPaintable1.Width;
                this.picBoxPaintable2.Width = this.panContCol2gray.Width - 2;
            }
        }

        /// <summary>
        /// Fills mappaCol2Gray with one-pixel columns whose channels move linearly from selCol to
        /// 127 across picBoxPaintable2's width. For red 255 on a 196-pixel strip the step is
        /// −128/196 ≈ −0.653, so the last column's red is about 127.7, floored to 127.
        /// </summary>
        private void CreateColor2GrayGradient(Color selCol)
        {
            this.tr = selCol.R;
            this.tg = selCol.G;
            this.tb = selCol.B;
            this.stepr = (float)(127 - selCol.R) / this.picBoxPaintable2.Width;
            this.stepg = (float)(127 - selCol.G) / this.picBoxPaintable2.Width;
            this.stepb = (float)(127 - selCol.B) / this.picBoxPaintable2.Width;

            if (selCol.R == 0) this.stepr = 127f / this.picBoxPaintable2.Width;
            if (selCol.G == 0) this.stepg = 127f / this.picBoxPaintable2.Width;
            if (selCol.B == 0) this.stepb = 127f / this.picBoxPaintable2.Width;

            if (selCol.R == 127) this.stepr = 0;
            if (selCol.G == 127) this.stepg = 0;
            if (selCol.B == 127) this.stepb = 0;

            if (this.mappaCol2Gray != null) this.mappaCol2Gray.Dispose();

            System.GC.Collect();

            this.mappaCol2Gray = new Bitmap(this.picBoxPaintable2.Width, this.picBoxPaintable2.Height);
            this.gr = Graphics.FromImage(this.mappaCol2Gray);

            this.x = 0;
            while (this.x < this.picBoxPaintable2.Width)
            {
                this.tempPen.Color = Color.FromArgb((int)Math.Floor(this.tr), (int)Math.Floor(this.tg), (int)Math.Floor(this.tb));
                gr.DrawLine(this.tempPen, this.x, 0, this.x, this.picBoxPaintable2.Height);
                this.tr += stepr;
                this.tg += stepg;
                this.tb += stepb;
                this.x++;
            }
            this.gr.Dispose();
        }

        /// <summary>
        /// Builds the grid column by column: six runs each hold two channels fixed and move the
        /// third by stepOriz, going red, yellow, green, cyan, blue, magenta and back to red.
        /// stepOriz uses integer division, so numSquaresOriz must be at least 7; with 30, 256 / 4 =
        /// 64 gives 0, 64, 128, 192 on a rising run.
        /// </summary>
        private void CreateFullGradient()
        {
            this.x = 0;
            this.y = 0;
            this.stepOriz = 256 / (this.numSquaresOriz / 7);
            this.halfnumSquaresVert = this.numSquaresVert / 2;

            if (this.mappaColori != null) this.mappaColori.Dispose();

            System.GC.Collect();

            this.mappaColori = new Bitmap(this.squaresize.Width * this.numSquaresOriz, this.squaresize.Height * this.numSquaresVert);
            this.gr = Graphics.FromImage(this.mappaColori);
            // Columns past the drawn runs stay yellow; the picture box is later narrowed to the
            // drawn width x.
            this.gr.Clear(Color.Yellow);

            this.g = 0;
            this.b = 0;
            this.r = 0;

            this.r = 255;
            this.g = 0;
            // Each loop stops once the moving channel passes 255 or drops below 0, so the next run
            // sets that channel to its end value before starting.
            while (this.g <= 255)
            {
                this.DrawColorZone();
                this.g += this.stepOriz;
            }

            this.g = 255;
            this.r = 255;
            while (this.r >= 0)
            {
                this.DrawColorZone();
                this.r -= this.stepOriz;
            }

            this.r = 0;
            this.b = 0;
            while (this.b <= 255)
            {
                this.DrawColorZone();
                this.b += this.stepOriz;
            }

            this.b = 255;
            this.g = 255;
            while (this.g >= 0)
            {
                this.DrawColorZone();
                this.g -= this.stepOriz;
            }

            this.g = 0;
            this.r = 0;
            while (this.r <= 255)
            {
                this.DrawColorZone();
                this.r += this.stepOriz;
            }

            this.r = 255;
            this.b = 255;
            while (this.b >= 0)
            {
                this.DrawColorZone();
                this.b -= this.stepOriz;
            }
            this.b = 0;
            this.gr.Dispose();

            // x now equals drawn columns times square width, e.g. 24 × 2 = 48; in VGA mode the
            // doubled squares are halved back.
            if (MyUtils_IO.VGASCREEN)
                this.picBoxPaintable1.Width = this.x / 2;
            else
                this.picBoxPaintable1.Width = this.x;

        }

        /// <summary>
        /// Paints one column at x: the top half ramps from black toward the hue in
        /// halfnumSquaresVert equal steps, the bottom half from the hue up to white. With 5 rows
        /// per half, a channel at 255 runs 0, 51, 102, 153, 204 above and 255 below, while a
        /// channel at 0 stays 0 above and runs 0, 63, 127, 191, 255 below after flooring. Advances
        /// x by one square.
        /// </summary>
        private void DrawColorZone()
        {
            this.tr = 0;
            this.tg = 0;
            this.tb = 0;

            this.stepr = r / halfnumSquaresVert;
            this.stepg = g / halfnumSquaresVert;
            this.stepb = b / halfnumSquaresVert;
            this.y = 0;
            while (this.y < halfnumSquaresVert * this.squaresize.Height)
            {
                this.tempBrush.Color = Color.FromArgb((int)Math.Floor(this.tr), (int)Math.Floor(this.tg), (int)Math.Floor(this.tb));
                this.gr.FillRectangle(this.tempBrush, this.x, this.y, squaresize.Width, squaresize.Height);
                this.tr += this.stepr;
                this.tg += this.stepg;
                this.tb += this.stepb;

                this.y += squaresize.Height;
            }

            // The top loop has brought tr/tg/tb to the hue itself, so half − 1 further steps end
            // exactly on 255.
            this.stepr = (255 - this.r) / (this.halfnumSquaresVert - 1);
            this.stepg = (255 - this.g) / (this.halfnumSquaresVert - 1);
            this.stepb = (255 - this.b) / (this.halfnumSquaresVert - 1);
            this.y = this.halfnumSquaresVert * this.squaresize.Height;
            while (this.y < this.numSquaresVert * this.squaresize.Height)
            {
                this.tempBrush.Color = Color.FromArgb((int)Math.Floor(this.tr), (int)Math.Floor(this.tg), (int)Math.Floor(this.tb));
                this.gr.FillRectangle(this.tempBrush, this.x, this.y, this.squaresize.Width, this.squaresize.Height);
                this.tr += this.stepr;
                this.tg += this.stepg;
                this.tb += this.stepb;
                this.y += this.squaresize.Height;
            }
            this.x += this.squaresize.Width;
        }

        #region eventi
        /// <summary>
        /// Frames the selected square with three offset rectangles, black one pixel out, light gray
        /// two and white three, so it shows on any colour; with 2×2 squares, square (3, 2) gets its
        /// black frame at (5, 3).
        /// </summary>
        private void picBoxPaintable1_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(this.pennaNera, this.actualSquare.X * squaresize.Width - 1, this.actualSquare.Y * squaresize.Height - 1, squaresize.Width + 2, squaresize.Height + 2);
            e.Graphics.DrawRectangle(this.pennaGrigioChiaro, this.actualSquare.X * squaresize.Width - 2, this.actualSquare.Y * squaresize.Height - 2, squaresize.Width + 2, squaresize.Height + 2);
            e.Graphics.DrawRectangle(this.pennaBianca, this.actualSquare.X * squaresize.Width - 3, this.actualSquare.Y * squaresize.Height - 3, squaresize.Width + 2, squaresize.Height + 2);
        }

        /// <summary>
        /// Scales each channel to a bar height with integer arithmetic: 255 × 21 / 250 = 21, 128
        /// gives 10, 0 gives 0.
        /// </summary>
        private void UpdateRGB_Graph()
        {
            this.panR.Height = this.panFinalColor.BackColor.R * 21 / 250;
            this.panG.Height = this.panFinalColor.BackColor.G * 21 / 250;
            this.panB.Height = this.panFinalColor.BackColor.B * 21 / 250;
        }

        /// <summary>
        /// Handles MouseDown and MouseMove on the grid. The pointer is clamped into the picture
        /// box, because GetPixel throws outside the bitmap and a drag past an edge should keep
        /// picking the edge square. e.Button is not checked, so hovering alone updates the preview;
        /// the strip waits for release, and actualBar returns to 1.
        /// </summary>
        private void EventoSelezionePunto(object sender, MouseEventArgs e)
        {
            this.fakePoint.X = e.X;
            this.fakePoint.Y = e.Y;

            if (e.X <= 0) this.fakePoint.X = 0;
            if (e.X >= this.picBoxPaintable1.Width) this.fakePoint.X = this.picBoxPaintable1.Width - 1;
            if (e.Y <= 0) this.fakePoint.Y = 0;
            if (e.Y >= this.picBoxPaintable1.Height) this.fakePoint.Y = this.picBoxPaintable1.Height - 1;

            this.actualPosition = this.fakePoint;

            this.actualSquare.X = this.fakePoint.X / squaresize.Width;
            this.actualSquare.Y = this.fakePoint.Y / squaresize.Height;

            this.panFinalColor.BackColor = ((Bitmap)this.picBoxPaintable1.Image).GetPixel(this.fakePoint.X, this.fakePoint.Y);

            this.UpdateRGB_Graph();
            this.picBoxPaintable1.Invalidate();
            this.actualBar = 1;
        }

        /// <summary>
        /// Handles MouseUp: repeats the clamped pick, then rebuilds mappaCol2Gray from the picked
        /// colour and shows it, so the strip changes only on release.
        /// </summary>
        private void EventoRilascioPunto(object sender, MouseEventArgs e)
        {
            this.fakePoint.X = e.X;
            this.fakePoint.Y = e.Y;

            if (e.X <= 0) this.fakePoint.X = 0;
            if (e.X >= this.picBoxPaintable1.Width) this.fakePoint.X = this.picBoxPaintable1.Width - 1;
            if (e.Y <= 0) this.fakePoint.Y = 0;
            if (e.Y >= this.picBoxPaintable1.Height) this.fakePoint.Y = this.picBoxPaintable1.Height - 1;

            this.actualPosition = this.fakePoint;

            this.actualSquare.X = this.fakePoint.X / squaresize.Width;
            this.actualSquare.Y = this.fakePoint.Y / squaresize.Height;
            this.panFinalColor.BackColor = ((Bitmap)this.picBoxPaintable1.Image).GetPixel(this.fakePoint.X, this.fakePoint.Y);
            this.UpdateRGB_Graph();
            this.CreateColor2GrayGradient(this.panFinalColor.BackColor);
            this.picBoxPaintable2.Image = this.mappaCol2Gray;
            this.picBoxPaintable1.Invalidate();
            this.actualBar = 1;
        }

        /// <summary>
        /// Picks a colour from the strip on press or move, storing the column in actualBar for
        /// picBoxPaintable2_Paint to mark.
        /// </summary>
        private void EventoSelezionePunto_SuCol2Gray(object sender, MouseEventArgs e)
        {
            this.actualPosition.X = e.X;
            this.actualPosition.Y = e.Y;

            // Moves outside the strip are ignored rather than clamped. Edge pixels 0 are never
            // picked, and nothing is picked before the strip is first built.
            if (this.picBoxPaintable2.Image != null && e.X > 0 && e.X < this.picBoxPaintable2.Width && e.Y > 0 && e.Y < this.picBoxPaintable2.Height)
            {
                this.actualBar = e.X;

                this.panFinalColor.BackColor = ((Bitmap)this.picBoxPaintable2.Image).GetPixel(e.X, e.Y);

                this.UpdateRGB_Graph();
                this.picBoxPaintable2.Invalidate();
            }
        }

        /// <summary>
        /// Marks actualBar with a 4-pixel-wide black frame and a white one a pixel up and left,
        /// spanning the strip's height.
        /// </summary>
        private void picBoxPaintable2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(this.pennaNera, this.actualBar - 2, 1, 4, this.picBoxPaintable2.Height - 1);
            e.Graphics.DrawRectangle(this.pennaBianca, this.actualBar - 3, 0, 4, this.picBoxPaintable2.Height - 1);
        }

        /// <summary>
        /// Each Open method sets the type and its delegate together, so the delegate invoked is the
        /// one stored by the last Open call; the control then closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.tipoDiDelegatoDaChiamare == TipoDidelegatoDaChiamare_Color.CambioColore)
                this.delegatoDiColoreSelezionato.Invoke(this.panFinalColor.BackColor);
            else if (this.tipoDiDelegatoDaChiamare == TipoDidelegatoDaChiamare_Color.CambioColoreSegmento)
                this.delegatoDiColoreSelezionato_perSegmento.Invoke(this.panFinalColor.BackColor);

            this.Close();
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Panel panel2;
        private Panel panel1;
        private Panel panR;
        private Panel panG;
        private Panel panB;
        private Panel panel5;
        private Panel panel6;
        private Panel panel4;
        private Panel panel7;
        private Panel panel3;
        private Panel panel8;
        private Button button1;
        private Panel panel9;
        private picBoxPaintable picBoxPaintable2;
        private picBoxPaintable picBoxPaintable1;
        private Panel panContCol2gray;
        private Panel panContFinalcolor;

        /// <summary>
        /// panel2 holds the swatch, the OK button, the RGB bars (panR, panG, panB inside
        /// black-edged panels under panel9) and both picture boxes; the grid's MouseDown/MouseMove
        /// go to EventoSelezionePunto, its MouseUp to EventoRilascioPunto, the strip's
        /// MouseDown/MouseMove to EventoSelezionePunto_SuCol2Gray.
        /// </summary>
        private void InitializeComponent()
        {
            this.panFinalColor = new Panel();
            this.panel2 = new Panel();
            this.panel9 = new Panel();
            this.panel1 = new Panel();
            this.panel4 = new Panel();
            this.panel7 = new Panel();
            this.panG = new Panel();
            this.panel3 = new Panel();
            this.panB = new Panel();
            this.panel8 = new Panel();
            this.panel5 = new Panel();
            this.panR = new Panel();
            this.panel6 = new Panel();
            this.panContFinalcolor = new Panel();
            this.panContCol2gray = new Panel();
            this.button1 = new Button();
            this.picBoxPaintable2 = new picBoxPaintable();
            this.picBoxPaintable1 = new picBoxPaintable();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panContFinalcolor.SuspendLayout();
            this.panContCol2gray.SuspendLayout();
            this.SuspendLayout();
            // 
            // panFinalColor
            // 
            this.panFinalColor.BackColor = Color.Blue;
            this.panFinalColor.Location = new Point(1, 1);
            this.panFinalColor.Name = "panFinalColor";
            this.panFinalColor.Size = new System.Drawing.Size(27, 26);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panContFinalcolor);
            this.panel2.Controls.Add(this.panContCol2gray);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.picBoxPaintable1);
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(258, 183);
            // 
            // panel9
            // 
            this.panel9.BackColor = Color.Black;
            this.panel9.Controls.Add(this.panel1);
            this.panel9.Location = new Point(177, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(29, 28);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Silver;
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Location = new Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(27, 26);
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.Black;
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Location = new Point(10, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(7, 22);
            // 
            // panel7
            // 
            this.panel7.BackColor = Color.White;
            this.panel7.Controls.Add(this.panG);
            this.panel7.Location = new Point(1, 1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(5, 20);
            // 
            // panG
            // 
            this.panG.BackColor = Color.Lime;
            this.panG.Location = new Point(0, 0);
            this.panG.Name = "panG";
            this.panG.Size = new System.Drawing.Size(5, 20);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Black;
            this.panel3.Controls.Add(this.panB);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Location = new Point(18, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(7, 22);
            // 
            // panB
            // 
            this.panB.BackColor = Color.Blue;
            this.panB.Location = new Point(1, 1);
            this.panB.Name = "panB";
            this.panB.Size = new System.Drawing.Size(5, 20);
            // 
            // panel8
            // 
            this.panel8.BackColor = Color.White;
            this.panel8.Location = new Point(1, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(5, 20);
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Black;
            this.panel5.Controls.Add(this.panR);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Location = new Point(2, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(7, 22);
            // 
            // panR
            // 
            this.panR.BackColor = Color.Red;
            this.panR.Location = new Point(1, 1);
            this.panR.Name = "panR";
            this.panR.Size = new System.Drawing.Size(5, 20);
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.White;
            this.panel6.Location = new Point(1, 1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 20);
            // 
            // panContFinalcolor
            // 
            this.panContFinalcolor.BackColor = Color.FromArgb(64, 64, 64);
            this.panContFinalcolor.Controls.Add(this.panFinalColor);
            this.panContFinalcolor.Location = new Point(3, 3);
            this.panContFinalcolor.Name = "panContFinalcolor";
            this.panContFinalcolor.Size = new System.Drawing.Size(29, 28);
            // 
            // panContCol2gray
            // 
            this.panContCol2gray.BackColor = Color.FromArgb(64, 64, 64);
            this.panContCol2gray.Controls.Add(this.picBoxPaintable2);
            this.panContCol2gray.Location = new Point(3, 111);
            this.panContCol2gray.Name = "panContCol2gray";
            this.panContCol2gray.Size = new System.Drawing.Size(199, 22);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Silver;
            this.button1.Font = new Font("Tahoma", 10F, FontStyle.Italic | FontStyle.Bold);
            this.button1.ForeColor = Color.Black;
            this.button1.Location = new Point(35, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(141, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // picBoxPaintable2
            // 
            this.picBoxPaintable2.BackColor = Color.FromArgb(64, 64, 64);
            this.picBoxPaintable2.Location = new Point(1, 1);
            this.picBoxPaintable2.Name = "picBoxPaintable2";
            this.picBoxPaintable2.Size = new System.Drawing.Size(196, 20);
            this.picBoxPaintable2.Paint += new PaintEventHandler(this.picBoxPaintable2_Paint);
            this.picBoxPaintable2.MouseDown += new MouseEventHandler(this.EventoSelezionePunto_SuCol2Gray);
            this.picBoxPaintable2.MouseMove += new MouseEventHandler(this.EventoSelezionePunto_SuCol2Gray);
            // 
            // picBoxPaintable1
            // 
            this.picBoxPaintable1.BackColor = SystemColors.Control;
            this.picBoxPaintable1.Location = new Point(3, 34);
            this.picBoxPaintable1.Name = "picBoxPaintable1";
            this.picBoxPaintable1.Size = new System.Drawing.Size(201, 75);
            this.picBoxPaintable1.Paint += new PaintEventHandler(this.picBoxPaintable1_Paint);
            this.picBoxPaintable1.MouseDown += new MouseEventHandler(this.EventoSelezionePunto);
            this.picBoxPaintable1.MouseMove += new MouseEventHandler(this.EventoSelezionePunto);
            this.picBoxPaintable1.MouseUp += new MouseEventHandler(this.EventoRilascioPunto);
            // 
            // ColorPicker
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.Black;
            this.Controls.Add(this.panel2);
            this.Name = "ColorPicker";
            this.Size = new System.Drawing.Size(264, 189);
            this.panel2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panContFinalcolor.ResumeLayout(false);
            this.panContCol2gray.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
