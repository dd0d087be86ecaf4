using System;
using System.Collections.Generic;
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
