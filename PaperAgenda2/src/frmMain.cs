using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2
{
	/// <summary>
	/// The main window: the day's page, drawn on with the pen, with the tool selector, the
	/// navigation bar, the floating toolbars and the pop-up pickers.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// The user config file in Configs/, which frmConfiguration hands its owner on close.
		/// </summary>
		public const string USERCONFIGNAME = "userconfig.usc";

		private System.ComponentModel.IContainer components = null;
		private ElbeTra.ToolSelector toolSelector1;
		private ElbeTra.NavigationBar navigationBar1;
		private System.Windows.Forms.Panel panPagina;
		private ElbeTra.picBoxPaintable picPagina;
		private ElbeTra.FloatingToolbar_tools floatingToolbar_tools1;
		private ElbeTra.FloatingToolbar_edit floatingToolbar_edit1;
		private ElbeTra.FloatingToolbar_history floatingToolbar_history1;
		private ElbeTra.ColorPicker colorPicker1;
		private ElbeTra.ThicknessSelector thicknessSelector1;
		private ElbeTra.SizePicker sizePicker1;

		#region "var"

		private UserConfig USRCFG = new UserConfig();
		private Configuration CFG = new Configuration();
		private PapFile PF;
		private DateTime dataCorrente = DateTime.Today;
		private bool paginaModificata = false;
		private Image immagineSfondo = null;

		private DateSelector formDateSelector = null;
		private frmConfiguration formConfiguration = null;
		private frmInfo formInfo = null;

		private FloatingToolbar toolbarAttuale;
		private FloatingPanelState statoPannello = FloatingPanelState.Opened;

		private Seg segNuovo = null;
		private bool spostamento = false;
		private bool spostato = false;
		private Point ultimoPunto;
		private Point inizioMano;
		private Point scrollIniziale;
		private Stack<List<Seg>> annullabili = new Stack<List<Seg>>();
		private Stack<List<Seg>> ripetibili = new Stack<List<Seg>>();

		private Pen penna = new Pen(Color.Black);
		private Pen pennaSelezione = new Pen(Color.Gray);

		#endregion

		public frmMain()
		{
			InitializeComponent();
			pennaSelezione.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			RiempiSchermo(this);
			toolSelector1.Strumento = Tools.Pen;
			MostraToolbar(floatingToolbar_tools1);
			floatingToolbar_edit1.DisableAll();
			// The configuration loads before the date is chosen, because LoadTodayAtStartup comes
			// from the user config. It also loads before the page, because an empty page's size
			// depends on the profile.
			CaricaConfigurazione(USERCONFIGNAME);
			if (USRCFG.LoadTodayAtStartup)
				dataCorrente = DateTime.Today;
			else
				dataCorrente = MyUtils_IO.getLastExistingDate();
			CaricaPagina();
		}

		/// <summary>
		/// On the device every form fills the screen, with no border.
		/// </summary>
		private static void RiempiSchermo(Form f)
		{
			f.FormBorderStyle = FormBorderStyle.None;
			f.StartPosition = FormStartPosition.Manual;
			f.Bounds = Screen.PrimaryScreen.WorkingArea;
		}

		#region "configurazione"

		/// <summary>
		/// Loads the user config (made with defaults when missing), checks the registration, sets
		/// the pages folder and loads the profile (made when missing), then applies it.
		/// </summary>
		private void CaricaConfigurazione(string nomeFile)
		{
			string fileUtente = MyUtils_IO.PathConfigsFiles + nomeFile;
			USRCFG = new UserConfig();
			if (File.Exists(fileUtente))
				UserConfig_Factory.Carica(fileUtente, ref USRCFG);
			else
				UserConfig_Factory.Salva(fileUtente, USRCFG);
			Disturbator.CheckIfCopyIsRegistered(USRCFG.System_4);

			// The pages folder is set before it is created.
			MyUtils_IO.setPapFolder(USRCFG.FolderIsDefault, USRCFG.FolderPath);
			MyUtils_IO.createPapDirIfNotExist();

			CFG = new Configuration();
			string fileProfilo = MyUtils_IO.PathConfigsFiles + USRCFG.ConfigFile;
			if (File.Exists(fileProfilo))
				Configuration_Factory.Carica(fileProfilo, ref CFG);
			else
				Configuration_Factory.Salva(fileProfilo, CFG);

			DateGraphicDesigner.setFontByIndex(CFG.FontFamily, CFG.FontSize, CFG.FontStyle, CFG._DateColor, CFG._DateColorShadow);
			// The previous background image is disposed before the new one is loaded or left null.
			if (immagineSfondo != null) immagineSfondo.Dispose();
			immagineSfondo = null;
			if (CFG.UseImageOnBackground && File.Exists(MyUtils_IO.PathBackgroundFiles + CFG.BackgroundFile))
			{
				// An image that cannot be read leaves the plain background colour.
				try
				{
					immagineSfondo = new Bitmap(MyUtils_IO.PathBackgroundFiles + CFG.BackgroundFile);
				}
				catch (Exception)
				{
				}
			}

			floatingToolbar_tools1.Colore = CFG._PenColor;
			floatingToolbar_tools1.Spessore = CFG.PenWidth;

			// The first day goes first: the working-day setters place each day by it.
			navigationBar1.prop_FirstDayOfWeek = (DayOfWeek)CFG.WeekStartingDay;
			navigationBar1.Sun_WorkingDay = !CFG.Sunday_festival;
			navigationBar1.Mon_WorkingDay = !CFG.Monday_festival;
			navigationBar1.Tue_WorkingDay = !CFG.Tuesday_festival;
			navigationBar1.Wed_WorkingDay = !CFG.Wednesday_festival;
			navigationBar1.Thu_WorkingDay = !CFG.Thurstday_festival;
			navigationBar1.Fri_WorkingDay = !CFG.Friday_festival;
			navigationBar1.Sat_WorkingDay = !CFG.Saturday_festival;
		}

		private void ConfigurazioneModificata(string nomeFile)
		{
			CaricaConfigurazione(nomeFile);
			CaricaPagina();
		}

		#endregion

		#region "pagina"

		private Size DimensionePagina()
		{
			// An empty page's size comes from the profile's PageSizeSchema and the panel's visible
			// area.
			sizePicker1.SelectSize(panPagina.ClientSize);
			return sizePicker1.getPanelDimension_inPixel(CFG.PageSizeSchema, panPagina.ClientSize);
		}

		/// <summary>
		/// Loads the shown day's page, or starts an empty one at the profile's page size. A page
		/// that cannot be read is told of once the empty page is in place, as the message box
		/// repaints the page behind it.
		/// </summary>
		private void CaricaPagina()
		{
			// PF is set to null first, so a load that fails, or a day with no file, falls through
			// to a new empty page.
			PF = null;
			bool illeggibile = false;
			if (MyUtils_IO.checkIfDayExist(dataCorrente))
			{
				try
				{
					PapFile_Factory.Carica(MyUtils_IO.getFileName(dataCorrente), ref PF);
				}
				catch (Exception)
				{
					illeggibile = true;
				}
			}
			if (PF == null)
			{
				PF = new PapFile();
				PF.Date = dataCorrente;
				PF.CreationDate = DateTime.Now;
				PF.PageSize = DimensionePagina();
			}
			paginaModificata = false;
			// Undo history belongs to a single page, so it is dropped on every load.
			annullabili.Clear();
			ripetibili.Clear();
			floatingToolbar_history1.setWhichUndoButtonsAreActive(false, false);
			DeselezionaTutto();
			// The page always shows from its top-left corner.
			panPagina.AutoScrollPosition = new Point(0, 0);
			picPagina.Size = PF.PageSize;
			navigationBar1.prop_SelectedDate = dataCorrente;
			picPagina.Invalidate();
			if (illeggibile) MessageBox.Show("Cannot read the page of " + dataCorrente.ToLongDateString(), "Error");
		}

		private void SalvaPagina()
		{
			// Nothing is written for an unchanged page. The flag is cleared only on success, so a
			// failed write is tried again on the next save.
			if (!paginaModificata) return;
			try
			{
				PapFile_Factory.Salva(MyUtils_IO.getFileName(PF.Date), PF);
				paginaModificata = false;
			}
			catch (Exception)
			{
				MessageBox.Show("Cannot write file, please check your data folder configuration", "Error");
			}
			navigationBar1.UpdateDateInGrassetto();
		}

		private void MostraData(DateTime data)
		{
			SalvaPagina();
			// The time part is dropped, so dataCorrente holds the day only.
			dataCorrente = data.Date;
			CaricaPagina();
		}

		private void picPagina_Paint(object sender, PaintEventArgs e)
		{
			// Layers are drawn back to front: background, date, strokes with their selection
			// frames, then the stroke being drawn.
			Graphics g = e.Graphics;
			// With no image the page is a plain colour. Otherwise the image is stretched, or tiled
			// from the top-left, where the <= tests add a last tile that is cut at the right and
			// bottom edges.
			if (immagineSfondo == null)
				g.Clear(CFG._BackColor);
			else if (CFG.StretchBackground)
				g.DrawImage(immagineSfondo, new Rectangle(0, 0, picPagina.Width, picPagina.Height), new Rectangle(0, 0, immagineSfondo.Width, immagineSfondo.Height), GraphicsUnit.Pixel);
			else
				for (int x = 0; x <= picPagina.Width; x += immagineSfondo.Width)
					for (int y = 0; y <= picPagina.Height; y += immagineSfondo.Height)
						g.DrawImage(immagineSfondo, new Rectangle(x, y, immagineSfondo.Width, immagineSfondo.Height), new Rectangle(0, 0, immagineSfondo.Width, immagineSfondo.Height), GraphicsUnit.Pixel);

			// DateFormat 0 is traditional, 1 is manual, and any other value is the big date.
			if (CFG.DateFormat == 0)
				DateGraphicDesigner.writeTraditionalDate(g, dataCorrente, picPagina.Width, picPagina.Height, (DateGraphicDesigner.Date_Align)CFG.DateAlign, CFG.DrawDateShadow);
			else if (CFG.DateFormat == 1)
				DateGraphicDesigner.writeManualDate(g, dataCorrente, picPagina.Width, picPagina.Height, CFG.DateView, (DateGraphicDesigner.Date_Align)CFG.DateAlign, (DateGraphicDesigner.Date_VAlign)CFG.DateVAlign, CFG.DrawDateShadow);
			else
				DateGraphicDesigner.writeBigDate(g, dataCorrente, picPagina.Width, picPagina.Height, CFG.DrawDateShadow);

			for (int i = 0; i < PF.seg_list.Count; i++)
			{
				DisegnaSegmento(g, PF.seg_list[i]);
				// The selection holds indices into seg_list, so anything that removes or reorders
				// strokes must clear it.
				if (floatingToolbar_edit1.SegmentiSelezionati.Contains(i))
					g.DrawRectangle(pennaSelezione, Contorno(PF.seg_list[i]));
			}
			if (segNuovo != null) DisegnaSegmento(g, segNuovo);
		}

		/// <summary>
		/// Width 0 is drawn thin and dashed, as in the calendar's preview.
		/// </summary>
		private void DisegnaSegmento(Graphics g, Seg seg)
		{
			penna.Color = seg.SegColor;
			penna.Width = seg.SegWidth == 0 ? 0.5F : seg.SegWidth;
			penna.DashStyle = seg.SegWidth == 0 ? System.Drawing.Drawing2D.DashStyle.Dash : System.Drawing.Drawing2D.DashStyle.Solid;
			// DrawLines needs two points, so a one-point stroke in progress shows only after
			// MouseUp doubles its point.
			if (seg.pts.Count > 1) g.DrawLines(penna, seg.pts.ToArray());
		}

		private static Rectangle Contorno(Seg seg)
		{
			int x0 = int.MaxValue, y0 = int.MaxValue, x1 = int.MinValue, y1 = int.MinValue;
			foreach (Point p in seg.pts)
			{
				x0 = Math.Min(x0, p.X); y0 = Math.Min(y0, p.Y);
				x1 = Math.Max(x1, p.X); y1 = Math.Max(y1, p.Y);
			}
			// The frame margin is half the width, rounded down, plus 3. Points (10,20) and (30,25)
			// at width 4 give 2+3 = 5 and a box from 5,15 to 35,30.
			int margine = seg.SegWidth / 2 + 3;
			return Rectangle.FromLTRB(x0 - margine, y0 - margine, x1 + margine, y1 + margine);
		}

		#endregion

		#region "storia"

		/// <summary>
		/// The point lists are copied too. A move rewrites pts entries in place, which would
		/// otherwise change the saved state.
		/// </summary>
		private static List<Seg> Copia(List<Seg> segmenti)
		{
			List<Seg> copia = new List<Seg>();
			foreach (Seg s in segmenti)
			{
				Seg c = new Seg(s.SegColor);
				c.SegWidth = s.SegWidth;
				c.pts = new List<Point>(s.pts);
				copia.Add(c);
			}
			return copia;
		}

		/// <summary>
		/// Called before every change to the page's strokes, so that undo can bring them back.
		/// </summary>
		private void RicordaPrimaDiModificare()
		{
			annullabili.Push(Copia(PF.seg_list));
			// Any new change drops the redo branch.
			ripetibili.Clear();
			paginaModificata = true;
			floatingToolbar_history1.setWhichUndoButtonsAreActive(true, false);
		}

		private void Ripristina(Stack<List<Seg>> da, Stack<List<Seg>> verso)
		{
			// An empty stack does nothing.
			if (da.Count == 0) return;
			// Nothing is copied: the live list itself goes onto the other stack, and the popped
			// list becomes live.
			verso.Push(PF.seg_list);
			PF.seg_list = da.Pop();
			paginaModificata = true;
			// Selected indices may point past the end of the restored list, so the selection is
			// cleared.
			DeselezionaTutto();
			floatingToolbar_history1.setWhichUndoButtonsAreActive(annullabili.Count > 0, ripetibili.Count > 0);
			picPagina.Invalidate();
		}

		private void floatingToolbar_history1_Event_Undo(object sender, MouseEventArgs e)
		{
			Ripristina(annullabili, ripetibili);
		}

		private void floatingToolbar_history1_Event_Redo(object sender, MouseEventArgs e)
		{
			Ripristina(ripetibili, annullabili);
		}

		#endregion

		#region "disegno e selezione"

		private void picPagina_MouseDown(object sender, MouseEventArgs e)
		{
			switch (toolSelector1.Strumento)
			{
				case Tools.Pen:
					segNuovo = new Seg(floatingToolbar_tools1.Colore);
					segNuovo.SegWidth = floatingToolbar_tools1.Spessore;
					segNuovo.Add_Point(e.Location);
					break;
				case Tools.Hand:
					// The start is taken in panel coordinates because picPagina moves as the panel
					// scrolls, so e.X alone would shift under the finger. AutoScrollPosition reads
					// back negative, which is why the signs are flipped.
					inizioMano = new Point(picPagina.Left + e.X, picPagina.Top + e.Y);
					scrollIniziale = new Point(-panPagina.AutoScrollPosition.X, -panPagina.AutoScrollPosition.Y);
					break;
				case Tools.Pointer:
					// In move mode a tap only marks where the drag starts; it does not change the
					// selection.
					if (spostamento)
					{
						ultimoPunto = e.Location;
						spostato = false;
					}
					else
						SelezionaSegmento(e.Location);
					break;
			}
		}

		private void picPagina_MouseMove(object sender, MouseEventArgs e)
		{
			// Only drags with the left button draw, pan or move.
			if (e.Button != MouseButtons.Left) return;
			switch (toolSelector1.Strumento)
			{
				case Tools.Pen:
					if (segNuovo == null) return;
					segNuovo.Add_Point(e.Location);
					picPagina.Invalidate();
					break;
				case Tools.Hand:
					panPagina.AutoScrollPosition = new Point(scrollIniziale.X - (picPagina.Left + e.X - inizioMano.X), scrollIniziale.Y - (picPagina.Top + e.Y - inizioMano.Y));
					break;
				case Tools.Pointer:
					if (!spostamento || floatingToolbar_edit1.SegmentiSelezionati.Count == 0) return;
					// One snapshot is taken per drag, at its first move, so a single undo restores
					// the whole move. MouseDown resets spostato.
					if (!spostato) RicordaPrimaDiModificare();
					spostato = true;
					foreach (int i in floatingToolbar_edit1.SegmentiSelezionati)
						for (int j = 0; j < PF.seg_list[i].pts.Count; j++)
							PF.seg_list[i].pts[j] = new Point(PF.seg_list[i].pts[j].X + e.X - ultimoPunto.X, PF.seg_list[i].pts[j].Y + e.Y - ultimoPunto.Y);
					// Each step moves by the change since the last event: going from (10,10) to
					// (13,8) shifts every selected point by (3,−2).
					ultimoPunto = e.Location;
					picPagina.Invalidate();
					break;
			}
		}

		private void picPagina_MouseUp(object sender, MouseEventArgs e)
		{
			if (toolSelector1.Strumento != Tools.Pen || segNuovo == null) return;
			// A tap is stored as a dot: a stroke needs two points to be drawn.
			if (segNuovo.pts.Count == 1) segNuovo.Add_Point(segNuovo.pts[0]);
			// The snapshot comes before the stroke is added, so undo removes it.
			RicordaPrimaDiModificare();
			PF.Add_Seg(segNuovo);
			segNuovo = null;
			picPagina.Invalidate();
		}

		/// <summary>
		/// Touching a stroke selects it, or deselects it when it is selected already.
		/// </summary>
		private void SelezionaSegmento(Point punto)
		{
			// The search starts from the last stroke, which is drawn on top, so the visible one
			// wins. Only one stroke toggles per tap, and a tap on nothing leaves the selection as
			// it is.
			for (int i = PF.seg_list.Count - 1; i >= 0; i--)
			{
				if (!Tocca(PF.seg_list[i], punto)) continue;
				if (floatingToolbar_edit1.SegmentiSelezionati.Contains(i))
					floatingToolbar_edit1.SegmentiSelezionati.Remove(i);
				else
					floatingToolbar_edit1.SegmentiSelezionati.Add(i);
				break;
			}
			AggiornaSelezione();
		}

		private static bool Tocca(Seg seg, Point p)
		{
			// The tolerance is half the width plus 4, so 6 pixels for width 4.
			double tolleranza = seg.SegWidth / 2.0 + 4;
			for (int j = 0; j < seg.pts.Count; j++)
			{
				Point a = seg.pts[j];
				// The last point pairs with itself, so a dot of two equal points is checked as a
				// single point. t is the nearest spot on a–b, clamped to that piece.
				Point b = seg.pts[Math.Min(j + 1, seg.pts.Count - 1)];
				double dx = b.X - a.X, dy = b.Y - a.Y;
				double t = (dx == 0 && dy == 0) ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / (dx * dx + dy * dy)));
				double ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
				if (ex * ex + ey * ey <= tolleranza * tolleranza) return true;
			}
			return false;
		}

		/// <summary>
		/// The edit toolbar's buttons are enabled only while strokes are selected.
		/// </summary>
		private void AggiornaSelezione()
		{
			if (floatingToolbar_edit1.SegmentiSelezionati.Count > 0)
			{
				// In move mode the buttons are left as they are. The colour shown is that of the
				// first selected stroke.
				if (!spostamento) floatingToolbar_edit1.EnableAll();
				floatingToolbar_edit1.Colore = PF.seg_list[floatingToolbar_edit1.SegmentiSelezionati[0]].SegColor;
			}
			else
			{
				// An empty selection also ends move mode.
				spostamento = false;
				floatingToolbar_edit1.DisableAll();
			}
			picPagina.Invalidate();
		}

		private void DeselezionaTutto()
		{
			floatingToolbar_edit1.SegmentiSelezionati.Clear();
			AggiornaSelezione();
		}

		private void floatingToolbar_edit1_Event_SelectColor(object sender, MouseEventArgs e)
		{
			colorPicker1.Open_SelectColor_Segment(new ColorPicker.Delegate_ColoreSelezionato_perSegmento(ColoreSegmentiScelto));
		}

		private void ColoreSegmentiScelto(Color colore)
		{
			RicordaPrimaDiModificare();
			foreach (int i in floatingToolbar_edit1.SegmentiSelezionati)
				PF.seg_list[i].SegColor = colore;
			AggiornaSelezione();
		}

		private void floatingToolbar_edit1_Event_SelectWidth(object sender, MouseEventArgs e)
		{
			// This reads the first selected stroke. AggiornaSelezione disables the edit toolbar
			// whenever nothing is selected.
			Seg primo = PF.seg_list[floatingToolbar_edit1.SegmentiSelezionati[0]];
			thicknessSelector1.Open_SelectWidth(new ThicknessSelector.Delegate_SpessoreSelezionato(SpessoreSegmentiScelto), primo.SegColor, CFG._BackColor, primo.SegWidth);
		}

		private void SpessoreSegmentiScelto(int spessore)
		{
			RicordaPrimaDiModificare();
			foreach (int i in floatingToolbar_edit1.SegmentiSelezionati)
				PF.seg_list[i].SegWidth = spessore;
			AggiornaSelezione();
		}

		private void floatingToolbar_edit1_Event_DeleteSegment(object sender, MouseEventArgs e)
		{
			RicordaPrimaDiModificare();
			// Strokes are removed from the highest index down, so each removal leaves the lower
			// indices in place: for [3, 1], stroke 3 goes first, then 1.
			floatingToolbar_edit1.SegmentiSelezionati.Sort();
			for (int k = floatingToolbar_edit1.SegmentiSelezionati.Count - 1; k >= 0; k--)
				PF.seg_list.RemoveAt(floatingToolbar_edit1.SegmentiSelezionati[k]);
			DeselezionaTutto();
		}

		private void floatingToolbar_edit1_Event_SelectedMoverTool(object sender, MouseEventArgs e)
		{
			spostamento = true;
		}

		private void floatingToolbar_edit1_Event_UNSelectedMoverTool(object sender, MouseEventArgs e)
		{
			spostamento = false;
		}

		#endregion

		#region "strumenti"

		/// <summary>
		/// Each tool shows its own floating toolbar while the panel is opened.
		/// </summary>
		private void MostraToolbar(FloatingToolbar toolbar)
		{
			toolbarAttuale = toolbar;
			// A null toolbar, as for the hand, hides them all, and a closed panel hides them as
			// well.
			floatingToolbar_tools1.Visible = toolbar == floatingToolbar_tools1 && statoPannello == FloatingPanelState.Opened;
			floatingToolbar_edit1.Visible = toolbar == floatingToolbar_edit1 && statoPannello == FloatingPanelState.Opened;
			floatingToolbar_history1.Visible = toolbar == floatingToolbar_history1 && statoPannello == FloatingPanelState.Opened;
		}

		private void toolSelector1_Event_SelectedTool_Pen(object sender, MouseEventArgs e)
		{
			// Switching tool always clears the selection.
			DeselezionaTutto();
			MostraToolbar(floatingToolbar_tools1);
		}

		private void toolSelector1_Event_SelectedTool_Hand(object sender, MouseEventArgs e)
		{
			DeselezionaTutto();
			MostraToolbar(null);
		}

		private void toolSelector1_Event_SelectedTool_Picker(object sender, MouseEventArgs e)
		{
			DeselezionaTutto();
			MostraToolbar(floatingToolbar_edit1);
		}

		private void toolSelector1_Event_SelectedTool_History(object sender, MouseEventArgs e)
		{
			DeselezionaTutto();
			MostraToolbar(floatingToolbar_history1);
		}

		private void toolSelector1_Event_PanelUpdown(object sender, MouseEventArgs e)
		{
			if (toolSelector1.PanelUpdown.StatoBottone == ElbeTra.ButtonState.Clicked)
				statoPannello = FloatingPanelState.Closed;
			else
				statoPannello = FloatingPanelState.Opened;
			MostraToolbar(toolbarAttuale);
		}

		private void toolSelector1_Event_ClearAll(object sender, MouseEventArgs e)
		{
			// Clearing can be undone like any other change.
			RicordaPrimaDiModificare();
			PF.seg_list.Clear();
			DeselezionaTutto();
		}

		private void toolSelector1_Event_ChangeSize(object sender, MouseEventArgs e)
		{
			sizePicker1.Open_SelectSize(new SizePicker.Delegate_SizeSelected(DimensioneScelta), panPagina.ClientSize);
		}

		private void DimensioneScelta(Size dimensione, PageSizeSchemas schema)
		{
			// The chosen schema is saved in the profile together with the visible area it was
			// chosen for.
			CFG.PageSizeSchema = schema;
			CFG.VisibleAreaSize = panPagina.ClientSize;
			Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + USRCFG.ConfigFile, CFG);
			PF.PageSize = dimensione;
			picPagina.Size = dimensione;
			// The page is marked changed so that SalvaPagina writes the new size even when there
			// are no new strokes.
			paginaModificata = true;
			SalvaPagina();
			picPagina.Invalidate();
		}

		private void floatingToolbar_tools1_Evento_SelectColor(object sender, EventArgs e)
		{
			colorPicker1.Open_SelectColor(new ColorPicker.Delegate_ColoreSelezionato(ColorePennaScelto));
		}

		private void ColorePennaScelto(Color colore)
		{
			floatingToolbar_tools1.Colore = colore;
		}

		private void floatingToolbar_tools1_Event_SetWidth(object sender, MouseEventArgs e)
		{
			thicknessSelector1.Open_SelectWidth(new ThicknessSelector.Delegate_SpessoreSelezionato(SpessorePennaScelto), floatingToolbar_tools1.Colore, CFG._BackColor, floatingToolbar_tools1.Spessore);
		}

		private void SpessorePennaScelto(int spessore)
		{
			floatingToolbar_tools1.Spessore = spessore;
		}

		#endregion

		#region "forms e navigazione"

		private void toolSelector1_Event_Calendar(object sender, MouseEventArgs e)
		{
			// The page is saved before another form takes the screen. That form is made once and
			// then reused.
			SalvaPagina();
			if (formDateSelector == null) formDateSelector = new DateSelector();
			RiempiSchermo(formDateSelector);
			formDateSelector.Open(new DateSelector.Delegate_DataSelezionata(MostraData), dataCorrente, CFG);
		}

		private void toolSelector1_Event_Configuration(object sender, MouseEventArgs e)
		{
			SalvaPagina();
			if (formConfiguration == null) formConfiguration = new frmConfiguration();
			RiempiSchermo(formConfiguration);
			formConfiguration.Show();
			formConfiguration.SetConfigFile(ref USRCFG, ref CFG, new frmConfiguration.DelegatoDiModificaConfigurazione(ConfigurazioneModificata));
		}

		private void toolSelector1_Event_Info(object sender, MouseEventArgs e)
		{
			SalvaPagina();
			if (formInfo == null) formInfo = new frmInfo();
			RiempiSchermo(formInfo);
			formInfo.Show();
			formInfo.UpdateAll(ref USRCFG);
		}

		private void navigationBar1_Evento_DateChanged(DateTime data)
		{
			MostraData(data);
		}

		private void navigationBar1_Evento_GoTo_Today(object sender, MouseEventArgs e)
		{
			MostraData(DateTime.Today);
		}

		private void navigationBar1_Evento_GoTo_LastPage(object sender, MouseEventArgs e)
		{
			// The page is saved before the lookup, so a page written just now is on disk when
			// getLastExistingDate runs.
			SalvaPagina();
			MostraData(MyUtils_IO.getLastExistingDate());
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			SalvaPagina();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.toolSelector1 = new ElbeTra.ToolSelector();
			this.navigationBar1 = new ElbeTra.NavigationBar();
			this.panPagina = new System.Windows.Forms.Panel();
			this.picPagina = new ElbeTra.picBoxPaintable();
			this.floatingToolbar_tools1 = new ElbeTra.FloatingToolbar_tools();
			this.floatingToolbar_edit1 = new ElbeTra.FloatingToolbar_edit();
			this.floatingToolbar_history1 = new ElbeTra.FloatingToolbar_history();
			this.colorPicker1 = new ElbeTra.ColorPicker();
			this.thicknessSelector1 = new ElbeTra.ThicknessSelector();
			this.sizePicker1 = new ElbeTra.SizePicker();
			this.panPagina.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolSelector1
			// 
			this.toolSelector1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolSelector1.Location = new System.Drawing.Point(0, 0);
			this.toolSelector1.Name = "toolSelector1";
			this.toolSelector1.Size = new System.Drawing.Size(240, 22);
			this.toolSelector1.TabIndex = 0;
			this.toolSelector1.Event_SelectedTool_Pen += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_SelectedTool_Pen);
			this.toolSelector1.Event_SelectedTool_Hand += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_SelectedTool_Hand);
			this.toolSelector1.Event_SelectedTool_Picker += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_SelectedTool_Picker);
			this.toolSelector1.Event_SelectedTool_History += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_SelectedTool_History);
			this.toolSelector1.Event_PanelUpdown += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_PanelUpdown);
			this.toolSelector1.Event_ClearAll += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_ClearAll);
			this.toolSelector1.Event_ChangeSize += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_ChangeSize);
			this.toolSelector1.Event_Calendar += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_Calendar);
			this.toolSelector1.Event_Configuration += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_Configuration);
			this.toolSelector1.Event_Info += new System.Windows.Forms.MouseEventHandler(this.toolSelector1_Event_Info);
			// 
			// navigationBar1
			// 
			this.navigationBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.navigationBar1.Location = new System.Drawing.Point(0, 269);
			this.navigationBar1.Name = "navigationBar1";
			this.navigationBar1.Size = new System.Drawing.Size(240, 25);
			this.navigationBar1.TabIndex = 1;
			this.navigationBar1.Evento_DateChanged += new ElbeTra.NavigationBar.EventHandler_DateChanged(this.navigationBar1_Evento_DateChanged);
			this.navigationBar1.Evento_GoTo_Today += new System.Windows.Forms.MouseEventHandler(this.navigationBar1_Evento_GoTo_Today);
			this.navigationBar1.Evento_GoTo_LastPage += new System.Windows.Forms.MouseEventHandler(this.navigationBar1_Evento_GoTo_LastPage);
			// 
			// panPagina
			// 
			this.panPagina.AutoScroll = true;
			this.panPagina.BackColor = System.Drawing.Color.Gray;
			this.panPagina.Controls.Add(this.picPagina);
			this.panPagina.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panPagina.Location = new System.Drawing.Point(0, 22);
			this.panPagina.Name = "panPagina";
			this.panPagina.Size = new System.Drawing.Size(240, 247);
			// 
			// picPagina
			// 
			this.picPagina.Location = new System.Drawing.Point(0, 0);
			this.picPagina.Name = "picPagina";
			this.picPagina.Size = new System.Drawing.Size(240, 247);
			this.picPagina.Paint += new System.Windows.Forms.PaintEventHandler(this.picPagina_Paint);
			this.picPagina.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPagina_MouseDown);
			this.picPagina.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPagina_MouseMove);
			this.picPagina.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picPagina_MouseUp);
			// 
			// floatingToolbar_tools1
			// 
			this.floatingToolbar_tools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.floatingToolbar_tools1.Location = new System.Drawing.Point(192, 24);
			this.floatingToolbar_tools1.Name = "floatingToolbar_tools1";
			this.floatingToolbar_tools1.Size = new System.Drawing.Size(48, 25);
			this.floatingToolbar_tools1.TabIndex = 2;
			this.floatingToolbar_tools1.Evento_SelectColor += new System.EventHandler(this.floatingToolbar_tools1_Evento_SelectColor);
			this.floatingToolbar_tools1.Event_SetWidth += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_tools1_Event_SetWidth);
			// 
			// floatingToolbar_edit1
			// 
			this.floatingToolbar_edit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.floatingToolbar_edit1.Location = new System.Drawing.Point(152, 24);
			this.floatingToolbar_edit1.Name = "floatingToolbar_edit1";
			this.floatingToolbar_edit1.Size = new System.Drawing.Size(88, 25);
			this.floatingToolbar_edit1.TabIndex = 3;
			this.floatingToolbar_edit1.Event_SelectColor += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_edit1_Event_SelectColor);
			this.floatingToolbar_edit1.Event_SelectWidth += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_edit1_Event_SelectWidth);
			this.floatingToolbar_edit1.Event_DeleteSegment += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_edit1_Event_DeleteSegment);
			this.floatingToolbar_edit1.Event_SelectedMoverTool += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_edit1_Event_SelectedMoverTool);
			this.floatingToolbar_edit1.Event_UNSelectedMoverTool += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_edit1_Event_UNSelectedMoverTool);
			// 
			// floatingToolbar_history1
			// 
			this.floatingToolbar_history1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.floatingToolbar_history1.Location = new System.Drawing.Point(192, 24);
			this.floatingToolbar_history1.Name = "floatingToolbar_history1";
			this.floatingToolbar_history1.Size = new System.Drawing.Size(48, 25);
			this.floatingToolbar_history1.TabIndex = 4;
			this.floatingToolbar_history1.Event_Undo += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_history1_Event_Undo);
			this.floatingToolbar_history1.Event_Redo += new System.Windows.Forms.MouseEventHandler(this.floatingToolbar_history1_Event_Redo);
			// 
			// colorPicker1
			// 
			this.colorPicker1.BackColor = System.Drawing.Color.Black;
			this.colorPicker1.Location = new System.Drawing.Point(0, 0);
			this.colorPicker1.Name = "colorPicker1";
			this.colorPicker1.numSquaresOriz = 40;
			this.colorPicker1.numSquaresVert = 20;
			this.colorPicker1.squaresize = new System.Drawing.Size(5, 3);
			this.colorPicker1.Visible = false;
			// 
			// thicknessSelector1
			// 
			this.thicknessSelector1.Location = new System.Drawing.Point(0, 0);
			this.thicknessSelector1.Name = "thicknessSelector1";
			this.thicknessSelector1.Visible = false;
			// 
			// sizePicker1
			// 
			this.sizePicker1.Location = new System.Drawing.Point(0, 0);
			this.sizePicker1.Name = "sizePicker1";
			this.sizePicker1.Visible = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 294);
			this.Controls.Add(this.colorPicker1);
			this.Controls.Add(this.thicknessSelector1);
			this.Controls.Add(this.sizePicker1);
			this.Controls.Add(this.floatingToolbar_tools1);
			this.Controls.Add(this.floatingToolbar_edit1);
			this.Controls.Add(this.floatingToolbar_history1);
			this.Controls.Add(this.panPagina);
			this.Controls.Add(this.navigationBar1);
			this.Controls.Add(this.toolSelector1);
			this.Name = "frmMain";
			this.Text = "PaperAgenda 2";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.panPagina.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
