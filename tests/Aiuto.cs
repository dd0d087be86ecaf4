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

        public static void Invoca(Control c, string metodo, params object[] args)
        {
            typeof(Control).GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, args);
        }
    }
}
