using System;
using System.Windows.Forms;

namespace ParametrageZALMETIX5
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Le Context doit être prêt avant StartForm, dont le constructeur ouvre la page Matériel.
            Context.InitialiserContext();
            Application.Run(new StartForm());
        }
    }
}
