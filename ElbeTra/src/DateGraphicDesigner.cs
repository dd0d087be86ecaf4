using System;
using System.Drawing;

namespace ElbeTra
{
	/// <summary>
	/// Draws a page's date in one of three views (traditional, manual, big) with the font, colours
	/// and shadow set by setFont or setFontByIndex. The arrays are the labels the configuration
	/// combos show; their indexes are what a profile stores.
	/// </summary>
	public class DateGraphicDesigner
	{
		/// <summary>
		/// Where the date goes up and down the page.
		/// </summary>
		public enum Date_Align
		{
			Top,
			Center,
			Bottom
		}
		/// <summary>
		/// Where the date goes across the page.
		/// </summary>
		public enum Date_VAlign
		{
			Left,
			Center,
			Right
		}

		public static string[] FontFamilies = new string[] { "Monospace", "Sans serif", "Serif" };
		public static string[] FontStyles = new string[] { "Bold", "Italic", "Regular", "Strikeout", "Underline" };
		public static string[] FontSizes = new string[] { "8", "9", "10", "12", "14", "16", "18", "20", "24", "28", "32", "36" };
		public static string[] DateAligns = new string[] { "Top", "Center", "Bottom" };
		public static string[] DateVAligns = new string[] { "Left", "Center", "Right" };

		private static FontFamily[] famiglie = new FontFamily[] { FontFamily.GenericMonospace, FontFamily.GenericSansSerif, FontFamily.GenericSerif };
		private static FontStyle[] stili = new FontStyle[] { FontStyle.Bold, FontStyle.Italic, FontStyle.Regular, FontStyle.Strikeout, FontStyle.Underline };

		private static Font carattere = new Font(FontFamily.GenericSerif, 8F, FontStyle.Regular);
		private static SolidBrush pennello = new SolidBrush(Color.Yellow);
		private static SolidBrush pennelloOmbra = new SolidBrush(Color.Black);

		public static int getHowManyformats()
		{
			return MyUtils_IO.Date_Order_Strings.Length;
		}

		public static string getDateInSpecificFormat(DateTime data, int i)
		{
			return data.ToString(MyUtils_IO.Date_Order_Strings[i]);
		}

		public static void setFont(FontFamily family, float size, FontStyle style, Color colore, Color coloreOmbra)
		{
			carattere.Dispose();
			carattere = new Font(family, size, style);
			pennello.Color = colore;
			pennelloOmbra.Color = coloreOmbra;
		}

		/// <summary>
		/// The indexes are those of FontFamilies, FontSizes and FontStyles.
		/// </summary>
		public static void setFontByIndex(int familyIndex, int sizeIndex, int styleIndex, Color colore, Color coloreOmbra)
		{
			setFont(famiglie[familyIndex], float.Parse(FontSizes[sizeIndex]), stili[styleIndex], colore, coloreOmbra);
		}

		/// <summary>
		/// The long date, centred across the page and placed up and down by align.
		/// </summary>
		public static void writeTraditionalDate(Graphics g, DateTime data, int w, int h, Date_Align align, bool ombra)
		{
			Scrivi(g, data.ToString("dddd d MMMM yyyy"), carattere, w, h, align, Date_VAlign.Center, ombra);
		}

		/// <summary>
		/// The date in format i of MyUtils_IO.Date_Order_Strings, placed by align and valign.
		/// </summary>
		public static void writeManualDate(Graphics g, DateTime data, int w, int h, int formato, Date_Align align, Date_VAlign valign, bool ombra)
		{
			Scrivi(g, getDateInSpecificFormat(data, formato), carattere, w, h, align, valign, ombra);
		}

		/// <summary>
		/// The day's number as large as a third of the page's height, with the month and year
		/// under it in the set font.
		/// </summary>
		public static void writeBigDate(Graphics g, DateTime data, int w, int h, bool ombra)
		{
			using (Font grande = new Font(carattere.FontFamily, Math.Max(h / 3, 1), carattere.Style, GraphicsUnit.Pixel))
			{
				Scrivi(g, data.Day.ToString(), grande, w, h * 2 / 3, Date_Align.Center, Date_VAlign.Center, ombra);
			}
			g.TranslateTransform(0, h * 2 / 3);
			Scrivi(g, data.ToString("dddd, MMMM yyyy"), carattere, w, h / 3, Date_Align.Top, Date_VAlign.Center, ombra);
			g.TranslateTransform(0, -(h * 2 / 3));
		}

		private static void Scrivi(Graphics g, string testo, Font font, int w, int h, Date_Align align, Date_VAlign valign, bool ombra)
		{
			SizeF misura = g.MeasureString(testo, font);
			float x = 4, y = 4;
			if (valign == Date_VAlign.Center) x = (w - misura.Width) / 2;
			else if (valign == Date_VAlign.Right) x = w - misura.Width - 4;
			if (align == Date_Align.Center) y = (h - misura.Height) / 2;
			else if (align == Date_Align.Bottom) y = h - misura.Height - 4;

			if (ombra) g.DrawString(testo, font, pennelloOmbra, x + 1, y + 1);
			g.DrawString(testo, font, pennello, x, y);
		}
	}
}
