/*
 * xUnit tests that drive the custom controls through Aiuto's helpers. Each control is built on its
 * own, its parts are found by name and pressed with a simulated MouseDown, and the test then
 * checks the state the control exposes together with the events or callbacks it raised. The cases
 * cover week navigation with today, selected and festive marking, keeping a single tool pressed,
 * the size and colour pickers, and whether the floating toolbars react when their buttons are
 * enabled or disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElbeTra;
using Xunit;
using static Tests.Aiuto;

namespace Tests
{
    public class ControlsTests
    {
        [Fact]
        public void NavigationBar_moves_the_week_and_marks_selected_today_and_festive_days()
        {
            var nav = new NavigationBar();
            var cambi = new List<DateTime>();
            nav.Evento_DateChanged += d => cambi.Add(d);
            nav.Sat_WorkingDay = false;
            nav.Sun_WorkingDay = false;
            nav.prop_FirstDayOfWeek = DayOfWeek.Monday;
            nav.prop_SelectedDate = DateTime.Today;

            var giorni = new DayButton[7];
            for (int i = 0; i < 7; i++) giorni[i] = Trova<DayButton>(nav, "day" + (i + 1));
            Assert.Equal(DayOfWeek.Monday, giorni[0].prop_Date.DayOfWeek);
            // This is today's index in the shown week, counted from the first day button, which
            // the previous assert fixes to Monday. For example, on a Wednesday oggi is 2.
            int oggi = (int)(DateTime.Today - giorni[0].prop_Date).TotalDays;
            Assert.True(giorni[oggi].prop_isToday && giorni[oggi].prop_Selezionato);
            // With Saturday and Sunday made non-working, indices 5 and 6 are festive, and the
            // expected image type there is 4 below the weekday value. For example, on a Sunday
            // (oggi 6) it is FerialeOggiSelezionato - 4.
            Assert.Equal(DayButtonImgType.FerialeOggiSelezionato - (oggi >= 5 ? 4 : 0), giorni[oggi].prop_ImgType);
            Assert.True(giorni[5].prop_Festivo && giorni[6].prop_Festivo && !giorni[4].prop_Festivo);

            // Moving forward one week shifts the selected date by 7 days and raises
            // Evento_DateChanged, so cambi[0] is today plus 7. The button at the same index stays
            // selected but no longer shows today.
            Premi(Trova<picButton>(nav, "picBtnNextWeek"));
            Assert.Equal(DateTime.Today.AddDays(7), cambi[0]);
            Assert.False(giorni[oggi].prop_isToday);
            Assert.True(giorni[oggi].prop_Selezionato);

            Premi(giorni[2]);
            Assert.Equal(giorni[2].prop_Date, cambi[1]);
            Assert.True(giorni[2].prop_Selezionato);
            // The button at oggi stays selected only if it is the one just pressed, which happens
            // only when oggi is 2.
            Assert.Equal(giorni[2] == giorni[oggi], giorni[oggi].prop_Selezionato);
        }

        [Fact]
        public void ToolSelector_keeps_one_tool_pressed()
        {
            var ts = new ToolSelector();
            int mani = 0;
            ts.Event_SelectedTool_Hand += (s, e) => mani++;
            var penna = Trova<picButton>(ts, "ToolPen");
            var mano = Trova<picButton>(ts, "ToolHand");

            Premi(mano);
            Assert.Equal(Tools.Hand, ts.Strumento);
            Assert.Equal(ElbeTra.ButtonState.Normal, penna.StatoBottone);
            // Pressing Hand while it is already pressed leaves it Clicked and does not raise the
            // event again, so mani stays at 1.
            Premi(mano);
            Assert.Equal(ElbeTra.ButtonState.Clicked, mano.StatoBottone);
            Assert.Equal(1, mani);

            // ToolPicker selects Tools.Pointer and releases Hand, so only one tool button is
            // pressed at a time.
            Premi(Trova<picButton>(ts, "ToolPicker"));
            Assert.Equal(Tools.Pointer, ts.Strumento);
            Assert.Equal(ElbeTra.ButtonState.Normal, mano.StatoBottone);
        }

        [Fact]
        public void SizePicker_hands_the_chosen_schema_to_the_callback_and_closes()
        {
            var padre = new Panel { Size = new Size(240, 300) };
            var sp = new SizePicker();
            padre.Controls.Add(sp);
            Size scelta = Size.Empty;
            PageSizeSchemas schema = PageSizeSchemas.s_1x1;
            // The base size is 200 by 100. The callback records both the size that Open_SelectSize
            // derives and the schema chosen.
            sp.Open_SelectSize((s, sc) => { scelta = s; schema = sc; }, new Size(200, 100));
            Assert.True(sp.prop_ControlOpened);

            Premi(Trova<picButton>(sp, "picButton4"));
            Assert.Equal(PageSizeSchemas.s_2x2, schema);
            // The 2x2 schema doubles the base size and subtracts barra, which is 26 when VGASCREEN
            // is set and 13 otherwise. For example, 2*200-13 = 387 by 2*100-13 = 187.
            int barra = MyUtils_IO.VGASCREEN ? 26 : 13;
            Assert.Equal(new Size(2 * 200 - barra, 2 * 100 - barra), scelta);
            Assert.False(sp.prop_ControlOpened);
        }

        [Fact]
        public void ColorPicker_hands_the_picked_colour_to_the_callback()
        {
            var padre = new Panel { Size = new Size(240, 300) };
            var cp = new ColorPicker();
            padre.Controls.Add(cp);
            // The grid's shape is set before the picker is opened.
            cp.numSquaresOriz = 40;
            cp.numSquaresVert = 20;
            cp.squaresize = new Size(5, 3);
            Color? scelto = null;
            cp.Open_SelectColor(c => scelto = c);
            // The grey strip is empty until a colour is picked on the grid; a touch on it picks
            // nothing.
            Invoca(Trova<picBoxPaintable>(cp, "picBoxPaintable2"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            // ScegliColore reads the pixel under the tap from the grid image and then presses OK.
            // The callback must have received that same colour. The comparison uses ARGB values
            // because Color equality also compares names.
            Color pixel = ScegliColore(cp, 2, 40);
            Assert.Equal(pixel.ToArgb(), scelto.Value.ToArgb());
        }

        [Fact]
        public void Floating_toolbars_raise_their_events_only_from_enabled_buttons()
        {
            var tools = new FloatingToolbar_tools();
            int colori = 0, spessori = 0;
            tools.Evento_SelectColor += (s, e) => colori++;
            tools.Event_SetWidth += (s, e) => spessori++;
            // The tools toolbar needs no enabling first, so each press raises its event exactly
            // once.
            Premi(Trova<ColorButton>(tools, "colorButton1"));
            Premi(Trova<picButton>(tools, "picBtnWidth"));
            Assert.Equal(1, colori);
            Assert.Equal(1, spessori);

            var edit = new FloatingToolbar_edit();
            int cancellati = 0, colEdit = 0;
            edit.Event_DeleteSegment += (s, e) => cancellati++;
            edit.Event_SelectColor += (s, e) => colEdit++;
            // With everything disabled, neither press raises anything. After EnableAll the same
            // two presses raise one event each, for a total of 2.
            edit.DisableAll();
            Premi(Trova<picButton>(edit, "picBtnDelete"));
            Premi(Trova<ColorButton>(edit, "colorButton1"));
            Assert.Equal(0, cancellati + colEdit);
            edit.EnableAll();
            Premi(Trova<picButton>(edit, "picBtnDelete"));
            Premi(Trova<ColorButton>(edit, "colorButton1"));
            Assert.Equal(2, cancellati + colEdit);

            var storia = new FloatingToolbar_history();
            int annulla = 0, ripeti = 0;
            storia.Event_Undo += (s, e) => annulla++;
            storia.Event_Redo += (s, e) => ripeti++;
            // Only Redo is made active, so the Undo press is ignored and the Redo press counts
            // once.
            storia.setWhichUndoButtonsAreActive(false, true);
            Premi(Trova<picButton>(storia, "picBtnUndo"));
            Premi(Trova<picButton>(storia, "picBtnRedo"));
            Assert.Equal(0, annulla);
            Assert.Equal(1, ripeti);
        }
    }
}
