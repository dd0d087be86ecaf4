using System.Drawing;
using System.Windows.Forms;

namespace ElbeTra
{
	/// <summary>
	/// A PictureBox holding a normal and a VGA image; it shows the one MyUtils_IO.VGASCREEN picks.
	/// </summary>
	public class PictureBoxVga : System.Windows.Forms.PictureBox
	{
		private Image _Image_Normal;
		private Image _Image_VGA;

		public Image Image_Normal
		{
			get { return _Image_Normal; }
			set { _Image_Normal = value; AggiornaImmagine(); }
		}
		public Image Image_VGA
		{
			get { return _Image_VGA; }
			set { _Image_VGA = value; AggiornaImmagine(); }
		}

		private void AggiornaImmagine()
		{
			if (MyUtils_IO.VGASCREEN)
				this.Image = _Image_VGA;
			else
				this.Image = _Image_Normal;
		}
	}
}
