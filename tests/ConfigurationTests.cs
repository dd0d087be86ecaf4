using System;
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
    /// <summary>
    /// Each test gets a fresh form over "uno.cfg", saved with default values. Dispose puts the
    /// pages folder back, so tests share no state.
    /// </summary>
    public class ConfigurationTests : IDisposable
    {
        readonly frmConfiguration form;
        UserConfig usr = new UserConfig { ConfigFile = "uno.cfg" };
        Configuration cfg = new Configuration();
        string richiamato;

        public ConfigurationTests()
        {
            SvuotaConfigs();
            MyUtils_IO.createBackgroundDirIfNotExist();
            // The profile has to exist on disk before SetConfigFile, because every check reads it
            // back from that file.
            Configuration_Factory.Salva(MyUtils_IO.PathConfigsFiles + "uno.cfg", cfg);
            form = new frmConfiguration();
            form.Show();
            // Records the name the form passes on close. The close test expects USERCONFIGNAME.
            form.SetConfigFile(ref usr, ref cfg, s => richiamato = s);
        }

        public void Dispose()
        {
            form.Dispose();
            // The folder test points the pages folder at a temporary directory, so it is reset
            // here to the default.
            MyUtils_IO.setPapFolder(true, null);
            SvuotaConfigs();
        }

        Configuration Profilo(string nome = "uno.cfg")
        {
            var letto = new Configuration();
            Configuration_Factory.Carica(MyUtils_IO.PathConfigsFiles + nome, ref letto);
            return letto;
        }

        UserConfig Utente()
        {
            var letto = new UserConfig();
            UserConfig_Factory.Carica(MyUtils_IO.PathConfigsFiles + frmMain.USERCONFIGNAME, ref letto);
            return letto;
        }

        /// <summary>
        /// Looks inside a tab page first, because "btnColorPicker" exists on both tabPen and
        /// tabPage.
        /// </summary>
        void Click(string nome, string tab = "tabFolder") { Invoca(Trova<Control>(Trova<TabPage>(form, tab), nome), "OnClick", EventArgs.Empty); }


        [Fact]
        public void Festive_days_and_first_day_reach_the_profile_on_tab_change_and_close_calls_back()
        {
            // Clicking the inner control toggles Saturday. The test expects it to end up not
            // festive.
            Invoca(Trova<WorkFestDay>(form, "wfSab").Controls[0], "OnClick", EventArgs.Empty);
            Trova<WorkFestDay>(form, "wfMer").prop_WorkingDay = false;
            Trova<ComboBox>(form, "comboStartingDay").SelectedIndex = 1;
            // Index 1 makes the week start on Monday and end on Sunday, shown as upper-case short
            // names joined by ", ".
            Assert.StartsWith(MyUtils_IO.getShortDayName(DayOfWeek.Monday).ToUpper() + ", ", Trova<Label>(form, "lblWeekExample").Text);
            Assert.EndsWith(MyUtils_IO.getShortDayName(DayOfWeek.Sunday).ToUpper(), Trova<Label>(form, "lblWeekExample").Text);

            // Changing tab saves the profile, so it is read back straight from disk.
            Trova<TabControl>(form, "tabControl1").SelectedIndex = 5;
            var letto = Profilo();
            Assert.False(letto.Saturday_festival);
            Assert.True(letto.Wednesday_festival);
            Assert.Equal(1, letto.WeekStartingDay);

            Trova<ComboBox>(form, "comboStartingDay").SelectedIndex = 3;
            // Close also saves, hides the form and calls back with the user config name.
            Premi(Trova<picButton>(form, "picBtnClose"));
            Assert.Equal(3, Profilo().WeekStartingDay);
            Assert.Equal(frmMain.USERCONFIGNAME, richiamato);
            Assert.False(form.Visible);
        }

        [Fact]
        public void Tab_buttons_select_their_tab_and_release_the_others()
        {
            var tabs = Trova<TabControl>(form, "tabControl1");
            Premi(Trova<picButton>(form, "BtnPen"));
            // BtnPen selects tab 3 and BtnFestDays tab 5. Only the last pressed button stays
            // Clicked.
            Assert.Equal(3, tabs.SelectedIndex);
            Assert.Equal(ElbeTra.ButtonState.Normal, Trova<picButton>(form, "BtnFolder").StatoBottone);
            Assert.Equal(ElbeTra.ButtonState.Clicked, Trova<picButton>(form, "BtnPen").StatoBottone);
            Premi(Trova<picButton>(form, "BtnFestDays"));
            Assert.Equal(5, tabs.SelectedIndex);
            Assert.Equal(ElbeTra.ButtonState.Normal, Trova<picButton>(form, "BtnPen").StatoBottone);
        }

        [Fact]
        public void Pen_colour_thickness_and_page_size_reach_the_profile()
        {
            Click("btnColorPicker", "tabPen");
            Color atteso = ScegliColore(Trova<ColorPicker>(form, "colorPicker3"), 30, 20);
            // Compared through ToArgb because Color equality also compares names, and a picked
            // colour has none.
            Assert.Equal(atteso.ToArgb(), Trova<Button>(Trova<TabPage>(form, "tabPen"), "btnColorPicker").BackColor.ToArgb());

            Premi(Trova<picButton>(form, "picBtnChangeThickness"));
            // Selector entry 7 is expected to store a pen width of 10, so the stored value is not
            // the entry index.
            ScegliSpessore(Trova<ThicknessSelector>(form, "thicknessSelector1"), 7);

            Premi(Trova<picButton>(form, "picBtnPageSize"));
            Premi(Trova<picButton>(Trova<SizePicker>(form, "sizePicker1"), "picButton9"));
            Assert.Equal("3x3", Trova<Label>(form, "lblPagesize").Text);

            Premi(Trova<picButton>(form, "picBtnClose"));
            var letto = Profilo();
            Assert.Equal(atteso.ToArgb(), letto.PenColor);
            Assert.Equal(10, letto.PenWidth);
            Assert.Equal(PageSizeSchemas.s_3x3, letto.PageSizeSchema);
        }

        [Fact]
        public void Date_view_font_place_format_and_shadow_reach_the_profile()
        {
            Trova<RadioButton>(form, "radioManual").Checked = true;
            Assert.True(Trova<ComboBox>(form, "comboStyle").Enabled);
            Trova<ComboBox>(form, "comboFontFamily").SelectedIndex = 1;
            Trova<ComboBox>(form, "comboSize").SelectedIndex = 4;
            Trova<ComboBox>(form, "comboStyle").SelectedIndex = 3;
            Trova<ComboBox>(form, "comboAlign").SelectedIndex = 2;
            Trova<ComboBox>(form, "comboVAlign").SelectedIndex = 2;
            // Stepping back is expected to wrap to the last entry of Date_Order_Strings.
            Premi(Trova<picButton>(form, "picBtnPrevFormat"));
            Assert.Equal(MyUtils_IO.Date_Order_Strings.Length - 1, Trova<ComboBox>(form, "comboDateView").SelectedIndex);
            // The click turns the shadow off, which also disables its colour button.
            Invoca(Trova<CheckBox>(form, "checkShadow"), "OnClick", EventArgs.Empty);
            Assert.False(Trova<Button>(form, "btnColorDateShadow").Enabled);

            Trova<TabControl>(form, "tabControl1").SelectedIndex = 1;
            var letto = Profilo();
            // DateFormat 1 is what the manual radio is expected to store.
            Assert.Equal(1, letto.DateFormat);
            Assert.Equal(1, letto.FontFamily);
            Assert.Equal(4, letto.FontSize);
            Assert.Equal(3, letto.FontStyle);
            Assert.Equal(2, letto.DateAlign);
            Assert.Equal(2, letto.DateVAlign);
            Assert.Equal(MyUtils_IO.Date_Order_Strings.Length - 1, letto.DateView);
            Assert.False(letto.DrawDateShadow);
        }

        [Fact]
        public void Background_colour_or_a_tiled_image_from_Backgrounds_reach_the_profile()
        {
            MyUtils_IO.createBackgroundDirIfNotExist();
            string immagine = MyUtils_IO.PathBackgroundFiles + "prova.png";
            using (var bmp = new Bitmap(8, 8)) bmp.Save(immagine);
            string rotta = MyUtils_IO.PathBackgroundFiles + "rotta.png";
            // Has a .png name but no image data.
            File.WriteAllText(rotta, "not an image");
            try
            {
                // Called again so the background picker sees the two files created above. No close
                // callback is needed here.
                form.SetConfigFile(ref usr, ref cfg, null);
                // A file that cannot be read leaves no image.
                var picker = Trova<BackgroundPicker>(form, "backgroundPicker1");
                Premi(Trova<picButton>(picker, "picBtnRight"));
                Assert.Null(picker.immagineBase);
                Premi(Trova<picButton>(picker, "picBtnLeft"));
                // Moving back to the 8x8 bitmap loads it again.
                Assert.Equal(8, picker.immagineBase.Width);
                Trova<RadioButton>(form, "radioImage").Checked = true;
                Trova<RadioButton>(form, "radioTiled").Checked = true;
                Trova<TabControl>(form, "tabControl1").SelectedIndex = 2;
                var letto = Profilo();
                Assert.True(letto.UseImageOnBackground);
                Assert.False(letto.StretchBackground);
                Assert.Equal("prova.png", letto.BackgroundFile);

                Trova<RadioButton>(form, "radioColor").Checked = true;
                Click("btnColorPicker", "tabPage");
                Color scelto = ScegliColore(Trova<ColorPicker>(form, "colorPicker1"), 30, 20);
                Trova<TabControl>(form, "tabControl1").SelectedIndex = 3;
                Assert.False(Profilo().UseImageOnBackground);
                Assert.Equal(scelto.ToArgb(), Profilo().BackColor);
            }
            finally
            {
                File.Delete(immagine);
                File.Delete(rotta);
            }
        }

        [Fact]
        public void Pages_folder_default_or_chosen_and_startup_choice_reach_userconfig()
        {
            Assert.Equal(MyUtils_IO.PathPapFiles, Trova<Label>(form, "lblSelectedFolder").Text);
            Assert.True(Utente().FolderIsDefault);

            // A GUID in the name keeps separate runs apart. One .pap file in "figlia" makes the
            // counter read "[1 pages]".
            string scelta = Path.Combine(Path.GetTempPath(), "cartella" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(scelta, "figlia"));
            File.WriteAllText(Path.Combine(scelta, "figlia", "20300101.pap"), "");
            try
            {
                Trova<RadioButton>(form, "radioUserFolder").Checked = true;
                Assert.True(Trova<Button>(form, "btnPickFolder").Visible);
                Click("btnPickFolder");
                var picker = Aperto<frmFolderPicker>();
                var lista = Trova<ListBox>(picker, "listCartelle");
                // Set before Open so that the picker lists the temporary folder: ".." and then
                // "figlia".
                MyUtils_IO.setPapFolder(false, scelta);
                picker.Open(null);
                Assert.Equal(new object[] { "..", "figlia" }, lista.Items.Cast<object>().ToArray());
                Click("btnPickFolder");
                lista.SelectedIndex = 1;
                // The double-click enters "figlia" and OK picks it. The stored path ends with a
                // separator.
                Invoca(lista, "OnDoubleClick", EventArgs.Empty);
                Invoca(Trova<Button>(picker, "btnOK"), "OnClick", EventArgs.Empty);

                string atteso = Path.Combine(scelta, "figlia") + Path.DirectorySeparatorChar;
                Assert.Equal(atteso, MyUtils_IO.PathPapFiles);
                Assert.Equal("[1 pages]", Trova<Label>(form, "lblPapsCounter").Text);
                Assert.False(Utente().FolderIsDefault);
                Assert.Equal(atteso, Utente().FolderPath);

                Trova<RadioButton>(form, "radioStartup_recent").Checked = true;
                // The startup choice is written to the user config at once.
                Assert.False(Utente().LoadTodayAtStartup);
                Trova<RadioButton>(form, "radioDefaultFolder").Checked = true;
                Assert.True(Utente().FolderIsDefault);
            }
            finally
            {
                Directory.Delete(scelta, true);
            }
        }

        [Fact]
        public void Profiles_are_added_renamed_selected_and_deleted_but_never_the_last()
        {
            var lista = Trova<ListBox>(form, "listProfiles");
            Premi(Trova<picButton>(form, "picBtnAddCfg"));
            var nome = Aperto<frmSaveFile>();
            // OK adds ".cfg", so "due" becomes "due.cfg". It is listed before "uno.cfg" and
            // becomes the current profile.
            Trova<TextBox>(nome, "txtNome").Text = "due";
            Invoca(Trova<Button>(nome, "btnOK"), "OnClick", EventArgs.Empty);
            Assert.True(File.Exists(MyUtils_IO.PathConfigsFiles + "due.cfg"));
            Assert.Equal(new object[] { "due.cfg", "uno.cfg" }, lista.Items.Cast<object>().ToArray());
            Assert.Equal("due.cfg", usr.ConfigFile);

            lista.SelectedItem = "due.cfg";
            Premi(Trova<picButton>(form, "picBtnRename"));
            // Renaming fills in the name without ".cfg".
            Assert.Equal("due", Trova<TextBox>(nome, "txtNome").Text);
            Trova<TextBox>(nome, "txtNome").Text = "tre";
            Invoca(Trova<Button>(nome, "btnOK"), "OnClick", EventArgs.Empty);
            Assert.Equal(new object[] { "tre.cfg", "uno.cfg" }, lista.Items.Cast<object>().ToArray());

            lista.SelectedItem = "uno.cfg";
            // Selecting a profile writes it to the user config immediately.
            Assert.Equal("uno.cfg", Utente().ConfigFile);

            lista.SelectedItem = "tre.cfg";
            Rispondi("OK", () => Premi(Trova<picButton>(form, "picBtnDelCfg")));
            Assert.False(File.Exists(MyUtils_IO.PathConfigsFiles + "tre.cfg"));
            Assert.Equal(new object[] { "uno.cfg" }, lista.Items.Cast<object>().ToArray());

            // Deleting the only profile shows just this message and keeps the file.
            var testi = Rispondi("OK", () => Premi(Trova<picButton>(form, "picBtnDelCfg")));
            Assert.Equal(new[] { "You must have at least one configuration" }, testi);
            Assert.True(File.Exists(MyUtils_IO.PathConfigsFiles + "uno.cfg"));
        }
    }
}
