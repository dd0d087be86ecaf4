/*
 * Round-trip tests for the file layer. Pages are written by PapFile_Factory.Salva and read back by
 * Carica, the listing and lookup helpers of MyUtils_IO run over the pages folder, and
 * Configuration and UserConfig are saved and loaded in the Configs folder beside the program. The
 * pages folder is shared static state. Tests that point it at a fresh temp folder through
 * setPapFolder therefore restore the default in finally, and parallel test runs are disabled for
 * the whole assembly, so these redirections never overlap.
 */
using System;
using System.Drawing;
using System.IO;
using ElbeTra;
using Xunit;

namespace Tests
{
    public class FilesTests
    {
        /// <summary>
        /// This is the program folder with exactly one trailing separator, used to compare against
        /// the folder paths that MyUtils_IO derives.
        /// </summary>
        static readonly string accanto = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        /// <summary>
        /// Builds a page with two strokes: a red one of width 1, and a half-transparent blue one of
        /// width 5 whose points include a negative x. The round trip therefore covers alpha, stroke
        /// width and signed coordinates.
        /// </summary>
        static PapFile Pagina(DateTime data)
        {
            var pf = new PapFile { Date = data, CreationDate = data, PageSize = new Size(240, 500) };
            var s1 = new Seg(Color.Red) { SegWidth = 1 };
            s1.Add_Point(new Point(10, 20));
            s1.Add_Point(new Point(11, 22));
            var s2 = new Seg(Color.FromArgb(128, 0, 0, 255)) { SegWidth = 5 };
            s2.Add_Point(new Point(-3, 40));
            s2.Add_Point(new Point(200, 480));
            s2.Add_Point(new Point(201, 481));
            pf.Add_Seg(s1);
            pf.Add_Seg(s2);
            return pf;
        }

        [Fact]
        public void A_page_saved_in_the_pages_folder_loads_back_whole_and_is_found()
        {
            // Before any redirection, PathPapFiles must be the Paps folder beside the program.
            Assert.Equal(accanto + "Paps" + Path.DirectorySeparatorChar, MyUtils_IO.PathPapFiles);
            string cartella = Path.Combine(Path.GetTempPath(), "pap" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(cartella);
            // Passing false selects the given folder instead of the default. The matching call in
            // finally passes true and null to go back.
            MyUtils_IO.setPapFolder(false, cartella);
            try
            {
                var data = new DateTime(2031, 5, 7);
                PapFile_Factory.Salva(MyUtils_IO.getFileName(data), Pagina(data));
                // getFileName maps a day to a file inside the current pages folder, named by the
                // day's year, month and day digits plus .pap.
                Assert.True(File.Exists(cartella + "20310507.pap"));

                PapFile letto = null;
                // Carica fills letto through the ref parameter, which starts out null here.
                PapFile_Factory.Carica(MyUtils_IO.getFileName(data), ref letto);
                Assert.Equal(data, letto.Date);
                Assert.Equal(new Size(240, 500), letto.PageSize);
                Assert.Equal(2, letto.seg_list.Count);
                Assert.Equal(1, letto.seg_list[0].SegWidth);
                // Colours are compared as ARGB values, so the second stroke's alpha of 128 must
                // survive the trip through the file.
                Assert.Equal(Color.Red.ToArgb(), letto.seg_list[0].SegColor.ToArgb());
                Assert.Equal(new[] { new Point(10, 20), new Point(11, 22) }, letto.seg_list[0].pts);
                Assert.Equal(5, letto.seg_list[1].SegWidth);
                Assert.Equal(Color.FromArgb(128, 0, 0, 255).ToArgb(), letto.seg_list[1].SegColor.ToArgb());
                Assert.Equal(new[] { new Point(-3, 40), new Point(200, 480), new Point(201, 481) }, letto.seg_list[1].pts);

                PapFile_Factory.Salva(MyUtils_IO.getFileName(data.AddMonths(1)), Pagina(data.AddMonths(1)));
                // A stray file that is not a page must not show up: getFileList has to return only
                // the two page names, without extension and with the earlier day first.
                File.WriteAllText(cartella + "Thumbs.db", "");
                Assert.Equal(new[] { "20310507", "20310607" }, MyUtils_IO.getFileList());
                // The later of the two saved days, one month after data, counts as the last
                // existing date.
                Assert.Equal(data.AddMonths(1), MyUtils_IO.getLastExistingDate());
                Assert.True(MyUtils_IO.checkIfDayExist(data));
                Assert.False(MyUtils_IO.checkIfDayExist(data.AddDays(1)));
                // Only days in the requested year and month are returned, so the page one month
                // later is left out.
                Assert.Equal(new[] { data }, MyUtils_IO.getGiorniEsistenti(2031, 5));
                // The count, taken on an explicit folder path, must also ignore Thumbs.db.
                Assert.Equal(2, MyUtils_IO.getHowManyPapFiles(MyUtils_IO.PathPapFiles));

                // A page whose strokes were all cleared loads back empty.
                PapFile_Factory.Salva(MyUtils_IO.getFileName(data), new PapFile { Date = data, PageSize = new Size(240, 500) });
                // Reusing letto shows that Carica replaces the earlier two-stroke contents rather
                // than adding to them.
                PapFile_Factory.Carica(MyUtils_IO.getFileName(data), ref letto);
                Assert.Empty(letto.seg_list);
            }
            finally
            {
                // Restores the default folder even when an assertion has failed, then removes the
                // temp folder together with its files.
                MyUtils_IO.setPapFolder(true, null);
                Directory.Delete(cartella, true);
            }
            Assert.Equal(accanto + "Paps" + Path.DirectorySeparatorChar, MyUtils_IO.PathPapFiles);
        }

        [Fact]
        public void A_page_file_that_is_not_valid_xml_makes_Carica_throw()
        {
            string nome = Path.GetTempFileName();
            // The XML is left unterminated. Carica must throw instead of returning a partial page,
            // and ThrowsAny accepts any exception type.
            File.WriteAllText(nome, "<PAP><Date>not closed");
            PapFile pf = null;
            try
            {
                Assert.ThrowsAny<Exception>(() => PapFile_Factory.Carica(nome, ref pf));
            }
            finally
            {
                File.Delete(nome);
            }
        }

        [Fact]
        public void A_profile_and_the_user_config_keep_their_values_in_Configs()
        {
            // Unlike the page tests, this one writes to the real Configs folder. The profile name
            // is made unique with a GUID, and both files are deleted in finally.
            Assert.Equal(accanto + "Configs" + Path.DirectorySeparatorChar, MyUtils_IO.PathConfigsFiles);
            MyUtils_IO.createConfigsDirIfNotExist();
            string profilo = "prova" + Guid.NewGuid().ToString("N") + ".cfg";
            string utente = MyUtils_IO.PathConfigsFiles + "prova.usc";
            try
            {
                // Only Saturday is set non-festive. Sunday_festival keeps its default, which must
                // read back as true.
                var cfg = new Configuration { PenWidth = 4, DateView = 7, PageSizeSchema = PageSizeSchemas.s_2x3, Saturday_festival = false, WeekStartingDay = 1 };
                // PenColor is set as an ARGB int, while the loaded colour is read back from
                // _PenColor as a Color.
                cfg.PenColor = Color.Green.ToArgb();
                Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + profilo, cfg);
                var letto = new Configuration();
                Configuration_Factory.Carica(MyUtils_IO.PathConfigsFiles + profilo, ref letto);
                Assert.Equal(4, letto.PenWidth);
                Assert.Equal(7, letto.DateView);
                Assert.Equal(PageSizeSchemas.s_2x3, letto.PageSizeSchema);
                Assert.False(letto.Saturday_festival);
                Assert.True(letto.Sunday_festival);
                Assert.Equal(1, letto.WeekStartingDay);
                Assert.Equal(Color.Green.ToArgb(), letto._PenColor.ToArgb());
                // getConfigFilesList yields bare file names, so the GUID name with its .cfg suffix
                // is matched directly.
                Assert.Contains(profilo, MyUtils_IO.getConfigFilesList());

                // FolderPath is stored as plain text, and no such folder has to exist for the
                // round trip.
                var usr = new UserConfig { ConfigFile = profilo, LoadTodayAtStartup = false, FolderIsDefault = false, FolderPath = "/tmp/x/", System_4 = "abc" };
                UserConfig_Factory.Salva(utente, usr);
                var usrLetto = new UserConfig();
                UserConfig_Factory.Carica(utente, ref usrLetto);
                Assert.Equal(profilo, usrLetto.ConfigFile);
                Assert.False(usrLetto.LoadTodayAtStartup);
                Assert.False(usrLetto.FolderIsDefault);
                Assert.Equal("/tmp/x/", usrLetto.FolderPath);
                Assert.Equal("abc", usrLetto.System_4);
            }
            finally
            {
                File.Delete(MyUtils_IO.PathConfigsFiles + profilo);
                File.Delete(utente);
            }
        }
    }
}
