using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Test helpers: find a control by name and press it as a pen tap does, with a MouseDown on
    /// the innermost child (a picButton's picture box, a DayButton's label).
    /// </summary>
    static class Aiuto
    {
        public static T Trova<T>(Control padre, string nome) where T : Control
        {
            return (T)padre.Controls.Find(nome, true)[0];
        }

        public static void Premi(Control c)
        {
            while (c.Controls.Count > 0) c = c.Controls[0];
            Invoca(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>
        /// Runs azione and answers each message box it shows by pressing bottone; returns their
        /// texts.
        /// </summary>
        public static List<string> Rispondi(string bottone, Action azione)
        {
            var testi = new List<string>();
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                testi.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == bottone).PerformClick();
            };
            t.Start();
            try { azione(); }
            finally { t.Dispose(); }
            return testi;
        }

        /// <summary>
        /// Picks the colour at (x, y) of an opened ColorPicker's grid, presses OK and returns the
        /// colour picked.
        /// </summary>
        public static Color ScegliColore(ElbeTra.ColorPicker cp, int x, int y)
        {
            Assert.True(cp.prop_ControlOpened);
            var griglia = Trova<ElbeTra.picBoxPaintable>(cp, "picBoxPaintable1");
            Invoca(griglia, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Color scelto = ((Bitmap)griglia.Image).GetPixel(x, y);
            Invoca(Trova<Button>(cp, "button1"), "OnClick", EventArgs.Empty);
            Assert.False(cp.prop_ControlOpened);
            return scelto;
        }

        /// <summary>
        /// Taps row riga (0 to 7, thinnest first) of an opened ThicknessSelector.
        /// </summary>
        public static void ScegliSpessore(ElbeTra.ThicknessSelector ts, int riga)
        {
            Assert.True(ts.prop_ControlOpened);
            var righe = ts.Controls[0];
            Invoca(righe, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, righe.Height * riga / 8 + 2, 0));
            Assert.False(ts.prop_ControlOpened);
        }

        public static T Aperto<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>
        /// Empties the Configs folder beside the program, for tests that list the profiles.
        /// </summary>
        public static void SvuotaConfigs()
        {
            ElbeTra.MyUtils_IO.createConfigsDirIfNotExist();
            foreach (string f in Directory.GetFiles(ElbeTra.MyUtils_IO.PathConfigsFiles)) File.Delete(f);
        }

        public static void Invoca(Control c, string metodo, params object[] args)
        {
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, args);
        }
    }
}
