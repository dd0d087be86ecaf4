/*
 * A picture-based button: a PictureBox fills the control and shows the Normal, Clicked or Disabled
 * image, taking the _VGA set when MyUtils_IO.VGASCREEN is true at the moment of change. On mouse
 * down a Normal-type button flashes its clicked image for 150 ms and then returns to normal, while
 * an UpDown button toggles between the two states. An image is chosen only when the state changes,
 * so images must be assigned before StatoBottone is set. The control raises its own MouseDown only
 * for presses it accepts.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ElbeTra
{
    #region Enum ButtonState / ButtonType

    public enum ButtonState
    {
        /// <summary>
        /// Pulsante disponibile.
        /// </summary>
        Normal,

        /// <summary>
        /// Pulsante cliccato.
        /// </summary>
        Clicked,

        /// <summary>
        /// Pulsante disabilitato.
        /// </summary>
        Disabled
    }

    /// <summary>
    /// Set through TipoDibottone; it decides how picBox_MouseDown changes the state.
    /// </summary>
    public enum ButtonType
    {
        /// <summary>
        /// Pulsante normale.
        /// </summary>
        Normal,
        
        /// <summary>
        /// Pulsante a due stati (premuto e non premuto).
        /// </summary>
        UpDown
    }
    #endregion
    public partial class picButton : UserControl
    {
        /// <summary>
        /// picBox_MouseDown writes this field directly and sets the image itself, without going
        /// through the StatoBottone setter.
        /// </summary>
        private ButtonState _stato_bottone;
        private ButtonType _tipo_bottone;
        private Image _ImageNormal;
        private Image _ImageClicked;
        private Image _ImageDisabled;

        private Image _ImageNormal_VGA;
        private Image _ImageClicked_VGA;
        private Image _ImageDisabled_VGA;        

        /// <summary>
        /// Setting the state, even to its current value, reassigns the image. A value outside the
        /// three members changes the field but leaves the image unchanged.
        /// </summary>
        public ButtonState StatoBottone
        {
            get { return _stato_bottone; }
            set
            {
                _stato_bottone = value;
                switch (value)
                {
                    case ButtonState.Clicked:
                        if (MyUtils_IO.VGASCREEN)
                            picBox.Image = _ImageClicked_VGA;
                        else 
                            picBox.Image = _ImageClicked;
                        break;

                    case ButtonState.Normal:
                        if (MyUtils_IO.VGASCREEN)
                            picBox.Image = _ImageNormal_VGA;
                        else
                            picBox.Image = _ImageNormal;
                        break;

                    case ButtonState.Disabled:
                        if(MyUtils_IO.VGASCREEN)
                            picBox.Image = _ImageDisabled_VGA;
                        else
                            picBox.Image = _ImageDisabled;
                        break;
                }
            }
        }

        public PictureBoxSizeMode SizeMode
        {
            get { return picBox.SizeMode; }
            set { picBox.SizeMode = value; }
        }

        public ButtonType TipoDibottone
        {
            get { return _tipo_bottone; }
            set { _tipo_bottone = value; }
        }

        public Image ImageNormal
        {
            get { return _ImageNormal; }
            set{ _ImageNormal = value; }
        }
        public Image ImageNormal_VGA
        {
            get { return _ImageNormal_VGA; }
            set { _ImageNormal_VGA = value; }
        }
        /// <summary>
        /// When false, presses are ignored and the image stays as it is. Disabled also ignores
        /// presses but shows its own image.
        /// </summary>
        bool _Clickable = true;
        public bool Clickable
        {
            get { return _Clickable; }
            set { _Clickable = value; }
        }
        public Image ImageClicked
        {
            get { return _ImageClicked; }
            set { _ImageClicked = value; }
        }
        public Image ImageClicked_VGA
        {
            get { return _ImageClicked_VGA; }
            set { _ImageClicked_VGA = value; }
        }
        public Image ImageDisabled
        {
            get { return _ImageDisabled; }
            set { _ImageDisabled = value; }
        }
        public Image ImageDisabled_VGA
        {
            get { return _ImageDisabled_VGA; }
            set { _ImageDisabled_VGA = value; }
        }
        /// <summary>
        /// The PictureBox background, which shows wherever the image does not cover the box.
        /// </summary>
        public Color ContourColor
        {
            get { return picBox.BackColor; }
            set { picBox.BackColor = value; }
        }

        public picButton() 
        {
            InitializeComponent();
            // Sets the field and not the property, so picBox shows no image until StatoBottone is
            // assigned.
            _stato_bottone = ButtonState.Normal;
        }

        private void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (_stato_bottone != ButtonState.Disabled && _Clickable)
            {
                switch (_tipo_bottone)
                {
                    case ButtonType.Normal:
                        // A Normal-type button already in Clicked, for example after StatoBottone
                        // was set, skips the flash but still raises MouseDown below.
                        if (_stato_bottone == ButtonState.Normal)
                        {
                            _stato_bottone = ButtonState.Clicked;
                            if(MyUtils_IO.VGASCREEN)
                                picBox.Image = _ImageClicked_VGA;
                            else
                                picBox.Image = _ImageClicked;
                            // Refresh repaints before Thread.Sleep blocks the UI thread, so the
                            // clicked image is visible during the 150 ms pause.
                            Refresh();
                            Thread.Sleep(150);
                            _stato_bottone = ButtonState.Normal;
                            if(MyUtils_IO.VGASCREEN)
                                picBox.Image = _ImageNormal_VGA;
                            else
                                picBox.Image = _ImageNormal;
                            Refresh();
                        }
                        break;

                    case ButtonType.UpDown:
                        if (_stato_bottone == ButtonState.Normal)
                        {
                            _stato_bottone = ButtonState.Clicked;
                            if (MyUtils_IO.VGASCREEN)
                                picBox.Image = _ImageClicked_VGA;
                            else
                                picBox.Image = _ImageClicked;
                            Refresh();
                        }
                        else
                        {
                            _stato_bottone = ButtonState.Normal;
                            if(MyUtils_IO.VGASCREEN)
                                picBox.Image = _ImageNormal_VGA;
                            else 
                                picBox.Image = _ImageNormal;
                            Refresh();
                        } 
                        break;
                }
                // Raised after the state change, so MouseDown handlers already see the new
                // StatoBottone.
                OnMouseDown(e);
            }
        }

        /// <summary>
        /// picBox sits at (0,0), so matching its size to the control makes the image fill the whole
        /// control.
        /// </summary>
        private void picButton_Resize(object sender, EventArgs e)
        {
            picBox.Size = Size;
        }
    }
}
