/*
 * Lets the user pick an agenda day in one of three views: a month calendar that bolds the days
 * with a saved page, a year/month/day tree, or a flat list of every saved day. Picking a day sets
 * dataInPreview, and LoadFilePreview loads that day's page into PF. The page's segments are drawn
 * full size onto firstBitmap, then scaled into secondBitmap, which the preview box shows.
 * dataInPreview equal to DateTime.MinValue means no day is chosen: the preview is empty and delete
 * and move are disabled. Delete and the Prev/Next moves change the files through PF and then
 * rebuild the current tab's view. Open supplies the configuration that drawing and list formatting
 * read, and the callback that OK sends the chosen date to.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2
{
	/// <summary>
	/// OK hides the form rather than closing it, so one instance can be shown again by later Open
	/// calls, keeping its tab and state.
	/// </summary>
	public class DateSelector : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabPage tabCalendar;
        private System.Windows.Forms.TabPage tabTree;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabAll;
        private ElbeTra.picBoxPaintable picBoxPaintable1;
        private System.Windows.Forms.Panel panTitle;
        private ElbeTra.picButton BtnByMonth;
        private ElbeTra.picButton BtnCalendar;
        private ElbeTra.picButton BtnAll;
        private ElbeTra.picButton picBtnOK;
        private ElbeTra.picButton picBtnDel;
        private ElbeTra.picButton picBtnNext;
        private ElbeTra.picButton picBtnPrev;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel3;
        private ElbeTra.PictureBoxVga pictureBoxVga1;
        private System.Windows.Forms.Panel panInternalContainer;
        private System.Windows.Forms.Panel panMainContainer;
        private System.Windows.Forms.Panel panel2;
		
		#region "var"
		
        /// <summary>
        /// Set by Open and called by the OK handler with the chosen day. When it is null, OK only
        /// hides the form.
        /// </summary>
        private Delegate_DataSelezionata delegatoDiDataSelezionata;
		/// <summary>
		/// Starts at the current time, but Open's direct call to the DateChanged handler replaces
		/// it before any preview is drawn.
		/// </summary>
		private System.DateTime dataInPreview = System.DateTime.Now;

        /// <summary>
        /// Given by Open. It supplies the preview background colour and the index of the date
        /// pattern used by the list view.
        /// </summary>
        private Configuration CFG;
		/// <summary>
		/// Passed by ref to PapFile_Factory.Carica, so a load can replace the object. Its Date, not
		/// dataInPreview, decides which file delete and move act on.
		/// </summary>
		private PapFile PF;

        /// <summary>
        /// Full-size raster of the page, sized to PF.PageSize.
        /// </summary>
        private Bitmap firstBitmap;
        /// <summary>
        /// Scaled copy of firstBitmap that is set as the preview box image. A new one is made for
        /// every preview.
        /// </summary>
        private Bitmap secondBitmap;
        /// <summary>
        /// Draws the one-pixel border around the scaled preview.
        /// </summary>
        private System.Drawing.Pen pennagray = new System.Drawing.Pen(System.Drawing.Color.DimGray);
        /// <summary>
        /// One pen is shared by all segments. DrawSegment resets its colour, width and dash style
        /// each time.
        /// </summary>
        private Pen penna = new Pen(System.Drawing.Color.Black, 2);

        /// <summary>
        /// Signature of the callback that receives the day chosen with OK.
        /// </summary>
        public delegate void Delegate_DataSelezionata(DateTime data);
		
		//-----gestione della pagina di destinazione
		private DateTime giornoDiDestinazione = new System.DateTime();
		/// <summary>
		/// giornoDiDestinazione is the day a Prev/Next move writes the page to. This field is the
		/// cursor that walks past occupied days to find the first free one, which is offered to the
		/// user.
		/// </summary>
		private DateTime giornoDiDestinazionePossibile = new System.DateTime();
		
		#endregion
		
		#region "costruttori"
		
		public DateSelector()
		{
			// Must run first, because the sizing below reads panMainContainer's size, which is set
			// here.
			InitializeComponent();

            this.panInternalContainer.Width = 240;

            // VGA screens use double the pixel sizes of normal screens: 544 against 272 in height,
            // and a width reduction of 26 against 13 on square screens. Non-square screens fill
            // the main container.
            if (MyUtils_IO.VGASCREEN)
            {
                if (MyUtils_IO.SQUAREDSCREEN)
                {
                    this.panInternalContainer.Width = this.panMainContainer.Width - 26;
                    this.panInternalContainer.Height = 544;
                    //delta width = 26
                }
                else
                {
                    this.panInternalContainer.Width = this.panMainContainer.Width;
                    this.panInternalContainer.Height = this.panMainContainer.Height;
                }
            }
            else
            {
                if (MyUtils_IO.SQUAREDSCREEN)
                {
                    this.panInternalContainer.Width = this.panMainContainer.Width - 13;
                    this.panInternalContainer.Height = 272;
                    //delta width = 13
                }
                else
                {
                    this.panInternalContainer.Width = this.panMainContainer.Width;
                    this.panInternalContainer.Height = this.panMainContainer.Height;
                }
            }
		}
		
		#endregion

		#region "funzioni di interfaccia"
		
		/// <summary>
		/// Stores the configuration and callback, bolds the saved days of the date's month, selects
		/// the date, shows the form and previews that day. When there is a callback, it then
		/// rebuilds the view of whichever tab is active.
		/// </summary>
		public void Open(Delegate_DataSelezionata delegato, System.DateTime data, Configuration cfg)
		{
            CFG = cfg;
			
			delegatoDiDataSelezionata = delegato;
			
			// The bolded days for the month are loaded before the selection is set, so the first
			// DateChanged sees the current month's data.
			UpdateCalendar(data); //–> molto importante per caricare i giorni di cui fare il bold
			monthCalendar1.SelectionStart = data;
			
   			Show();
   			
   			// The handler is called directly, with null arguments it never reads, so the preview
   			// for the initial date is loaded once the form is shown.
   			monthCalendar1_DateChanged(null, null);
   			
			//se vi è la funzione di callback, effettua la selezione
			if(delegatoDiDataSelezionata != null)
			{
				// The selected tab survives between Open calls because the form is only hidden.
				// The view rebuilt here is the one last chosen: 0 calendar, 1 tree, 2 list.
				switch(tabControl1.SelectedIndex)
				{
					case 0:
						//calendario
						UpdateCalendar(monthCalendar1.SelectionStart);
						break;
					case 1:
						//per data
						TreeUpdate();
						break;
					case 2:
						//tutti
						AllUpdate();
						break;
				}
			}
		}
		
		#endregion
		
		#region "gestione bottoni del menù"
		
		/// <summary>
		/// Each tab button sets the other two to Normal, switches to its tab, rebuilds that tab's
		/// view and clears the preview, since a day chosen in another view no longer applies.
		/// </summary>
		private void BtnCalendar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
    		BtnByMonth.StatoBottone = ElbeTra.ButtonState.Normal;
    		BtnAll.StatoBottone = ElbeTra.ButtonState.Normal;
    		
    		tabControl1.SelectedIndex = 0;
    		UpdateCalendar(monthCalendar1.SelectionStart);
			NoDateSelected();
		}
		
		/// <summary>
		/// Shows the tree tab, rebuilding the year/month/day nodes from the current file list.
		/// </summary>
		private void BtnByMonth_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
    		BtnCalendar.StatoBottone = ElbeTra.ButtonState.Normal;
    		BtnAll.StatoBottone = ElbeTra.ButtonState.Normal;
    		
			tabControl1.SelectedIndex = 1;
			TreeUpdate();
			NoDateSelected();
		}
		
		/// <summary>
		/// Shows the list tab, refilling it from the current file list.
		/// </summary>
		private void BtnAll_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
    		BtnCalendar.StatoBottone = ElbeTra.ButtonState.Normal;
    		BtnByMonth.StatoBottone = ElbeTra.ButtonState.Normal;
    		
			tabControl1.SelectedIndex = 2;
			AllUpdate();
      		NoDateSelected();
		}
		
		#endregion
		
		#region "visualizzazione dell'anteprima"
		
		/// <summary>
		/// Loads the page file for dataInPreview into PF and redraws the preview. Any load failure
		/// ends with no day selected rather than an exception.
		/// </summary>
		public void LoadFilePreview()
		{
            // DateTime.MinValue stands for "no day selected" throughout this form.
            if (dataInPreview == DateTime.MinValue)
            {
                NoDateSelected();
                return;
            }
            
            try
            {
                // The file name is built from the day alone, so each day has at most one page
                // file.
                PapFile_Factory.Carica(MyUtils_IO.getFileName(dataInPreview), ref PF);
            }
            catch (Exception)
            {
                // If loading fails, no day is selected, so delete and move cannot act on the
                // page that is still in PF.
                NoDateSelected();
                return;
            }

			UpdateImagePreview();
    		
		}
		
		/// <summary>
		/// Either empties the preview and disables delete, next and previous, or redraws the page
		/// and enables them. Those three buttons are therefore usable only while a day is
		/// previewed.
		/// </summary>
		private void UpdateImagePreview()
		{
			if(dataInPreview == System.DateTime.MinValue)
			{
				this.picBoxPaintable1.Image = null;
				
				picBtnDel.StatoBottone = ElbeTra.ButtonState.Disabled;
				picBtnNext.StatoBottone = ElbeTra.ButtonState.Disabled;
				picBtnPrev.StatoBottone = ElbeTra.ButtonState.Disabled;
				
				return;
			}
			
            // Order matters: the scaling step reads firstBitmap, so the current page must already
            // be drawn on it.
            DrawAll_OnBitmap();
            DrawFirstBitmap_OnSecondBitmap();
			
			picBtnDel.StatoBottone = ElbeTra.ButtonState.Normal;
			picBtnNext.StatoBottone = ElbeTra.ButtonState.Normal;
			picBtnPrev.StatoBottone = ElbeTra.ButtonState.Normal;
		}
		
		/// <summary>
		/// Clearing goes through one method so the MinValue marker and the button states always
		/// change together.
		/// </summary>
		private void NoDateSelected()
		{
			this.dataInPreview =  System.DateTime.MinValue;
			UpdateImagePreview();
		}
		
		private void DrawFirstBitmap_OnSecondBitmap()
		{
            // Fit the page into the preview box while keeping its aspect ratio. Example: a 480x640
            // page has a ratio of 0.75. A 201x70 box has a ratio of about 2.87. Since 0.75 <=
            // 2.87, the height is the limit, so the preview is 52x70 (70 * 0.75 = 52.5, truncated
            // to 52).
            Decimal rappDati = (Decimal)firstBitmap.Width / firstBitmap.Height;
            Decimal rappContainer = (Decimal)this.picBoxPaintable1.Width / this.picBoxPaintable1.Height;

            // When the page is relatively narrower than the box, the height is the limit and the
            // width is derived from it. Otherwise the width is the limit and the height is
            // derived.
            bool LimitIsWidth = rappDati > rappContainer;
            
            if (secondBitmap != null) secondBitmap.Dispose();
            GC.Collect();

            // The Decimal math is truncated by the Int32 cast, so one side can end up a pixel
            // short of the exact ratio.
            if (!LimitIsWidth)
                secondBitmap = new Bitmap((Int32)((Decimal)this.picBoxPaintable1.Height * rappDati), this.picBoxPaintable1.Height);
            else
                secondBitmap = new Bitmap(this.picBoxPaintable1.Width, (Int32)((Decimal)this.picBoxPaintable1.Width / rappDati));

            // This Graphics draws only on the new bitmap and is disposed as soon as the scaled
            // image and border are done.
            Graphics g_bitmap = Graphics.FromImage(secondBitmap);
            // The source is the whole firstBitmap and the destination the whole secondBitmap, so
            // one call scales the full page into the fitted size.
            g_bitmap.DrawImage(firstBitmap, new Rectangle(0, 0, secondBitmap.Width, secondBitmap.Height), new Rectangle(0, 0, firstBitmap.Width, firstBitmap.Height), GraphicsUnit.Pixel);
            // The rectangle is drawn at Width-1/Height-1 because DrawRectangle also paints the
            // right and bottom edge pixels. Full size would fall outside the bitmap.
            g_bitmap.DrawRectangle(pennagray, 0, 0, secondBitmap.Width - 1, secondBitmap.Height - 1);
            g_bitmap.Dispose();
            // Setting the image is what shows the preview. The picture box centres it, so the
            // unused margin along one axis stays empty.
            this.picBoxPaintable1.Image = secondBitmap;
        }
		
		/// <summary>
		/// Renders every segment of PF at its real page size onto firstBitmap, starting from a
		/// blank background.
		/// </summary>
		private void DrawAll_OnBitmap()
		{
			
			// The full-size bitmap is reused across previews and only recreated when the page size
			// changes.
			if (firstBitmap == null || firstBitmap.Size != PF.PageSize) {
				if (firstBitmap != null) firstBitmap.Dispose();
				GC.Collect();
				// A new bitmap is created on first use or when a page of another size is loaded.
				// Same-size pages reuse it.
				firstBitmap = new Bitmap(PF.PageSize.Width, PF.PageSize.Height);
			}
	    		
	    		
    		Graphics g_bitmap = Graphics.FromImage(firstBitmap);
            // The whole bitmap is cleared to the configured background first, so strokes from the
            // previously previewed page do not remain.
            g_bitmap.Clear(CFG._BackColor);
			
			// Segments are drawn in list order, so later strokes paint over earlier ones. An empty
			// list leaves only the background colour.
			if(PF != null && PF.seg_list.Count > 0)
				for (int i = 0; i < PF.seg_list.Count; i++)
					DrawSegment(g_bitmap, PF.seg_list[i]);
			g_bitmap.Dispose();
		}

        /// <summary>
        /// Draws one stroke as a connected line through seg.pts with the shared pen.
        /// </summary>
        private void DrawSegment(Graphics g, Seg seg)
        {
            // All three pen settings are set on every call, so a dashed zero-width segment never
            // leaves its style on the next segment.
            penna.Color = seg.SegColor;
            penna.Width = seg.SegWidth;
            // A zero stroke width is drawn as a thin dashed line so it stays visible in the
            // preview. Every other width is drawn solid.
            if (penna.Width == 0)
            {
                penna.Width = 0.5f;
                penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }
            else
            {
                penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }
            // DrawLines joins each point to the next, so the stroke is a polyline and not separate
            // dots.
            g.DrawLines(penna, seg.pts.ToArray());
        }
		
		#endregion
		
		#region "gestione delle date"
		
		/// <summary>
		/// This is static, so it is shared by every DateSelector instance. The initial value only
		/// has to differ from any real selection, so the first date change reloads the bolded days.
		/// </summary>
		private static DateTime LastYearMonth = new DateTime(1950, 1, 1);

		
		/// <summary>
		/// Called by the calendar when the selection changes, and directly from Open with null
		/// arguments. It keeps the bolded days in step with the shown month, then previews the
		/// selected day or clears the preview.
		/// </summary>
		private void monthCalendar1_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
		{
            // The bolded days are reloaded only when the displayed month or year changes, not on
            // every day click.
            if (DateSelector.LastYearMonth.Month != this.monthCalendar1.SelectionStart.Month
                || DateSelector.LastYearMonth.Year != this.monthCalendar1.SelectionStart.Year)
            {
                UpdateCalendar(this.monthCalendar1.SelectionStart);
                // The whole date is stored, but only its month and year are compared on later
                // changes.
                DateSelector.LastYearMonth = this.monthCalendar1.SelectionStart;
            }
			// Only days that have a saved page get a preview. Any other day clears the preview and
			// disables delete/move.
			if(MyUtils_IO._giorniesistenti.Contains(monthCalendar1.SelectionStart))
			{
				dataInPreview = monthCalendar1.SelectionStart;
				LoadFilePreview();
			}
			else
			{
				NoDateSelected();
			}
		}
		
		/// <summary>
		/// Replaces the calendar's bolded dates with the saved days that getGiorniEsistenti returns
		/// for that year and month. Days of other months are not bolded.
		/// </summary>
		public void UpdateCalendar(System.DateTime data)
		{
			monthCalendar1.BoldedDates = MyUtils_IO.getGiorniEsistenti(data.Year, data.Month);
		}
		
		#endregion
		
		#region "per tutti"
		
		/// <summary>
		/// Adds one list item per file, in getFileList order, so item index i stands for file i.
		/// Each date is formatted with the pattern that CFG.DateView selects from
		/// Date_Order_Strings.
		/// </summary>
		private void AllUpdate()
		{
    		listBox1.Items.Clear();
    		
    		foreach (string fi in MyUtils_IO.getFileList())
			{
    			DateTime d = MyUtils_IO.ConvertFromCompactToDate(fi);
    			listBox1.Items.Add(d.ToString(MyUtils_IO.Date_Order_Strings[CFG.DateView]));
			}
		}
		
		/// <summary>
		/// SelectedIndex is -1 when the list is cleared or deselected, for example after a move
		/// sets it to -1. That case clears the preview.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(listBox1.SelectedIndex >= 0)
			{
				string[] fileList = MyUtils_IO.getFileList();
				// The list index is mapped back through a fresh getFileList call. This relies on
				// it returning the same order AllUpdate used to fill the list.
				dataInPreview = MyUtils_IO.ConvertFromCompactToDate(fileList[listBox1.SelectedIndex]);
				
				LoadFilePreview();
				
			}
			else
			{
				NoDateSelected();
			}
		}
		
		#endregion
		
		#region "gestione del treenode"
		
		/// <summary>
		/// Rebuilds the tree from scratch with one year node per year, month nodes under it and day
		/// nodes under those. For example, files for 2006-06-25 and 2006-06-30 give a single "2006"
		/// node holding "06 - June" (in an English culture), which holds "25 - Sunday" and "30 -
		/// Friday".
		/// </summary>
		private void TreeUpdate()
		{
			treeView1.Nodes.Clear();
    		
    		foreach (string fi in MyUtils_IO.getFileList())
			{
    			DateTime d = MyUtils_IO.ConvertFromCompactToDate(fi);
    			
    			int indexYear = TreeUpdate_addYear(d);
    			int indexMonth = TreeUpdate_addMonth(indexYear, d);
				
				// The node texts are formats that treeView1_AfterSelect parses back: "yyyy" for
				// years, a two-digit month prefix, and a two-digit day prefix.
				treeView1.Nodes[indexYear].Nodes[indexMonth].Nodes.Add(d.ToString("dd - dddd"));
			}
		}
		
		/// <summary>
		/// Returns the index of the month node under the year node at yearindex. If no node has
		/// that text it adds one, so repeated dates never create duplicate months.
		/// </summary>
		private int TreeUpdate_addMonth(int yearindex, DateTime data)
		{
			bool monthFound = false;
			int index = 0;
			
			for (int i = 0; i < treeView1.Nodes[yearindex].Nodes.Count; i++)
			{
				if(treeView1.Nodes[yearindex].Nodes[i].Text == data.ToString("MM - MMMM"))
				{
					monthFound = true;
					index = i;
					break;
				}
			}
			
			if(monthFound == false)
			{
				// New nodes are appended, so the new index is Count - 1 and month order follows
				// the order of getFileList.
				treeView1.Nodes[yearindex].Nodes.Add(data.ToString("MM - MMMM"));
				index = treeView1.Nodes[yearindex].Nodes.Count - 1;
			}
			
			return index;
		}
		
		
		
		/// <summary>
		/// Same find-or-append search as TreeUpdate_addMonth, but on the top-level year nodes
		/// matched by their "yyyy" text.
		/// </summary>
		private int TreeUpdate_addYear(System.DateTime data)
		{
			bool yearFound = false;
			int index = 0;
			
			for (int i = 0; i < treeView1.Nodes.Count; i++)
			{
				if(treeView1.Nodes[i].Text == data.ToString("yyyy"))
				{
					yearFound = true;
					index = i;
					break;
				}
			}
			
			if(yearFound == false)
			{
				treeView1.Nodes.Add(data.ToString("yyyy"));
				index = treeView1.Nodes.Count - 1;
			}
			
			return index;
		}
		
		/// <summary>
		/// Turns a selected day node back into a date by parsing its own text and its ancestors'
		/// texts. Selecting a year or month node clears the preview.
		/// </summary>
		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Every year node gets a month and every month node gets a day, so a node with no
			// children is always a day.
			if(treeView1.SelectedNode.GetNodeCount(true) == 0)
			{
    			//è un giorno
    			int year = int.Parse(treeView1.SelectedNode.Parent.Parent.Text);
    			// The first two characters are the zero-padded "MM" and "dd" written by
    			// TreeUpdate.
    			int month = int.Parse(treeView1.SelectedNode.Parent.Text.Substring(0, 2));
    			// Example: day "05 - Monday" under "03 - March" under "2007" gives year 2007,
    			// month 3, day 5, so 5 March 2007 is previewed.
    			int day = int.Parse(treeView1.SelectedNode.Text.Substring(0, 2));
    			
    			dataInPreview = new DateTime(year, month, day);
				LoadFilePreview();
			}
			else
			{
				NoDateSelected();
			}
		}
		
		#endregion
		
		#region "gestione ok"
		
		/// <summary>
		/// Hides the form, then reports the chosen day through the callback according to the active
		/// tab.
		/// </summary>
		private void picBtnOK_MouseDown(object sender, MouseEventArgs e)
		{
            // The form is hidden before the callback runs. On the calendar tab the selected day is
            // returned even if it has no page. On the tree and list tabs nothing is returned
            // unless a day is chosen.
            this.Hide();
            if(delegatoDiDataSelezionata!=null)
            {
                switch(tabControl1.SelectedIndex)
                {
                    case 0:
                        // The calendar's selection is returned even when that day has no saved
                        // page.
                        delegatoDiDataSelezionata(this.monthCalendar1.SelectionStart);
                        return;
                    case 1:
                        if (this.dataInPreview != System.DateTime.MinValue)
                        {
                            delegatoDiDataSelezionata(this.dataInPreview);
                        }
                        return;
                    case 2:
                        if (this.dataInPreview != System.DateTime.MinValue)
                        {
                            this.delegatoDiDataSelezionata(this.dataInPreview);
                        }
                        return;
                }
			}
		}
		
		#endregion
		
		#region "eliminazione"
		
		/// <summary>
		/// After a Yes, deletes the file of the page in PF, empties its segment list, refreshes the
		/// active view and clears the preview.
		/// </summary>
		private void picBtnDel_MouseDown(object sender, MouseEventArgs e)
		{
			DialogResult risposta;
			
			risposta = MessageBox.Show("Are you sure?", "Delete Page", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (risposta == DialogResult.Yes) {
                // The in-memory segments are emptied along with the file, so PF no longer holds
                // the deleted drawing.
                this.PF.seg_list.Clear();
				// The file name comes from PF.Date, the page that was last loaded, which is the
				// day shown in the preview.
				MyUtils_IO.DeletePapFile(MyUtils_IO.getFileName(this.PF.Date));
				// Only the view of the current tab is refreshed. The other tabs rebuild when their
				// button is pressed.
				switch(this.tabControl1.SelectedIndex)
				{
					case 0:
						UpdateCalendar(monthCalendar1.SelectionStart);
						break;
					case 1:
						TreeUpdate();
						break;
					case 2:
						AllUpdate();
						break;
				}
				
				// The deleted day no longer has a page, so the preview is cleared and delete and
				// move are disabled again.
				NoDateSelected();
			}
		}
		
		#endregion
		
		#region "spostamento giorno"
		
		/// <summary>
		/// Moves the previewed page one day earlier. If that day is taken, it offers the first free
		/// day before it. Example: the page is on the 10th, the 9th and 8th have pages and the 7th
		/// is free, so the user is asked about the 7th, and a No leaves everything unchanged.
		/// </summary>
		private void picBtnPrev_MouseDown(object sender, MouseEventArgs e)
		{
			if(dataInPreview != System.DateTime.MinValue)
			{
				
				// If the previous day is free, the page moves there without asking. Otherwise the
				// scan goes back one day at a time until a free day is found, and the user must
				// confirm.
				giornoDiDestinazione = PF.Date.AddDays(-1);
    			
				
				if(MyUtils_IO.checkIfDayExist(giornoDiDestinazione))
				{
					
					//scansiona finché il prossimo giorno non viene trovato
					giornoDiDestinazionePossibile = giornoDiDestinazione;
					do
					{
						// AddDays crosses month and year boundaries, so the scan can go back past
						// the first of the month.
						giornoDiDestinazionePossibile = giornoDiDestinazionePossibile.AddDays(-1);
					}
					while(MyUtils_IO.checkIfDayExist(giornoDiDestinazionePossibile));
						
					DialogResult result;
										
					// The user is asked only when the day next to the page is taken. A free
					// adjacent day is used at once.
					result = MessageBox.Show("The first available day is " + giornoDiDestinazionePossibile.ToLongDateString() + ", do you want to move your page there?", "Confirm Page Shifting", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if (result == DialogResult.Yes) giornoDiDestinazione = giornoDiDestinazionePossibile;
					else return;
				}
    			
				// The old file name is taken from PF.Date before it changes. SaveFile writes the
				// page under the new date, and only when it succeeds is the old file deleted.
				string vecchioFile = MyUtils_IO.getFileName(PF.Date);
				// SaveFile names the file from PF.Date, so the date must be changed before saving.
				PF.Date = giornoDiDestinazione;
				// When SaveFile returns false the old file is kept, and the error message has
				// already been shown.
				if (SaveFile()) MyUtils_IO.DeletePapFile(vecchioFile);
				
				switch(tabControl1.SelectedIndex)
				{
					case 0:
						//aggiorna calendario
						UpdateCalendar(monthCalendar1.SelectionStart);
						
						// Setting the selection raises DateChanged, which previews the page at its
						// new day.
						this.monthCalendar1.SelectionStart = giornoDiDestinazione;
						// SelectionEnd is set to the same day because the calendar allows a
						// selection of only one day.
						this.monthCalendar1.SelectionEnd = giornoDiDestinazione;
						
						break;
					case 1:
						//aggiorna treenode e cancella la selezione
						TreeUpdate();
						
						// In the tree and list tabs the rebuilt items no longer match the old
						// selection, so the selection and preview are cleared.
						treeView1.SelectedNode = null;
						
						NoDateSelected();
						break;
					case 2:
						//aggiorna tutti
						AllUpdate();
						
						// -1 deselects every item in the refilled list.
						listBox1.SelectedIndex = -1;
						
						NoDateSelected();
						break;
				}
				
			}
		}
		
		/// <summary>
		/// Moves the previewed page one day later in the same way as the Prev handler. Example: the
		/// page is on 27 Feb 2007, 28 Feb is taken and 1 Mar is free, so the scan crosses into
		/// March and offers 1 March.
		/// </summary>
		private void picBtnNext_MouseDown(object sender, MouseEventArgs e)
		{
			if(dataInPreview != System.DateTime.MinValue)
			{
				
				// This mirrors the Prev handler, scanning forward one day at a time to the first
				// free day.
				giornoDiDestinazione = PF.Date.AddDays(1);
    			
				
				if(MyUtils_IO.checkIfDayExist(giornoDiDestinazione))
				{
					
					//scansiona finché il prossimo giorno non viene trovato
					giornoDiDestinazionePossibile = giornoDiDestinazione;
					do
					{
						giornoDiDestinazionePossibile = giornoDiDestinazionePossibile.AddDays(1);
					}
					while(MyUtils_IO.checkIfDayExist(giornoDiDestinazionePossibile));
						
					DialogResult result;
										
					result = MessageBox.Show("The first available day is " + giornoDiDestinazionePossibile.ToLongDateString() + ", do you want to move you page there?", "Confirm Page Shifting", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
					if (result == DialogResult.Yes) giornoDiDestinazione = giornoDiDestinazionePossibile;
					else return;
				}
    			
				// The old file name is kept while PF.Date still names it. The page is saved under
				// the new date, and the old file is deleted only once that save succeeds.
				string vecchioFile = MyUtils_IO.getFileName(PF.Date);
				// The new date is set before SaveFile, which writes the page under PF.Date.
				PF.Date = giornoDiDestinazione;
				if (SaveFile()) MyUtils_IO.DeletePapFile(vecchioFile);
				
				// The refresh matches the Prev handler: the calendar moves to the new day, and the
				// tree and list are rebuilt with nothing selected.
				switch(tabControl1.SelectedIndex)
				{
					case 0:
						//aggiorna calendario
						UpdateCalendar(monthCalendar1.SelectionStart);
						
						// Selecting the destination day raises DateChanged, which previews the
						// moved page.
						this.monthCalendar1.SelectionStart = giornoDiDestinazione;
						this.monthCalendar1.SelectionEnd = giornoDiDestinazione;
						
						break;
					case 1:
						//aggiorna treenode e cancella la selezione
						TreeUpdate();
						treeView1.SelectedNode = null;
						
						NoDateSelected();
						break;
					case 2:
						//aggiorna tutti
						AllUpdate();
						
						listBox1.SelectedIndex = -1;
						NoDateSelected();
						
						break;
				}
				
			}
		}
		
		/// <summary>
		/// Writes PF to the file named by its own Date. It returns true on success. On any
		/// exception it shows a message and returns false.
		/// </summary>
		public bool SaveFile()
		{
            try
            {
                // A write failure is reported to the user and not rethrown; false tells the
                // caller the page was not written.
                PapFile_Factory.Salva(MyUtils_IO.getFileName(PF.Date), PF);
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot write file, please check your data folder configuration", "Error");
                return false;
            }
		}
		
		#endregion

        /// <summary>
        /// When disposing explicitly, releases the designer's component container, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateSelector));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.tabTree = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tabAll = new System.Windows.Forms.TabPage();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picBoxPaintable1 = new ElbeTra.picBoxPaintable();
            this.picBtnDel = new ElbeTra.picButton();
            this.picBtnNext = new ElbeTra.picButton();
            this.picBtnPrev = new ElbeTra.picButton();
            this.picBtnOK = new ElbeTra.picButton();
            this.panTitle = new System.Windows.Forms.Panel();
            this.pictureBoxVga1 = new ElbeTra.PictureBoxVga();
            this.BtnAll = new ElbeTra.picButton();
            this.BtnByMonth = new ElbeTra.picButton();
            this.BtnCalendar = new ElbeTra.picButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panInternalContainer = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panMainContainer = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabCalendar.SuspendLayout();
            this.tabTree.SuspendLayout();
            this.tabAll.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panTitle.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panInternalContainer.SuspendLayout();
            this.panMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabCalendar);
            this.tabControl1.Controls.Add(this.tabTree);
            this.tabControl1.Controls.Add(this.tabAll);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(197, 185);
            this.tabControl1.TabIndex = 0;
            // 
            // tabCalendar
            // 
            this.tabCalendar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.tabCalendar.Controls.Add(this.monthCalendar1);
            this.tabCalendar.Location = new System.Drawing.Point(0, 0);
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Size = new System.Drawing.Size(197, 162);
            this.tabCalendar.Text = "Calendar";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.monthCalendar1.Location = new System.Drawing.Point(7, 7);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.SelectionEnd = new System.DateTime(2006, 6, 25, 0, 0, 0, 0);
            this.monthCalendar1.SelectionStart = new System.DateTime(2006, 6, 25, 0, 0, 0, 0);
            this.monthCalendar1.ShowToday = false;
            this.monthCalendar1.Size = new System.Drawing.Size(163, 149);
            this.monthCalendar1.TabIndex = 1;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // tabTree
            // 
            this.tabTree.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.tabTree.Controls.Add(this.treeView1);
            this.tabTree.Location = new System.Drawing.Point(0, 0);
            this.tabTree.Name = "tabTree";
            this.tabTree.Size = new System.Drawing.Size(189, 159);
            this.tabTree.Text = "Tree";
            // 
            // treeView1
            // 
            this.treeView1.Indent = 16;
            this.treeView1.Location = new System.Drawing.Point(7, 7);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(163, 149);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // tabAll
            // 
            this.tabAll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.tabAll.Controls.Add(this.listBox1);
            this.tabAll.Location = new System.Drawing.Point(0, 0);
            this.tabAll.Name = "tabAll";
            this.tabAll.Size = new System.Drawing.Size(189, 159);
            this.tabAll.Text = "All";
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(7, 7);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(163, 142);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.panel1.Controls.Add(this.picBoxPaintable1);
            this.panel1.Location = new System.Drawing.Point(0, 161);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 84);
            // 
            // picBoxPaintable1
            // 
            this.picBoxPaintable1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.picBoxPaintable1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.picBoxPaintable1.Location = new System.Drawing.Point(7, 7);
            this.picBoxPaintable1.Name = "picBoxPaintable1";
            this.picBoxPaintable1.Size = new System.Drawing.Size(201, 70);
            this.picBoxPaintable1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // picBtnDel
            // 
            this.picBtnDel.Clickable = true;
            this.picBtnDel.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnDel.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageClicked")));
            this.picBtnDel.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageClicked_VGA")));
            this.picBtnDel.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageDisabled")));
            this.picBtnDel.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageDisabled_VGA")));
            this.picBtnDel.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageNormal")));
            this.picBtnDel.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnDel.ImageNormal_VGA")));
            this.picBtnDel.Location = new System.Drawing.Point(14, 94);
            this.picBtnDel.Name = "picBtnDel";
            this.picBtnDel.Size = new System.Drawing.Size(31, 22);
            this.picBtnDel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnDel.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnDel.TabIndex = 16;
            this.picBtnDel.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnDel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnDel_MouseDown);
            // 
            // picBtnNext
            // 
            this.picBtnNext.Clickable = true;
            this.picBtnNext.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnNext.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageClicked")));
            this.picBtnNext.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageClicked_VGA")));
            this.picBtnNext.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageDisabled")));
            this.picBtnNext.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageDisabled_VGA")));
            this.picBtnNext.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageNormal")));
            this.picBtnNext.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnNext.ImageNormal_VGA")));
            this.picBtnNext.Location = new System.Drawing.Point(14, 66);
            this.picBtnNext.Name = "picBtnNext";
            this.picBtnNext.Size = new System.Drawing.Size(31, 22);
            this.picBtnNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnNext.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnNext.TabIndex = 15;
            this.picBtnNext.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnNext_MouseDown);
            // 
            // picBtnPrev
            // 
            this.picBtnPrev.Clickable = true;
            this.picBtnPrev.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnPrev.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageClicked")));
            this.picBtnPrev.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageClicked_VGA")));
            this.picBtnPrev.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageDisabled")));
            this.picBtnPrev.ImageDisabled_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageDisabled_VGA")));
            this.picBtnPrev.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageNormal")));
            this.picBtnPrev.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnPrev.ImageNormal_VGA")));
            this.picBtnPrev.Location = new System.Drawing.Point(14, 38);
            this.picBtnPrev.Name = "picBtnPrev";
            this.picBtnPrev.Size = new System.Drawing.Size(31, 22);
            this.picBtnPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnPrev.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnPrev.TabIndex = 14;
            this.picBtnPrev.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnPrev.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnPrev_MouseDown);
            // 
            // picBtnOK
            // 
            this.picBtnOK.Clickable = true;
            this.picBtnOK.ContourColor = System.Drawing.SystemColors.Control;
            this.picBtnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBtnOK.ImageClicked = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageClicked")));
            this.picBtnOK.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageClicked_VGA")));
            this.picBtnOK.ImageDisabled = null;
            this.picBtnOK.ImageDisabled_VGA = null;
            this.picBtnOK.ImageNormal = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageNormal")));
            this.picBtnOK.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("picBtnOK.ImageNormal_VGA")));
            this.picBtnOK.Location = new System.Drawing.Point(215, 0);
            this.picBtnOK.Name = "picBtnOK";
            this.picBtnOK.Size = new System.Drawing.Size(25, 22);
            this.picBtnOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBtnOK.StatoBottone = ElbeTra.ButtonState.Normal;
            this.picBtnOK.TabIndex = 13;
            this.picBtnOK.TipoDibottone = ElbeTra.ButtonType.Normal;
            this.picBtnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBtnOK_MouseDown);
            // 
            // panTitle
            // 
            this.panTitle.BackColor = System.Drawing.Color.White;
            this.panTitle.Controls.Add(this.picBtnOK);
            this.panTitle.Controls.Add(this.pictureBoxVga1);
            this.panTitle.Controls.Add(this.BtnAll);
            this.panTitle.Controls.Add(this.BtnByMonth);
            this.panTitle.Controls.Add(this.BtnCalendar);
            this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTitle.Location = new System.Drawing.Point(0, 0);
            this.panTitle.Name = "panTitle";
            this.panTitle.Size = new System.Drawing.Size(240, 22);
            // 
            // pictureBoxVga1
            // 
            this.pictureBoxVga1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxVga1.Image_Normal = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga1.Image_Normal")));
            this.pictureBoxVga1.Image_VGA = ((System.Drawing.Image)(resources.GetObject("pictureBoxVga1.Image_VGA")));
            this.pictureBoxVga1.Location = new System.Drawing.Point(126, 0);
            this.pictureBoxVga1.Name = "pictureBoxVga1";
            this.pictureBoxVga1.Size = new System.Drawing.Size(89, 22);
            this.pictureBoxVga1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            this.pictureBoxVga1.TabIndex = 14;
            // 
            // BtnAll
            // 
            this.BtnAll.Clickable = true;
            this.BtnAll.ContourColor = System.Drawing.SystemColors.Control;
            this.BtnAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnAll.ImageClicked = ((System.Drawing.Image)(resources.GetObject("BtnAll.ImageClicked")));
            this.BtnAll.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("BtnAll.ImageClicked_VGA")));
            this.BtnAll.ImageDisabled = null;
            this.BtnAll.ImageDisabled_VGA = null;
            this.BtnAll.ImageNormal = ((System.Drawing.Image)(resources.GetObject("BtnAll.ImageNormal")));
            this.BtnAll.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("BtnAll.ImageNormal_VGA")));
            this.BtnAll.Location = new System.Drawing.Point(84, 0);
            this.BtnAll.Name = "BtnAll";
            this.BtnAll.Size = new System.Drawing.Size(42, 22);
            this.BtnAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BtnAll.StatoBottone = ElbeTra.ButtonState.Normal;
            this.BtnAll.TabIndex = 1;
            this.BtnAll.TipoDibottone = ElbeTra.ButtonType.UpDown;
            this.BtnAll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnAll_MouseDown);
            // 
            // BtnByMonth
            // 
            this.BtnByMonth.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BtnByMonth.Clickable = true;
            this.BtnByMonth.ContourColor = System.Drawing.SystemColors.Control;
            this.BtnByMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnByMonth.ImageClicked = ((System.Drawing.Image)(resources.GetObject("BtnByMonth.ImageClicked")));
            this.BtnByMonth.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("BtnByMonth.ImageClicked_VGA")));
            this.BtnByMonth.ImageDisabled = null;
            this.BtnByMonth.ImageDisabled_VGA = null;
            this.BtnByMonth.ImageNormal = ((System.Drawing.Image)(resources.GetObject("BtnByMonth.ImageNormal")));
            this.BtnByMonth.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("BtnByMonth.ImageNormal_VGA")));
            this.BtnByMonth.Location = new System.Drawing.Point(42, 0);
            this.BtnByMonth.Name = "BtnByMonth";
            this.BtnByMonth.Size = new System.Drawing.Size(42, 22);
            this.BtnByMonth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BtnByMonth.StatoBottone = ElbeTra.ButtonState.Normal;
            this.BtnByMonth.TabIndex = 3;
            this.BtnByMonth.TipoDibottone = ElbeTra.ButtonType.UpDown;
            this.BtnByMonth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnByMonth_MouseDown);
            // 
            // BtnCalendar
            // 
            this.BtnCalendar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.BtnCalendar.Clickable = true;
            this.BtnCalendar.ContourColor = System.Drawing.SystemColors.Control;
            this.BtnCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.BtnCalendar.ImageClicked = ((System.Drawing.Image)(resources.GetObject("BtnCalendar.ImageClicked")));
            this.BtnCalendar.ImageClicked_VGA = ((System.Drawing.Image)(resources.GetObject("BtnCalendar.ImageClicked_VGA")));
            this.BtnCalendar.ImageDisabled = null;
            this.BtnCalendar.ImageDisabled_VGA = null;
            this.BtnCalendar.ImageNormal = ((System.Drawing.Image)(resources.GetObject("BtnCalendar.ImageNormal")));
            this.BtnCalendar.ImageNormal_VGA = ((System.Drawing.Image)(resources.GetObject("BtnCalendar.ImageNormal_VGA")));
            this.BtnCalendar.Location = new System.Drawing.Point(0, 0);
            this.BtnCalendar.Name = "BtnCalendar";
            this.BtnCalendar.Size = new System.Drawing.Size(42, 22);
            this.BtnCalendar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.BtnCalendar.StatoBottone = ElbeTra.ButtonState.Clicked;
            this.BtnCalendar.TabIndex = 2;
            this.BtnCalendar.TipoDibottone = ElbeTra.ButtonType.UpDown;
            this.BtnCalendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnCalendar_MouseDown);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.panel3.Controls.Add(this.picBtnDel);
            this.panel3.Controls.Add(this.picBtnPrev);
            this.panel3.Controls.Add(this.picBtnNext);
            this.panel3.Location = new System.Drawing.Point(163, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(52, 177);
            // 
            // panInternalContainer
            // 
            this.panInternalContainer.BackColor = System.Drawing.Color.Black;
            this.panInternalContainer.Controls.Add(this.panel1);
            this.panInternalContainer.Controls.Add(this.panel2);
            this.panInternalContainer.Controls.Add(this.panel3);
            this.panInternalContainer.Controls.Add(this.tabControl1);
            this.panInternalContainer.Location = new System.Drawing.Point(0, 0);
            this.panInternalContainer.Name = "panInternalContainer";
            this.panInternalContainer.Size = new System.Drawing.Size(215, 245);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Location = new System.Drawing.Point(0, 159);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(215, 11);
            // 
            // panMainContainer
            // 
            this.panMainContainer.AutoScroll = true;
            this.panMainContainer.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.panMainContainer.Controls.Add(this.panInternalContainer);
            this.panMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainContainer.Location = new System.Drawing.Point(0, 22);
            this.panMainContainer.Name = "panMainContainer";
            this.panMainContainer.Size = new System.Drawing.Size(240, 272);
            // 
            // DateSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.ControlBox = false;
            this.Controls.Add(this.panMainContainer);
            this.Controls.Add(this.panTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "DateSelector";
            this.Text = "PaperAgenda 2";
            this.tabControl1.ResumeLayout(false);
            this.tabCalendar.ResumeLayout(false);
            this.tabTree.ResumeLayout(false);
            this.tabAll.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panTitle.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panInternalContainer.ResumeLayout(false);
            this.panMainContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
