using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ParametrageZALMETIX5;
using ParametrageZALMETIX5.Common;
using Xunit;

// Context est statique : les tests se suivent, chacun dans un dossier de travail vide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ParametrageZALMETIX5.Tests
{
    internal static class Outils
    {
        /// <summary>
        /// Se place dans un dossier de travail vide (les chemins C:\ZALMETIX5\... y deviennent des fichiers)
        /// puis initialise le Context comme Program.Main, scan du matériel compris.
        /// </summary>
        public static void Initialiser(Professions profession = Professions.NonDéfini)
        {
            string dossier = Path.Combine(Path.GetTempPath(), "zalmetix-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            Directory.SetCurrentDirectory(dossier);
            // Le programme tourne sur des postes en français : nombres et tailles y sont écrits à la française.
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            Context.InitialiserContext();
            Context.DonneesAdministratives.Profession = profession;
        }

        /// <summary>
        /// Retrouve un contrôle d'une vue par son nom.
        /// </summary>
        public static T Controle<T>(Control vue, string nom) where T : Control
        {
            return (T)vue.Controls.Find(nom, true)[0];
        }

        /// <summary>
        /// Déclenche l'événement Click d'un contrôle, même masqué, comme un clic de l'utilisateur.
        /// </summary>
        public static void Cliquer(Control controle)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(controle, new object[] { EventArgs.Empty });
        }
    }
}
