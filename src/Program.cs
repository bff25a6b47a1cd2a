using System;
using System.Windows.Forms;

namespace PELBENEX.Win
{
    static class Program
    {
        /// <summary>
        /// Abre Login. Cada pantalla abre la siguiente y se cierra (Show y luego Close), así que el
        /// programa termina cuando ya no queda ninguna ventana abierta.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new Login().Show();
            Application.Idle += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            Application.Run();
        }
    }
}
