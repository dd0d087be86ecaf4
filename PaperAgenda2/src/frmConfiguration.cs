/*
 * Edits the agenda settings: the pages folder, the startup choice, configuration profiles,
 * background, pen, date drawing and the weekly festival days. SetConfigFile takes a UserConfig
 * (USRCFG) and a Configuration (CFG) and pushes their values into the controls. Handlers and
 * picker callbacks then write changes back into these two objects. Salva writes CFG to the current
 * profile file on every tab change and on close, while the folder, startup and profile handlers
 * save USRCFG to the user config file straight away. The loadComplete flag keeps font changes from
 * reaching the date drawer until the constructor has given every combo an index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElbeTra;

namespace PaperAgenda2 {
	public partial class frmConfiguration : System.Windows.Forms.Form {
        /// <summary>
        /// Signature of the callback run when the form closes; picBtnClose_MouseDown passes it
        /// frmMain.USERCONFIGNAME.
        /// </summary>
        public delegate void DelegatoDiModificaConfigurazione(string s);
        /// <summary>
        /// Created on first use by add, rename or save and then reused; each use passes
        /// StartEditing a different callback for the chosen name.
        /// </summary>
        private frmSaveFile formSaveFile = null;
        /// <summary>
        /// Created on the first folder pick and reused after that.
        /// </summary>
        private frmFolderPicker formFolderPicker = null;
        // variabili
        private bool loadComplete = false;
        /// <summary>
        /// Replaced only when SetConfigFile gets a non-null delegate. The internal reloads pass
        /// null, so the caller's delegate survives them.
        /// </summary>
        private DelegatoDiModificaConfigurazione delegatoModifica;

        // costruttore
        public frmConfiguration() {
            // The steps depend on this order: controls exist, combos get their items, segments are
            // parsed, indices are set, and only then is loadComplete turned on.
            InitializeComponent();
            // The background picker's height is the page tab's height minus panel1's height.
            backgroundPicker1.Height = tabPage.Height - panel1.Height;
            // Items must be present before the SelectedIndex assignments below, because setting an
            // index on an empty ComboBox throws ArgumentOutOfRangeException.
            PopulateCombos();
            if (MyUtils_IO.VGASCREEN) {
                // The VGA paths replace the standard ones before CreateSegment parses them.
                // Swapping them after CreateSegment would leave the preview strokes at the small size.
                SegmentString = doubleSegmStr;
                SegmentStringCentered = doubleSegmentStringCentered;
            }
            // segmento is drawn in the pen tab's sample box, and segmentoAlCentro on top of the
            // profile preview.
            CreateSegment(ref segmento, SegmentString);
            CreateSegment(ref segmentoAlCentro, SegmentStringCentered);
            // loadComplete is still false here. The comboModificato handlers fired by these
            // assignments therefore return without calling setFont.
            comboDateView.SelectedIndex = 0;
            comboFontFamily.SelectedIndex = 0;
            comboSize.SelectedIndex = 0;
            comboStyle.SelectedIndex = 0;
            comboAlign.SelectedIndex = 0;
            comboVAlign.SelectedIndex = 0;

            // From here on, any change to family, style or size goes through ApplyFontChange to
            // DateGraphicDesigner.setFont.
            loadComplete = true;

            // Days are added Sunday first, so each item's index equals its (int)DayOfWeek.
            // comboStartingDay_SelectedIndexChanged and CFG.WeekStartingDay rely on this.
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Sunday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Monday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Tuesday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Wednesday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Thursday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Friday));
            comboStartingDay.Items.Add(MyUtils_IO.getDayName(DayOfWeek.Saturday));

            // set panelTabcontrol alla dimensione corretta
            panTabContainer.Width = 240;
            // VGA sizes are double the standard ones (544 against 272, and an extra 46 against
            // 23). The tab control is always made taller than its container by that extra amount.
            // Example: on a square standard screen the container is 272 high and tabControl1 is
            // 295.
            if (MyUtils_IO.VGASCREEN) {
                if (MyUtils_IO.SQUAREDSCREEN) {
                    // On square screens the width is narrowed from the main container and the
                    // height is fixed.
                    panTabContainer.Width = panMainContainer.Width - 26;
                    panTabContainer.Height = 544 ;
                    tabControl1.Height = panTabContainer.Height + 46;
                } else {
                    // On other screens the container takes the main container's full size.
                    panTabContainer.Width = panMainContainer.Width;
                    panTabContainer.Height = panMainContainer.Height;
                    tabControl1.Height = panTabContainer.Height + 46;
                }
            } else {
                if (MyUtils_IO.SQUAREDSCREEN) {
                    panTabContainer.Width = panMainContainer.Width - 13;
                    panTabContainer.Height = 272;
                    tabControl1.Height = panTabContainer.Height + 23;
                } else {
                    panTabContainer.Width = panMainContainer.Width;
                    panTabContainer.Height = panMainContainer.Height;
                    tabControl1.Height = panTabContainer.Height + 23;
                }
            }
        }

        // riempe le combobox che selezionano data,dimensione e align con valori predefiniti
        private void PopulateCombos() {
            // carica elenco date
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.getHowManyformats(); i++) {
                // One entry per format index, each showing today's date in that format. The combo
                // index is the format number passed to writeManualDate and stored as CFG.DateView.
                comboDateView.Items.Add(ElbeTra.DateGraphicDesigner.getDateInSpecificFormat(DateTime.Today, i));
            }
            // carica elenco famiglie carattere
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.FontFamilies.Length; i++) {
                // Items follow the array order, and ApplyFontChange maps the index to a generic
                // family, so the two orders must match.
                comboFontFamily.Items.Add(ElbeTra.DateGraphicDesigner.FontFamilies[i]);
            }
            // carica elenco stili carattere
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.FontStyles.Length; i++) {
                // ApplyFontChange maps indices 0 to 4 to Bold, Italic, Regular, Strikeout and
                // Underline.
                comboStyle.Items.Add(ElbeTra.DateGraphicDesigner.FontStyles[i]);
            }
            // carica elenco dimensioni carattere
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.FontSizes.Length; i++) {
                // ApplyFontChange parses the selected item's text with float.Parse, so every entry
                // must print as a number.
                comboSize.Items.Add(ElbeTra.DateGraphicDesigner.FontSizes[i]);
            }
            // carica elenco titoli allineamento
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.DateAligns.Length; i++) {
                // DrawBackgroundAndDate maps indices 0 to 2 onto Date_Align values.
                comboAlign.Items.Add(ElbeTra.DateGraphicDesigner.DateAligns[i]);
            }
            for (int i = 0; i < ElbeTra.DateGraphicDesigner.DateVAligns.Length; i++) {
                // DrawBackgroundAndDate maps indices 0 to 2 onto Date_VAlign values.
                comboVAlign.Items.Add(ElbeTra.DateGraphicDesigner.DateVAligns[i]);
            }

            // The list is filled before SetConfigFile selects the current profile by name.
            PopulateProfileList();
        }

        private void PopulateProfileList() {
            // The list is rebuilt from the files on disk. Add, rename and delete call this, and
            // then select or reload a profile.
            listProfiles.Items.Clear();
            foreach (string s in MyUtils_IO.getConfigFilesList()) {
                listProfiles.Items.Add(s);
            }
        }
        // applica il font scelto nella comboBox al carattere corrente
		private void ApplyFontChange() {
			// The check skips this method during construction, while the combos are being given
			// their first indices.
			if (loadComplete) {
				// applica la famiglia
				System.Drawing.FontFamily family = FontFamily.GenericSerif;
				// Index 0 is monospace, 1 sans serif and 2 serif. Any other index, such as -1,
				// keeps the serif default.
				switch (comboFontFamily.SelectedIndex) {
				case 0:
					family = FontFamily.GenericMonospace;
                        break;
				case 1:
					family = FontFamily.GenericSansSerif;
					break;
				case 2:
					family = FontFamily.GenericSerif;
					break;
				}

                // applica lo stile
				System.Drawing.FontStyle fstyle = FontStyle.Regular;
				// Any index outside 0 to 4 leaves the style Regular.
				switch (comboStyle.SelectedIndex) {
				case 0:
					fstyle = FontStyle.Bold;
					break;
				case 1:
					fstyle = FontStyle.Italic;
					break;
				case 2:
					fstyle = FontStyle.Regular;
					break;
				case 3:
					fstyle = FontStyle.Strikeout;
					break;
				case 4:
					fstyle = FontStyle.Underline;
					break;
				}
                // effettua le modifiche al disegno.
                ElbeTra.DateGraphicDesigner.setFont(family, float.Parse(comboSize.SelectedItem.ToString()), fstyle, Color.FromArgb(CFG.DateColor), Color.FromArgb(CFG.DateColorShadow));
                // Refresh repaints right away, so picBoxPaintable1_Paint draws with the font just
                // set.
                picBoxPaintable1.Refresh();
			}			
		}
		// importa le configurazioni all'interno del controlllo
		public void SetConfigFile(ref UserConfig userconf, ref Configuration conf, DelegatoDiModificaConfigurazione delegato) {
			// A null delegate keeps the previous one.
			if (delegato != null) delegatoModifica = delegato;
            USRCFG = userconf;
            CFG = conf;
            // If this changes the selection, listProfiles_SelectedIndexChanged runs, and
            // LoadProfile calls back into this method.
            listProfiles.SelectedItem = USRCFG.ConfigFile;
            lblActualProfile.Text = "Preview of "+ USRCFG.ConfigFile;
            // Checking radioStartup_today raises its CheckedChanged, which saves the user config.
            // Checking the other radio unchecks it and raises the same handler.
            if (USRCFG.LoadTodayAtStartup) {
                radioStartup_today.Checked = true; 
            } else {
                radioStartup_recent.Checked = true;
            }   
			// converte valori numerici in colori
			CFG._PenColor = Color.FromArgb(CFG.PenColor);
			// CFG keeps colours both as ARGB ints, which are saved, and as Color fields, which the
			// drawing and button code reads.
			CFG._BackColor = Color.FromArgb(CFG.BackColor);
            CFG._DateColor = Color.FromArgb(CFG.DateColor);
            CFG._DateColorShadow = Color.FromArgb(CFG.DateColorShadow);
            // Applica il font al disegno
            ElbeTra.DateGraphicDesigner.setFontByIndex(CFG.FontFamily, CFG.FontSize, CFG.FontStyle, Color.FromArgb(CFG.DateColor), Color.FromArgb(CFG.DateColorShadow));

			// 0 is traditional, 1 manual and 2 big. Any other value leaves the radios as they are,
			// and Salva will then store whichever one is checked.
			switch (CFG.DateFormat)
			{
			case 0 :
				radioTraditional.Checked = true;
				break;
			case 1 :
				radioManual.Checked = true;
				break;
			case 2 :
				radioBig.Checked = true;
				break;
			}
            // Aggiorna la Data nella Preview
            DateType_CheckedChanged(null, null);

            // settaggio proprieta date e view

            comboFontFamily.SelectedIndex = CFG.FontFamily;
            // Each of these assignments runs comboModificato with loadComplete true. The font set
            // by setFontByIndex above is then set again from the combos' values. An index outside
            // a combo's item range throws.
            comboStyle.SelectedIndex = CFG.FontStyle;
            comboSize.SelectedIndex = CFG.FontSize;
            btnColorDate.BackColor = CFG._DateColor;
            comboAlign.SelectedIndex = CFG.DateAlign;
            comboVAlign.SelectedIndex = CFG.DateVAlign;
            comboDateView.SelectedIndex = CFG.DateView;
            // checkShadow_CheckStateChanged runs on a change here; it enables the shadow colour
            // button or greys it out, then repaints.
            checkShadow.Checked = CFG.DrawDateShadow;

            // settaggio folder
            if (USRCFG.FolderIsDefault) {
                // The radios share a container, so checking one unchecks the other.
                radioDefaultFolder.Checked = true;
            } else {
                radioUserFolder.Checked = true;
            }
            // This is called directly, as setting Checked to the value it already has raises no
            // CheckedChanged. It also saves userconfig.usc and refreshes the folder label and page
            // count.
            radioDefaultFolder_CheckedChanged(null,null);


            // Settaggio background
            backgroundPicker1.LoadConfig(MyUtils_IO.getBackgroundFilesList(), CFG.BackgroundFile, CFG.StretchBackground, CFG.UseImageOnBackground, CFG._BackColor);
          
            // aggiorna i controlli
            UpdateForm();
            // mostra finesettimana lavorativi
            UpdateWorkingFestvalDays();
		}		
		// mostra finesettimana lavorativi
		private void UpdateWorkingFestvalDays() {
            // CFG stores festival flags while the controls store working days, so each value is
            // negated, and Salva negates it back.
            wfDom.prop_WorkingDay = !CFG.Sunday_festival;
            wfLun.prop_WorkingDay = !CFG.Monday_festival;
            wfMar.prop_WorkingDay = !CFG.Tuesday_festival;
            wfMer.prop_WorkingDay= !CFG.Wednesday_festival;
            wfGio.prop_WorkingDay= !CFG.Thurstday_festival;
            wfVen.prop_WorkingDay= !CFG.Friday_festival;
            wfSab.prop_WorkingDay = !CFG.Saturday_festival;

            // An index into the Sunday-first list. The resulting event rewrites the week example
            // label.
            comboStartingDay.SelectedIndex = CFG.WeekStartingDay;
		}
		// salva i parametri di configurazione
        private void Salva() {
            // colori fonts pagina disegnabile
            if (radioTraditional.Checked) { CFG.DateFormat = 0; }
            else if (radioManual.Checked) { CFG.DateFormat = 1; } 
            else { CFG.DateFormat = 2;}

            // Combo indices are stored as they are. A combo with no selection would store -1.
            CFG.FontFamily = comboFontFamily.SelectedIndex;
            CFG.FontStyle = comboStyle.SelectedIndex;
            CFG.FontSize = comboSize.SelectedIndex;
            CFG.DateAlign = comboAlign.SelectedIndex;
            CFG.DateVAlign = comboVAlign.SelectedIndex;
            CFG.DateView = comboDateView.SelectedIndex;
            CFG.DrawDateShadow =(checkShadow.Checked);

            // parametri background
            CFG.StretchBackground = backgroundPicker1.StretchImage;
            // The background values are read back from the picker.
            // Delegate_SelezionatoColoreSfondo therefore also updates the picker's colour, or this
            // line would overwrite it.
            CFG.BackgroundFile = backgroundPicker1.SelectedFileName;
            CFG.UseImageOnBackground = backgroundPicker1.UseImage;
            CFG.BackColor = backgroundPicker1.ColoreSfondo.ToArgb();

           // weekend
            CFG.Sunday_festival = !wfDom.prop_WorkingDay;
            // The working-day flags are negated back into festival flags.
            CFG.Monday_festival = !wfLun.prop_WorkingDay;
            CFG.Tuesday_festival = !wfMar.prop_WorkingDay;
           CFG.Wednesday_festival = !wfMer.prop_WorkingDay;
           CFG.Thurstday_festival = !wfGio.prop_WorkingDay;
           CFG.Friday_festival = !wfVen.prop_WorkingDay;
           CFG.Saturday_festival = !wfSab.prop_WorkingDay;

           // Pen colour, pen width and page size schema are not read here; their picker callbacks
           // have already put them in CFG. The file path is PathConfigsFiles followed by
           // USRCFG.ConfigFile.
           CFG.WeekStartingDay = comboStartingDay.SelectedIndex;
            // salva il file
            Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + USRCFG.ConfigFile, CFG);
        }
        /* HANDLERS ******************************* */

        private void backgroundPicker1_Evento_SelezioneColore(object sender, EventArgs e) {
            // The chosen colour arrives in Delegate_SelezionatoColoreSfondo.
            colorPicker1.Open_SelectColor(new ColorPicker.Delegate_ColoreSelezionato(Delegate_SelezionatoColoreSfondo));
        }

        private void picBoxPaintable1_Paint(object sender, PaintEventArgs e) {
            // The date tab preview is drawn at the size of its picture box.
            DrawBackgroundAndDate(e.Graphics, picBoxPaintable1.Size);
        }

        /// <summary>
        /// The area is cleared to white and then filled with the background colour or image;
        /// afterwards the date is drawn in the style of the checked radio. Both the date tab
        /// preview and the profile preview use this method.
        /// </summary>
        private void DrawBackgroundAndDate(Graphics g, Size ContainerSize) {
            g.Clear(Color.White);
            // carica immagine Background (In base alle impostazioni nel settaggio
            if (CFG.UseImageOnBackground == false) {
                g.Clear(CFG._BackColor);
            } else {
                // With no loaded image, the background colour is used even when image use is on.
                if (backgroundPicker1.immagineBase == null) {
                    g.Clear(CFG._BackColor);
                } else {
                    // Stretch maps the whole image onto the whole area.
                    if (CFG.StretchBackground) {
                        g.DrawImage(backgroundPicker1.immagineBase, new Rectangle(0, 0, ContainerSize.Width, ContainerSize.Height), new Rectangle(0, 0, backgroundPicker1.immagineBase.Width, backgroundPicker1.immagineBase.Height), GraphicsUnit.Pixel);
                    } else {
                        // Tiles start at 0 and step by the image size while the start is at or
                        // below the edge. Example: an area 100x60 with a 40x40 image gives x = 0,
                        // 40, 80 and y = 0, 40, so six tiles, with the last row and column drawn
                        // past the edge.
                        for (int x = 0; x <= ContainerSize.Width; x += backgroundPicker1.immagineBase.Width) {
                            for (int y = 0; y <= ContainerSize.Height; y += backgroundPicker1.immagineBase.Height) {
                                g.DrawImage(backgroundPicker1.immagineBase, new Rectangle(x, y, backgroundPicker1.immagineBase.Width, backgroundPicker1.immagineBase.Height), new Rectangle(0, 0, backgroundPicker1.immagineBase.Width, backgroundPicker1.immagineBase.Height), GraphicsUnit.Pixel);
                            }
                        }
                    }
                }
            }
            // allineamento Orizzontale testo
            switch (comboAlign.SelectedIndex) {
                // Indices outside 0 to 2 keep the previous value of the align field, which starts
                // as Center.
                case 0:
                    align = ElbeTra.DateGraphicDesigner.Date_Align.Top;
                    break;
                case 1:
                    align = ElbeTra.DateGraphicDesigner.Date_Align.Center;
                    break;
                case 2:
                    align = ElbeTra.DateGraphicDesigner.Date_Align.Bottom;
                    break;
            }
            // allineamento Verticale testo
            switch (comboVAlign.SelectedIndex) {
                // Indices outside 0 to 2 keep the previous valign value, which starts as Center.
                case 0:
                    valign = ElbeTra.DateGraphicDesigner.Date_VAlign.Left;
                    break;
                case 1:
                    valign = ElbeTra.DateGraphicDesigner.Date_VAlign.Center;
                    break;
                case 2:
                    valign = ElbeTra.DateGraphicDesigner.Date_VAlign.Right;
                    break;
            }
            // carica Data per la View Tradizionale
            if (radioTraditional.Checked) ElbeTra.DateGraphicDesigner.writeTraditionalDate(g, DateTime.Today, ContainerSize.Width, ContainerSize.Height, align, checkShadow.Checked);

            // carica Data per la View Manual
            else if (radioManual.Checked) ElbeTra.DateGraphicDesigner.writeManualDate(g, DateTime.Today, ContainerSize.Width, ContainerSize.Height, comboDateView.SelectedIndex, align, valign, checkShadow.Checked);

            // carica Data per la View BIG
            else ElbeTra.DateGraphicDesigner.writeBigDate(g, DateTime.Today, ContainerSize.Width, ContainerSize.Height, checkShadow.Checked);
        }

        /// <summary>
        /// Going back from the first format wraps to the last one.
        /// </summary>
        private void picBtnPrevFormat_MouseDown(object sender, MouseEventArgs e) {
            if (comboDateView.SelectedIndex > 0) {
                comboDateView.SelectedIndex -= 1;
            } else {
                comboDateView.SelectedIndex = comboDateView.Items.Count - 1;
            }
        }

        /// <summary>
        /// Going forward from the last format wraps to index 0.
        /// </summary>
        private void picBtnNextFormat_MouseDown(object sender, MouseEventArgs e) {
            if (comboDateView.SelectedIndex < comboDateView.Items.Count - 1) {
                comboDateView.SelectedIndex += 1;
            } else {
                comboDateView.SelectedIndex = 0;
            }
        }

		private void comboDateView_SelectedIndexChanged(object sender, EventArgs e) {
			// The format index is read while painting, so a repaint is enough.
			picBoxPaintable1.Refresh();
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
			// Every tab switch saves CFG to the profile file, including switches made by the title
			// buttons.
			Salva();
		}

		private void comboModificato(object sender, EventArgs e) {
			// Family, style and size all share this handler.
			ApplyFontChange();
		}

		/// <summary>
		/// The alignment index is read while painting.
		/// </summary>
		private void comboAlign_SelectedIndexChanged(object sender, EventArgs e) {
			picBoxPaintable1.Refresh();
		}

		/// <summary>
		/// The vertical alignment index is read while painting.
		/// </summary>
		private void comboVAlign_SelectedIndexChanged(object sender, EventArgs e) {
            picBoxPaintable1.Refresh();
		}

		private void panel2_Resize(object sender, EventArgs e) {
			// The date preview takes the height left in tabDate below panel2, which changes when
			// DateType_CheckedChanged resizes it.
			picBoxPaintable1.Height = tabDate.Height - panel2.Height;
		}

		/// <summary>
		/// Manual view needs the taller panel (171, or 342 on VGA) and is the only view that
		/// enables the style combo. Other views use 128, or 256 on VGA. SetConfigFile calls this
		/// with null arguments.
		/// </summary>
		private void DateType_CheckedChanged(object sender, EventArgs e) {
			// modifica visibilita controlli
			if (radioManual.Checked) {
                // The VGA height is double the standard one.
                if (MyUtils_IO.VGASCREEN) {
                    panel2.Height = 342;
                } else {
                    panel2.Height = 171;
                }
                comboStyle.Enabled = true;
			} else {
                if (MyUtils_IO.VGASCREEN) {
                    panel2.Height = 256;
                } else {
                    panel2.Height = 128;
                }
                comboStyle.Enabled = false;
			}
			picBoxPaintable1.Refresh();
		}

		private void btnColorDate_Click(object sender, EventArgs e) {
			// The same picker serves both date colours; only the callback differs.
			colorPicker2.Open_SelectColor(new ColorPicker.Delegate_ColoreSelezionato(Delegate_SelezionatoColoreData));
		}

		private void btnColorDateShadow_Click(object sender, EventArgs e) {
			// The chosen colour arrives in Delegate_SelezionatoColoreData_Ombra.
			colorPicker2.Open_SelectColor(new ColorPicker.Delegate_ColoreSelezionato(Delegate_SelezionatoColoreData_Ombra));
		}

		private void checkShadow_CheckStateChanged(object sender, EventArgs e) {
			// The button shows the stored shadow colour only while the shadow is on.
			if (checkShadow.Checked) {
				btnColorDateShadow.Enabled = true;
                btnColorDateShadow.BackColor = Color.FromArgb(CFG.DateColorShadow);
			} else {
				btnColorDateShadow.Enabled = false;
                btnColorDateShadow.BackColor = Color.LightGray;
			}
			picBoxPaintable1.Refresh();
		}

		private void picBoxTratto_Paint(object sender, PaintEventArgs e) {
            // The sample stroke is drawn over the current background colour.
            e.Graphics.Clear(Color.FromArgb(CFG.BackColor));
            DrawTratto(e.Graphics, segmento);
		}

		private void DrawTratto(Graphics g, Seg seg) {
            // A width of 0 is drawn as a thin dashed line of 0.5; any other width is drawn solid.
            if (CFG.PenWidth == 0) {
                penna.Width = 0.5F;
                penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            } else {
                penna.Width = CFG.PenWidth;
                penna.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }
			penna.Color = Color.FromArgb(CFG.PenColor);
			// Graphics.DrawLines throws when given fewer than two points, so each segment string
			// must give at least two.
			g.DrawLines(penna, seg.pts.ToArray());                        
		}

		/// <summary>
		/// The string is a list of "x,y" pairs separated by '#', and each pair is split at its
		/// first comma. The loop starts at the second pair, so "3,4#5,6#7,8" gives (5,6) and (7,8).
		/// A malformed number makes int.Parse throw.
		/// </summary>
		private void CreateSegment(ref Seg segm, string mysegment) {             
            segm = new Seg();
            // trasforma stringa in array di stringhe di punti
            string[] coppie = mysegment.Split('#');
            //crea array di punti
            for (int n = 1; n < coppie.Length; n++) { 
                Point punto = new Point();
                punto.X = int.Parse(coppie[n].Substring(0, coppie[n].IndexOf(',')));
                punto.Y = int.Parse(coppie[n].Substring(coppie[n].IndexOf(',') + 1, coppie[n].Length - (coppie[n].IndexOf(',') + 1)));
                segm.Add_Point(punto); 
            } 
		}

		private void comboStartingDay_SelectedIndexChanged(object sender, EventArgs e) {
            // The label lists seven short day names starting from the chosen day and wrapping past
            // Saturday. Example: index 3 gives days 3, 4, 5, 6, 0, 1, 2.
            string s = "";
            int index = 0;
            // With no selection the label is left as it is.
            if (comboStartingDay.SelectedIndex >= 0) {
                for (int i = 0; i < 7; i++) {
                    index = comboStartingDay.SelectedIndex + i;
                    if (index > 6) index -= 7;
                    s += MyUtils_IO.getShortDayName((DayOfWeek)index).ToUpper();
                   if (i < 6) s += ", ";
                }
                this.lblWeekExample.Text = s;
            }
		}

        private void picBtnClose_MouseDown(object sender, MouseEventArgs e) {
            // The profile is saved and the owner notified before the form is hidden. It is not
            // closed, so its state and child forms remain for the next show.
            Salva();
            if (delegatoModifica != null) delegatoModifica(frmMain.USERCONFIGNAME);
            this.Hide();
        }

        private void listProfiles_SelectedIndexChanged(object sender, EventArgs e) {
            // A real selection loads that profile and repaints its preview.
            if (listProfiles.SelectedIndex >= 0) {
                if (listProfiles.Items.Count > 1) picBtnDelCfg.Enabled = true;
                else picBtnDelCfg.Enabled = true;
                LoadProfile((string)listProfiles.SelectedItem);
                picBoxPreview.Invalidate();
            } else {
                if (listProfiles.Items.Count > 1) picBtnDelCfg.Enabled = true;
                else picBtnDelCfg.Enabled = true;
            }
        }

        private void picBtnAddCfg_MouseDown(object sender, MouseEventArgs e) {
            // The wait cursor covers the save form's creation and display.
            Cursor.Current = Cursors.WaitCursor;
            if (formSaveFile == null) formSaveFile  = new frmSaveFile();
            formSaveFile.Show();
            // An empty starting name is passed; the chosen name arrives in
            // SpecificatoNomePerNuovoFile.
            formSaveFile.StartEditing("", "Please type a filename for your new configuration:", new frmSaveFile.Delegate_NomeScelto(SpecificatoNomePerNuovoFile));
            Cursor.Current = Cursors.Default;
        }

        private void SpecificatoNomePerNuovoFile(string newFileName) {
            // A fresh default Configuration is written under the new name and then loaded as the
            // current profile. Any ObjectDisposedException from the control updates is ignored.
            CFG = new Configuration(); // nuova configurazione
            Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + newFileName, CFG); 
            try {
            PopulateProfileList();                  // popola lista
            USRCFG.ConfigFile = newFileName;        // setta configfilename
            SetConfigFile(ref USRCFG, ref CFG, null);  // ricarica il tutto
            } catch (ObjectDisposedException) {

            }
        }

        private void picBtnRename_MouseDown(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (formSaveFile == null) formSaveFile = new frmSaveFile();
            formSaveFile.Show();
            // The selected name is offered without its ".cfg" part; the result arrives in
            // SpecificatoNomePerRinominaVecchioFile.
            formSaveFile.StartEditing(((string)listProfiles.SelectedItem).Replace(".cfg", ""), "Please type a new filename for your actual configuration:", new frmSaveFile.Delegate_NomeScelto(SpecificatoNomePerRinominaVecchioFile));
            Cursor.Current = Cursors.Default;
        }

        private void SpecificatoNomePerRinominaVecchioFile(string newFileName) {
            // The old file is deleted first, then the current CFG is written under the new name
            // and reloaded. Any ObjectDisposedException from the control updates is ignored.
            MyUtils_IO.DeleteConfigFile((string)listProfiles.SelectedItem);     // elimina vecchio
            Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + newFileName, CFG); // salva nuovo
            try {
            PopulateProfileList();                  // popola lista
            USRCFG.ConfigFile = newFileName;        // setta configfilename
            SetConfigFile(ref USRCFG, ref CFG, null);  // ricarica il tutto
            } catch (ObjectDisposedException) {

            }            
        }

        private void SaveProfile() {
            Cursor.Current = Cursors.WaitCursor;
            if (formSaveFile == null) formSaveFile = new frmSaveFile();
            formSaveFile.Show();
            // The current profile name, without ".cfg", is offered for confirmation; the result
            // arrives in ConfermatoNomeFile.
            formSaveFile.StartEditing(USRCFG.ConfigFile.Replace(".cfg", ""), "Please confirm the filename for your configuration:", new frmSaveFile.Delegate_NomeScelto(ConfermatoNomeFile));
            Cursor.Current = Cursors.Default;            
        }

        private void ConfermatoNomeFile(string newFileName) {
            // CFG is written under the confirmed name and the form reloads. USRCFG.ConfigFile is
            // not changed here.
            Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + newFileName, CFG);
            try {
                PopulateProfileList();
            SetConfigFile(ref USRCFG, ref CFG, null);
            } catch (ObjectDisposedException) {

            }
        }
        /// <summary>
        /// Makes the file the active profile: it stores the name in USRCFG, saves the user config,
        /// loads CFG from the file and pushes it into the controls. Nothing happens if no list item
        /// is selected.
        /// </summary>
        private void LoadProfile(string filename) {
            if (listProfiles.SelectedIndex >= 0) {
                USRCFG.ConfigFile = filename;
                UserConfig_Factory.Salva(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, USRCFG);
                Configuration_Factory.Carica(MyUtils_IO.PathConfigsFiles + USRCFG.ConfigFile, ref CFG);
                SetConfigFile(ref USRCFG, ref CFG, null);
            }
        }

        private void picBtnDelCfg_MouseDown(object sender, MouseEventArgs e) {
            // The last remaining profile cannot be deleted.
            if (listProfiles.Items.Count <= 1) {
                MessageBox.Show("You must have at least one configuration");
                return;
            }
            DialogResult result;
            // Whether the user confirms or cancels, the list is rebuilt and the first profile is
            // selected and loaded.
            if (listProfiles.SelectedIndex >= 0) {
                result = MessageBox.Show("Are you sure you want to delete the configuration file '" + (string)listProfiles.SelectedItem + "'", "", MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                if (result == System.Windows.Forms.DialogResult.OK) {
                    MyUtils_IO.DeleteConfigFile((string)listProfiles.SelectedItem);
                }
                PopulateProfileList();
                listProfiles.SelectedIndex = 0;
                LoadProfile((string)listProfiles.SelectedItem);
            }
        }

        private void picBoxPreview_Paint(object sender, PaintEventArgs e) {
            // The profile preview is the date drawing with the centred sample stroke on top.
            DrawBackgroundAndDate(e.Graphics, picBoxPreview.Size);
            // disegna il segmento dritto al centro
            DrawTratto(e.Graphics, segmentoAlCentro);


        }

        private void btnPickFolder_Click(object sender, EventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            if (formFolderPicker == null) formFolderPicker = new frmFolderPicker();
            // The chosen path arrives in DelegatoNuovaCartella.
            formFolderPicker.Open(new frmFolderPicker.Delegate_FolderSelected(DelegatoNuovaCartella));
            Cursor.Current = Cursors.Default;
        }

        private void DelegatoNuovaCartella(string folderpath) {
            // The path is stored, given to MyUtils_IO and saved before the labels change. Any
            // error while counting pages shows "Directory not found!". An ObjectDisposedException
            // from the labels is ignored.
            USRCFG.FolderPath = folderpath;
            MyUtils_IO.setPapFolder(false, USRCFG.FolderPath);
            UserConfig_Factory.Salva(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, USRCFG);
            try {
                lblSelectedFolder.Text = USRCFG.FolderPath;
                try {
                    this.lblPapsCounter.Text = "[" + MyUtils_IO.getHowManyPapFiles(USRCFG.FolderPath) + " pages]";
                } catch (Exception) {
                    this.lblPapsCounter.Text = "Directory not found!";
                }
            } catch (ObjectDisposedException) {
            }
        }

        /// <summary>
        /// Default checked uses the default pages folder and hides the pick button. Otherwise the
        /// stored user path is applied again through DelegatoNuovaCartella. Since unchecking also
        /// raises this event, selecting the user radio lands in the else branch.
        /// </summary>
        private void radioDefaultFolder_CheckedChanged(object sender, EventArgs e) {
            if (radioDefaultFolder.Checked) {
                USRCFG.FolderIsDefault = true;
                MyUtils_IO.setPapFolder(true, null);
                btnPickFolder.Visible = false;
                lblSelectedFolder.Text = MyUtils_IO.PathPapFiles;
                try {
                    this.lblPapsCounter.Text = "[" + MyUtils_IO.getHowManyPapFiles(lblSelectedFolder.Text) + " pages]";
                } catch (Exception) {
                    this.lblPapsCounter.Text = "Directory not found!";
                }
                UserConfig_Factory.Salva(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, USRCFG);
            } else {
                USRCFG.FolderIsDefault = false;
                DelegatoNuovaCartella(USRCFG.FolderPath);
                btnPickFolder.Visible = true;
            }
        }

        /// <summary>
        /// Each title button resets the other five to Normal and selects its tab. Tabs are indexed
        /// in the designer's add order: folder, profiles, page, pen, date, calendar. Selecting a
        /// tab also runs Salva.
        /// </summary>
        private void BtnFolder_MouseDown(object sender, MouseEventArgs e) {
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 0;
        }

        private void BtnUserProfiles_MouseDown(object sender, MouseEventArgs e) {
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 1;
        }

        private void BtnBackground_MouseDown(object sender, MouseEventArgs e) {
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 2;
        }

        private void BtnPen_MouseDown(object sender, MouseEventArgs e) {
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 3;
        }

        private void BtnDateView_MouseDown(object sender, MouseEventArgs e) {
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 4;
        }

        private void BtnFestDays_MouseDown(object sender, MouseEventArgs e) {
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;

            tabControl1.SelectedIndex = 5;
        }

        private void picBtnPageSize_MouseDown(object sender, MouseEventArgs e) {
            // The picker opens at the current visible area size and reports back to
            // Delegate_SelezionatoPagesize.
            sizePicker1.Open_SelectSize(new ElbeTra.SizePicker.Delegate_SizeSelected(this.Delegate_SelezionatoPagesize), CFG.VisibleAreaSize);
        }

        private void Delegate_SelezionatoPagesize(System.Drawing.Size size,PageSizeSchemas schema) {
            // salva la variable di schema in cfg
            CFG.PageSizeSchema = schema;
            // Only the schema is stored from the picker's result; UpdateForm then shows its name.
            UpdateForm();            
        }

        private void UpdateForm() {
            // aggiorna preview
            btnColorDate.BackColor = CFG._DateColor;
            // While the shadow box is unticked the button keeps its light grey.
            btnColorDateShadow.BackColor = checkShadow.Checked ? CFG._DateColorShadow : Color.LightGray;

            // visualizza l'attuale schema
            btnColorPicker.BackColor = CFG._PenColor;
            // The schema's enum name is shown without any "s_" text.
            lblPagesize.Text = CFG.PageSizeSchema.ToString().Replace("s_", "");
            
        }

        private void radioStartup_today_CheckedChanged(object sender, EventArgs e) {
            // The flag follows the radio and is saved at once.
            if (radioStartup_today.Checked) {
                USRCFG.LoadTodayAtStartup = true;
            } else {
                USRCFG.LoadTodayAtStartup = false;
            }
            UserConfig_Factory.Salva(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, USRCFG);
        }


        #region btn handlers
        private void picBtnChangeThickness_MouseDown(Object sender, MouseEventArgs e) {
            // The selector gets the pen colour, the background colour and the current width.
            thicknessSelector1.Open_SelectWidth(new ThicknessSelector.Delegate_SpessoreSelezionato(this.Delegate_SelezionatoSpessore), CFG._PenColor, CFG._BackColor, CFG.PenWidth);
        }

        private void btnColorPicker_Click(object sender, EventArgs e) {
            colorPicker3.Open_SelectColor(new ColorPicker.Delegate_ColoreSelezionato(Delegate_SelezionatoColore));
        }

        private void Delegate_SelezionatoSpessore(int spessore) {
            // The width lives only in CFG; Salva saves it from there.
            CFG.PenWidth = spessore;
            picBoxTratto.Refresh();
        }

        private void Delegate_SelezionatoColore(Color colore) {
            // The int and Color copies are kept in step: the int is saved and the Color is drawn.
            CFG.PenColor = colore.ToArgb();
            CFG._PenColor = colore;
            UpdateForm();
            picBoxTratto.Refresh();
        }

        private void Delegate_SelezionatoColoreSfondo(Color colore) {
            // The picker's colour is updated as well, because Salva reads CFG.BackColor back from
            // backgroundPicker1.
            backgroundPicker1.ColoreSfondo = colore;
            CFG.BackColor = colore.ToArgb();
            CFG._BackColor = colore;
            UpdateForm();
        }

        private void Delegate_SelezionatoColoreData_Ombra(Color colore) {
            // The int must be set before ApplyFontChange, which passes CFG.DateColorShadow to
            // setFont.
            CFG.DateColorShadow = colore.ToArgb();
            CFG._DateColorShadow = colore;
            ApplyFontChange();
            UpdateForm();
        }

        private void Delegate_SelezionatoColoreData(Color colore) {
            // The int must be set before ApplyFontChange, which passes CFG.DateColor to setFont.
            CFG.DateColor = colore.ToArgb();
            CFG._DateColor = colore;
            ApplyFontChange();
            UpdateForm();
        }

        #endregion

        }


}
