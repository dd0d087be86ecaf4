/*
 * Drives whole forms end to end: DateSelector over pages written to a temp folder, frmInfo's code
 * keyboard and registration check, and DateGraphicDesigner's drawing measured on bitmaps. Message
 * boxes are answered through Rispondi, which also returns their texts so tests can assert what was
 * asked. The pages folder and the Configs folder are shared static state, so each test restores or
 * empties them in finally, and parallel runs are disabled for the whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElbeTra;
using PaperAgenda2;
using Xunit;
using static Tests.Aiuto;

namespace Tests
{
    public class FormsTests
    {
        /// <summary>
        /// Writes one small page with a single blue stroke into whichever pages folder is current,
        /// so callers must redirect the folder first.
        /// </summary>
        static void ScriviPagina(DateTime data)
        {
            var pf = new PapFile { Date = data, PageSize = new Size(240, 300) };
            var s = new Seg(Color.Blue) { SegWidth = 2 };
            s.Add_Point(new Point(1, 1));
            s.Add_Point(new Point(100, 100));
            pf.Add_Seg(s);
            PapFile_Factory.Salva(MyUtils_IO.getFileName(data), pf);
        }

        [Fact]
        public void DateSelector_shows_previews_lists_moves_deletes_and_hands_on_pages()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "ds" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(cartella);
            // Pages go to a fresh temp folder, and finally restores the default folder and deletes
            // this one.
            MyUtils_IO.setPapFolder(false, cartella);
            var d1 = new DateTime(2031, 5, 7);
            var d2 = new DateTime(2031, 5, 8);
            var d3 = new DateTime(2031, 5, 20);
            ScriviPagina(d1); ScriviPagina(d2); ScriviPagina(d3);
            var scelte = new List<DateTime>();
            var ds = new DateSelector();
            try
            {
                // DateSelector is opened on d1 with a default Configuration, and the callback
                // records each day handed back.
                ds.Open(d => scelte.Add(d), d1, new Configuration());
                var cal = Trova<MonthCalendar>(ds, "monthCalendar1");
                // The calendar bolds exactly the days that have page files.
                Assert.Equal(new[] { d1, d2, d3 }, cal.BoldedDates);
                Assert.NotNull(Trova<picBoxPaintable>(ds, "picBoxPaintable1").Image);
                var rotta = new DateTime(2031, 5, 21);
                // The unreadable page for the day after d3 is written only after the bold-date
                // check, so that check sees just the three real pages.
                File.WriteAllText(MyUtils_IO.getFileName(rotta), "<PAP><Date>not closed");

                // Moving forward from d1 raises exactly one message, which is answered Yes.
                // Afterwards d1 has no file and the day after d2 has one.
                var testi = Rispondi("Yes", () => Premi(Trova<picButton>(ds, "picBtnNext")));
                Assert.Single(testi);
                Assert.False(File.Exists(MyUtils_IO.getFileName(d1)));
                Assert.True(File.Exists(MyUtils_IO.getFileName(new DateTime(2031, 5, 9))));

                // Answering No to the message for the backward move, whose text names d1's day,
                // leaves the page on the day after d2.
                testi = Rispondi("No", () => Premi(Trova<picButton>(ds, "picBtnPrev")));
                Assert.Contains(d1.ToLongDateString(), testi.Single());
                Assert.True(File.Exists(MyUtils_IO.getFileName(new DateTime(2031, 5, 9))));

                // A move whose save fails keeps the page at its old day, forward or back.
                Directory.CreateDirectory(MyUtils_IO.getFileName(new DateTime(2031, 5, 10)));
                testi = Rispondi("OK", () => Premi(Trova<picButton>(ds, "picBtnNext")));
                Assert.Contains("Cannot write file", testi.Single());
                Assert.True(File.Exists(MyUtils_IO.getFileName(new DateTime(2031, 5, 9))));
                cal.SelectionStart = d3;
                // The same failure is forced on the backward move, using the day before d3 as the
                // blocked target.
                Directory.CreateDirectory(MyUtils_IO.getFileName(d3.AddDays(-1)));
                Assert.Contains("Cannot write file", Rispondi("OK", () => Premi(Trova<picButton>(ds, "picBtnPrev"))).Single());
                Assert.True(File.Exists(MyUtils_IO.getFileName(d3)));

                // A page that cannot be read leaves no day selected, so Delete cannot remove the
                // page previewed before it.
                cal.SelectionStart = d3;
                cal.SelectionStart = rotta;
                // No message box appears at all, so Rispondi returns an empty list.
                Assert.Empty(Rispondi("Yes", () => Premi(Trova<picButton>(ds, "picBtnDel"))));
                Assert.True(File.Exists(MyUtils_IO.getFileName(d3)));
                // The broken page is removed so that the listings below count only real pages.
                File.Delete(MyUtils_IO.getFileName(rotta));

                cal.SelectionStart = d3;
                Rispondi("Yes", () => Premi(Trova<picButton>(ds, "picBtnDel")));
                Assert.False(File.Exists(MyUtils_IO.getFileName(d3)));
                // Deleting the previewed page also clears the preview image.
                Assert.Null(Trova<picBoxPaintable>(ds, "picBoxPaintable1").Image);

                Premi(Trova<picButton>(ds, "BtnAll"));
                // After the deletions two pages remain, and the All list shows both of them.
                Assert.Equal(2, Trova<ListBox>(ds, "listBox1").Items.Count);

                Premi(Trova<picButton>(ds, "BtnByMonth"));
                // Switching to the by-month view releases BtnAll, so only one view button is
                // pressed.
                Assert.Equal(ElbeTra.ButtonState.Normal, Trova<picButton>(ds, "BtnAll").StatoBottone);
                var albero = Trova<TreeView>(ds, "treeView1");
                Assert.Equal("2031", albero.Nodes[0].Text);
                // The top node is the year. Its first child holds the two remaining day nodes.
                var giorni = albero.Nodes[0].Nodes[0].Nodes;
                Assert.Equal(2, giorni.Count);
                albero.SelectedNode = giorni[1];
                Premi(Trova<picButton>(ds, "picBtnOK"));
                // OK hands the selected day to the callback once and hides the form. The expected
                // day is the second name from getFileList, converted from its compact form.
                Assert.Equal(new[] { MyUtils_IO.ConvertFromCompactToDate(MyUtils_IO.getFileList()[1]) }, scelte);
                Assert.False(ds.Visible);
            }
            finally
            {
                // The form is disposed before the folder is restored and deleted.
                ds.Dispose();
                MyUtils_IO.setPapFolder(true, null);
                Directory.Delete(cartella, true);
            }
        }

        [Fact]
        public void frmInfo_refuses_a_wrong_code_and_stores_it_crypted()
        {
            // Emptying Configs ensures the user config read back below is the one this test wrote.
            // It is emptied again in finally.
            SvuotaConfigs();
            var usr = new UserConfig();
            var info = new frmInfo();
            try
            {
                info.Show();
                // UpdateAll reads from the UserConfig passed by ref and fills the owner and intro
                // labels.
                info.UpdateAll(ref usr);
                Assert.Equal(Disturbator.getOwnerName(), Trova<Label>(info, "lblOwnerName").Text);
                Assert.Contains("has not been registered", Trova<Label>(info, "lblIntro").Text);

                var tastiera = Trova<CodeKeyboard>(info, "codeKeyboard1");
                var codice = Trova<Label>(info, "lblCode");
                Premi(Trova<Control>(tastiera, "btn1"));
                Premi(Trova<Control>(tastiera, "btn2"));
                Premi(Trova<Control>(tastiera, "btn3"));
                Premi(Trova<Control>(tastiera, "btnCanc"));
                // The code display has five slots with underscores for empty ones: three digits
                // minus the one cancelled leaves two.
                Assert.Equal("1 2 _ _ _", codice.Text);
                var testi = Rispondi("OK", () => Premi(Trova<Control>(tastiera, "btnOK")));
                // OK with only two digits raises the five-digit prompt alone.
                Assert.Equal(new[] { "Please type a 5-digit code!" }, testi);

                // Adds 3, 4 and 5 after the remaining 1 and 2, completing the code 12345.
                foreach (string t in new[] { "btn3", "btn4", "btn5" }) Premi(Trova<Control>(tastiera, t));
                testi = Rispondi("OK", () => Premi(Trova<Control>(tastiera, "btnOK")));
                Assert.Contains("not correct", testi.Single());
                Assert.False(Disturbator.CopyIsRegistered);
                // A wrong code leaves the copy unregistered and clears the display back to five
                // empty slots.
                Assert.Equal("_ _ _ _ _", codice.Text);

                var letto = new UserConfig();
                UserConfig_Factory.Carica(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, ref letto);
                Assert.Equal(Disturbator.Crypt("12345"), letto.System_4);
                // The entered code is stored in System_4 as Crypt of the digits, and the plain
                // digits appear nowhere in the file.
                Assert.DoesNotContain("12345", File.ReadAllText(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME));
            }
            finally
            {
                info.Dispose();
                SvuotaConfigs();
            }
        }

        [Fact]
        public void The_registration_check_accepts_no_plain_empty_or_foreign_code()
        {
            // None of these stored values registers the copy: null, empty, the plain digits, and
            // the crypted forms of an empty code and of an unrelated text.
            foreach (string stored in new[] { null, "", "12345", Disturbator.Crypt(""), Disturbator.Crypt("Owner Name is not valid") })
            {
                Disturbator.CheckIfCopyIsRegistered(stored);
                Assert.False(Disturbator.CopyIsRegistered);
            }
            // Crypt gives the same output for the same input and different outputs for codes that
            // differ in one digit.
            Assert.Equal(Disturbator.Crypt("54321"), Disturbator.Crypt("54321"));
            Assert.NotEqual(Disturbator.Crypt("54321"), Disturbator.Crypt("54322"));
        }

        /// <summary>
        /// Draws on a white 300 by 200 bitmap and returns the smallest rectangle holding every
        /// non-white pixel. If nothing is drawn, the initial extremes give Left 300 and Right 0.
        /// </summary>
        static Rectangle Disegnato(Action<Graphics> disegno)
        {
            using (var bmp = new Bitmap(300, 200))
            {
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); disegno(g); }
                int x0 = 300, y0 = 200, x1 = -1, y1 = -1;
                for (int x = 0; x < 300; x++)
                    for (int y = 0; y < 200; y++)
                        if (bmp.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
                        { x0 = Math.Min(x0, x); y0 = Math.Min(y0, y); x1 = Math.Max(x1, x); y1 = Math.Max(y1, y); }
                // Adding 1 makes Right and Bottom exclusive, so a single pixel at (5, 7) yields a
                // 1 by 1 rectangle.
                return Rectangle.FromLTRB(x0, y0, x1 + 1, y1 + 1);
            }
        }

        [Fact]
        public void The_date_is_drawn_where_align_and_valign_place_it_in_each_view()
        {
            var data = new DateTime(2031, 5, 7);
            // This static call sets the font and two colours, with Color.Red passed second. It
            // runs before every draw measured below.
            DateGraphicDesigner.setFontByIndex(1, 3, 2, Color.Black, Color.Red);
            var r = Disegnato(g => DateGraphicDesigner.writeManualDate(g, data, 300, 200, 7, DateGraphicDesigner.Date_Align.Bottom, DateGraphicDesigner.Date_VAlign.Right, false));
            // Bottom with Right must place the text right of x 150 and below y 150, while staying
            // inside the bitmap.
            Assert.True(r.Left > 150 && r.Top > 150 && r.Right <= 300 && r.Bottom <= 200, r.ToString());
            r = Disegnato(g => DateGraphicDesigner.writeManualDate(g, data, 300, 200, 7, DateGraphicDesigner.Date_Align.Top, DateGraphicDesigner.Date_VAlign.Left, false));
            // Top with Left must keep the text left of x 150 and above y 50.
            Assert.True(r.Right < 150 && r.Bottom < 50, r.ToString());
            r = Disegnato(g => DateGraphicDesigner.writeTraditionalDate(g, data, 300, 200, DateGraphicDesigner.Date_Align.Center, false));
            // Centered text must have its midpoints within a few pixels of the bitmap's. For
            // example, Left 100 and Right 203 sum to 303, which is off by 3 and passes.
            Assert.True(Math.Abs(r.Left + r.Right - 300) < 6 && Math.Abs(r.Top + r.Bottom - 200) < 12, r.ToString());
            r = Disegnato(g => DateGraphicDesigner.writeBigDate(g, data, 300, 200, false));
            // The big date must ink a band taller than 80 of the 200 rows.
            Assert.True(r.Height > 80, r.ToString());

            int rossi = 0;
            using (var bmp = new Bitmap(300, 200))
            {
                using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); DateGraphicDesigner.writeBigDate(g, data, 300, 200, true); }
                for (int x = 0; x < 300; x++)
                    for (int y = 0; y < 200; y++)
                        if (bmp.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) rossi++;
            }
            // With the final flag set, at least one pixel comes out exactly red.
            Assert.True(rossi > 0);
            Assert.Equal("2031-05-07", DateGraphicDesigner.getDateInSpecificFormat(data, 7));
            // getHowManyformats must equal the length of MyUtils_IO.Date_Order_Strings, so the two
            // stay in step when formats change.
            Assert.Equal(MyUtils_IO.Date_Order_Strings.Length, DateGraphicDesigner.getHowManyformats());
        }
    }
}
