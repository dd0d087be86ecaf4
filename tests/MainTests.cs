using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElbeTra;
using PaperAgenda2;
using Xunit;
using static Tests.Aiuto;

namespace Tests
{
    /// <summary>
    /// xUnit builds a fresh instance per test and calls Dispose after it, so each test gets a new
    /// main window and clean folders.
    /// </summary>
    public class MainTests : IDisposable
    {
        frmMain main;

        public MainTests()
        {
            // Clears what an earlier run left, so the main window starts as on a first launch.
            Pulisci();
            // As Program.Main does before the main window.
            MyUtils_IO.CheckIfScreenIsVGAorSquared();
            MyUtils_IO.createPapDirIfNotExist();
            MyUtils_IO.createBackgroundDirIfNotExist();
            MyUtils_IO.createConfigsDirIfNotExist();
            Avvia();
        }

        void Avvia()
        {
            main = new frmMain();
            main.Show();
        }

        static void Pulisci()
        {
            MyUtils_IO.setPapFolder(true, null);
            SvuotaConfigs();
            if (Directory.Exists(MyUtils_IO.PathPapFiles)) Directory.Delete(MyUtils_IO.PathPapFiles, true);
        }

        public void Dispose()
        {
            // Copied first, because disposing a form changes Application.OpenForms while it is
            // being walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Pulisci();
        }

        /// <summary>
        /// Reads the private PF field by reflection; renaming it breaks every test here.
        /// </summary>
        PapFile Pagina { get { return (PapFile)typeof(frmMain).GetField("PF", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main); } }
        picBoxPaintable Foglio { get { return Trova<picBoxPaintable>(main, "picPagina"); } }
        FloatingToolbar_tools Penna { get { return Trova<FloatingToolbar_tools>(main, "floatingToolbar_tools1"); } }
        void Strumento(string nome) { Premi(Trova<picButton>(Trova<ToolSelector>(main, "toolSelector1"), nome)); }

        void Tocca(string evento, int x, int y)
        {
            Invoca(Foglio, evento, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Down on the first point, a move for each later one, up on the last; two points make one
        /// move.
        /// </summary>
        void Traccia(params Point[] punti)
        {
            Tocca("OnMouseDown", punti[0].X, punti[0].Y);
            foreach (Point p in punti.Skip(1)) Tocca("OnMouseMove", p.X, p.Y);
            Tocca("OnMouseUp", punti.Last().X, punti.Last().Y);
        }

        /// <summary>
        /// Calls OnPaint into an off-screen bitmap so pixels can be read without the screen.
        /// </summary>
        Bitmap Dipingi()
        {
            var bmp = new Bitmap(Foglio.Width, Foglio.Height);
            using (var g = Graphics.FromImage(bmp))
                Invoca(Foglio, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, Foglio.Size)));
            return bmp;
        }

        Color ScegliColore(int x, int y) { return Aiuto.ScegliColore(Trova<ColorPicker>(main, "colorPicker1"), x, y); }
        void ScegliSpessore(int riga) { Aiuto.ScegliSpessore(Trova<ThicknessSelector>(main, "thicknessSelector1"), riga); }

        [Fact]
        public void Two_strokes_are_saved_as_todays_page_on_leaving_the_day_and_are_there_after_a_restart()
        {
            // A first start writes the user config and default.cfg.
            Assert.True(File.Exists(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME));
            Assert.True(File.Exists(MyUtils_IO.PathConfigsFiles + "default.cfg"));
            Assert.Equal(DateTime.Today, Pagina.Date);
            Assert.Empty(Pagina.seg_list);

            Traccia(new Point(10, 10), new Point(50, 60));
            Premi(Penna.Controls.Find("colorButton1", true)[0]);
            Color secondo = ScegliColore(30, 20);
            Premi(Penna.Controls.Find("picBtnWidth", true)[0]);
            // Row 7 gives width 10, as asserted below; row 5 gives 6.
            ScegliSpessore(7);
            Traccia(new Point(100, 100), new Point(120, 100), new Point(140, 130));

            // Leaving the day is what saves its page.
            Premi(Trova<picButton>(main, "picBtnNextWeek"));
            Assert.Equal(DateTime.Today.AddDays(7), Pagina.Date);
            PapFile salvata = null;
            PapFile_Factory.Carica(MyUtils_IO.getFileName(DateTime.Today), ref salvata);
            Assert.Equal(2, salvata.seg_list.Count);
            // The first stroke keeps the profile's default pen colour.
            Assert.Equal(new Configuration()._PenColor.ToArgb(), salvata.seg_list[0].SegColor.ToArgb());
            Assert.Equal(secondo.ToArgb(), salvata.seg_list[1].SegColor.ToArgb());
            Assert.Equal(10, salvata.seg_list[1].SegWidth);
            Assert.Equal(new[] { new Point(100, 100), new Point(120, 100), new Point(140, 130) }, salvata.seg_list[1].pts);
            // The last page is today's, the only one saved.
            Premi(Trova<picButton>(main, "btnLastPage"));
            Assert.Equal(DateTime.Today, Pagina.Date);
            Premi(Trova<picButton>(main, "picBtnPrevMonth"));
            Assert.Equal(DateTime.Today.AddMonths(-1), Pagina.Date);
            Premi(Trova<picButton>(main, "btnToday"));
            Assert.Equal(DateTime.Today, Pagina.Date);

            // Closing and rebuilding the window loads today's page back from disk.
            main.Close();
            main.Dispose();
            Avvia();
            Assert.Equal(2, Pagina.seg_list.Count);
            using (var bmp = Dipingi())
                Assert.Equal(secondo.ToArgb(), bmp.GetPixel(120, 100).ToArgb());
            var oggi = Enumerable.Range(1, 7).Select(i => Trova<DayButton>(main, "day" + i)).Single(d => d.prop_Date == DateTime.Today);
            // Today has a saved page, so its button is bold as well as today and selected.
            Assert.True(oggi.prop_Grassetto && oggi.prop_isToday && oggi.prop_Selezionato);
        }

        [Fact]
        public void Strokes_are_undone_redone_selected_recoloured_widened_moved_deleted_and_cleared()
        {
            Traccia(new Point(10, 10), new Point(50, 10));
            Traccia(new Point(10, 100), new Point(50, 100));
            Strumento("History");
            Assert.True(Trova<FloatingToolbar_history>(main, "floatingToolbar_history1").Visible);
            Premi(Trova<picButton>(main, "picBtnUndo"));
            Assert.Single(Pagina.seg_list);
            Premi(Trova<picButton>(main, "picBtnRedo"));
            Assert.Equal(2, Pagina.seg_list.Count);

            Strumento("ToolPicker");
            var edit = Trova<FloatingToolbar_edit>(main, "floatingToolbar_edit1");
            Assert.True(edit.Visible && !Penna.Visible);
            Assert.Equal(ElbeTra.ButtonState.Disabled, Trova<picButton>(edit, "picBtnDelete").StatoBottone);
            // The touch at (30,12) lies 2 px from the first stroke at y 10; Delete is enabled only
            // while a stroke is selected.
            Tocca("OnMouseDown", 30, 12);
            Assert.Equal(new List<int> { 0 }, edit.SegmentiSelezionati);
            Assert.Equal(ElbeTra.ButtonState.Normal, Trova<picButton>(edit, "picBtnDelete").StatoBottone);

            Premi(Trova<ColorButton>(edit, "colorButton1"));
            Color nuovo = ScegliColore(60, 20);
            Assert.Equal(nuovo.ToArgb(), Pagina.seg_list[0].SegColor.ToArgb());
            Premi(Trova<picButton>(edit, "picBtnChangeThickness"));
            ScegliSpessore(5);
            Assert.Equal(6, Pagina.seg_list[0].SegWidth);

            Premi(Trova<picButton>(edit, "picBtnChangePosition"));
            // The drag from (30,10) to (40,30) shifts by (10,20): (10,10) becomes (20,30) and
            // (50,10) becomes (60,30); the unselected stroke stays.
            Tocca("OnMouseDown", 30, 10);
            Tocca("OnMouseMove", 40, 30);
            Tocca("OnMouseUp", 40, 30);
            Assert.Equal(new[] { new Point(20, 30), new Point(60, 30) }, Pagina.seg_list[0].pts);
            Assert.Equal(new[] { new Point(10, 100), new Point(50, 100) }, Pagina.seg_list[1].pts);
            // A second press leaves move mode.
            Premi(Trova<picButton>(edit, "picBtnChangePosition"));

            Premi(Trova<picButton>(edit, "picBtnDelete"));
            Assert.Single(Pagina.seg_list);
            Assert.Empty(edit.SegmentiSelezionati);
            Assert.Equal(ElbeTra.ButtonState.Disabled, Trova<picButton>(edit, "picBtnDelete").StatoBottone);

            // ClearAll is a single undo step: one undo brings back the one remaining stroke.
            Strumento("ClearAll");
            Assert.Empty(Pagina.seg_list);
            Strumento("History");
            Premi(Trova<picButton>(main, "picBtnUndo"));
            Assert.Single(Pagina.seg_list);

            // PanelUpdown hides the history toolbar and a second press shows it again.
            Premi(Trova<picButton>(Trova<ToolSelector>(main, "toolSelector1"), "PanelUpdown"));
            Assert.False(Trova<FloatingToolbar_history>(main, "floatingToolbar_history1").Visible);
            Premi(Trova<picButton>(Trova<ToolSelector>(main, "toolSelector1"), "PanelUpdown"));
            Assert.True(Trova<FloatingToolbar_history>(main, "floatingToolbar_history1").Visible);
        }

        [Fact]
        public void A_new_page_size_schema_resizes_and_the_hand_scrolls_the_page()
        {
            var area = Trova<Panel>(main, "panPagina").ClientSize;
            Assert.Equal(area, Foglio.Size);
            Strumento("ChangeSize");
            Premi(Trova<picButton>(Trova<SizePicker>(main, "sizePicker1"), "picButton4"));
            int barra = MyUtils_IO.VGASCREEN ? 26 : 13;
            // Same 2x2 arithmetic as the SizePicker test, and the new schema is saved into
            // default.cfg.
            Assert.Equal(new Size(2 * area.Width - barra, 2 * area.Height - barra), Foglio.Size);
            var profilo = new Configuration();
            Configuration_Factory.Carica(MyUtils_IO.PathConfigsFiles + "default.cfg", ref profilo);
            Assert.Equal(PageSizeSchemas.s_2x2, profilo.PageSizeSchema);

            Strumento("ToolHand");
            // Dragging by (-40,-30) scrolls the panel the same amount; WinForms reports
            // AutoScrollPosition with negative values.
            Tocca("OnMouseDown", 100, 100);
            Tocca("OnMouseMove", 60, 70);
            Assert.Equal(new Point(-40, -30), Trova<Panel>(main, "panPagina").AutoScrollPosition);
        }

        [Fact]
        public void Calendar_configuration_and_info_open_and_a_changed_profile_shows_on_close()
        {
            Traccia(new Point(10, 10), new Point(50, 10));
            Strumento("Calendar");
            var ds = Aperto<DateSelector>();
            Assert.True(ds.Visible);
            // Opening the calendar has already saved today's stroke.
            Assert.True(File.Exists(MyUtils_IO.getFileName(DateTime.Today)));
            // A page that cannot be read is told of, and the day opens on an empty page.
            File.WriteAllText(MyUtils_IO.getFileName(DateTime.Today.AddDays(-3)), "<PAP><Date>not closed");
            Trova<MonthCalendar>(ds, "monthCalendar1").SelectionStart = DateTime.Today.AddDays(-3);
            Assert.Contains("Cannot read", Rispondi("OK", () => Premi(Trova<picButton>(ds, "picBtnOK"))).Single());
            Assert.Equal(DateTime.Today.AddDays(-3), Pagina.Date);
            Assert.Empty(Pagina.seg_list);
            File.Delete(MyUtils_IO.getFileName(DateTime.Today.AddDays(-3)));

            File.WriteAllText(MyUtils_IO.PathBackgroundFiles + "rotta.png", "not an image");
            Strumento("Config");
            var cfg = Aperto<frmConfiguration>();
            Assert.True(cfg.Visible);
            // Index 1 sets Monday as the first day of the week, checked after closing.
            Trova<ComboBox>(cfg, "comboStartingDay").SelectedIndex = 1;
            Invoca(Trova<Button>(Trova<TabPage>(cfg, "tabPage"), "btnColorPicker"), "OnClick", EventArgs.Empty);
            Color sfondo = Aiuto.ScegliColore(Trova<ColorPicker>(cfg, "colorPicker1"), 100, 40);
            // An image that cannot be read leaves the plain colour.
            Trova<RadioButton>(cfg, "radioImage").Checked = true;
            Premi(Trova<picButton>(cfg, "picBtnClose"));
            File.Delete(MyUtils_IO.PathBackgroundFiles + "rotta.png");

            Assert.Equal(DayOfWeek.Monday, Trova<NavigationBar>(main, "navigationBar1").prop_FirstDayOfWeek);
            using (var bmp = Dipingi())
                Assert.Equal(sfondo.ToArgb(), bmp.GetPixel(Foglio.Width - 5, Foglio.Height - 5).ToArgb());

            Strumento("Info");
            var info = Aperto<frmInfo>();
            Assert.True(info.Visible);
            Assert.Equal(Disturbator.getOwnerName(), Trova<Label>(info, "lblOwnerName").Text);
        }
    }
}
