/*
 * Drives the administrative page the way a user would, by setting text or a selection and then
 * raising the protected Leave and SelectionChangeCommitted handlers by reflection, and checks that
 * Context.DonneesAdministratives, the field text and the error labels follow. A second test
 * validates the data left by Outils.Initialiser without filling anything and expects eleven
 * empty-field messages.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class AdministratifTests
    {
        /// <summary>
        /// Saisit un texte puis quitte le champ (l'événement Leave branché par le Designer).
        /// </summary>
        private static void Saisir(Control vue, string nom, string texte)
        {
            TextBox champ = Outils.Controle<TextBox>(vue, nom);
            champ.Text = texte;
            // OnLeave is protected, so reflection is the only way to raise Leave here; setting
            // Text alone would not raise Leave, and the page listens to that event.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(champ, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void SaisieParLaPage()
        {
            Outils.Initialiser();
            PanAdministratif vue = new PanAdministratif(new PanAdministratifViewModel());

            Saisir(vue, "txtNom", "Dupont");
            Saisir(vue, "txtCourriel", "dupont@cabinet");
            Saisir(vue, "txtTelephoneFixe", "01.23.45.67.89");

            Assert.Equal("Dupont", Context.DonneesAdministratives.Nom);
            Assert.Equal("dupont@cabinet", Context.DonneesAdministratives.Courriel);
            // The number typed with dots comes back with spaces, both in the stored value and in
            // the text box, so the page rewrites the field after Leave.
            Assert.Equal("01 23 45 67 89", Context.DonneesAdministratives.TelephoneFixe);
            Assert.Equal("01 23 45 67 89", Outils.Controle<TextBox>(vue, "txtTelephoneFixe").Text);
            Assert.Equal("Le courriel du cabinet saisi n'est pas valide.", Outils.Controle<Label>(vue, "lblErreurCourriel").Text);
            Assert.Equal(string.Empty, Outils.Controle<Label>(vue, "lblErreurNom").Text);

            // Le message disparaît une fois la valeur corrigée.
            Saisir(vue, "txtCourriel", "dupont@cabinet.fr");
            Assert.Equal(string.Empty, Outils.Controle<Label>(vue, "lblErreurCourriel").Text);

            // Choix de la profession : le libellé du cabinet suit.
            ComboBox cboProfession = Outils.Controle<ComboBox>(vue, "cboProfession");
            cboProfession.SelectedItem = Professions.Orthophoniste;
            // SelectionChangeCommitted is raised only when a user commits a choice, so setting
            // SelectedItem in code does not raise it and the test must invoke the handler itself.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cboProfession, new object[] { EventArgs.Empty });

            Assert.Equal(Professions.Orthophoniste, Context.DonneesAdministratives.Profession);
            Assert.Equal("Cabinet d'Orthophonie", Context.DonneesAdministratives.LibelleCabinet);
            Assert.Equal("Cabinet d'Orthophonie", Outils.Controle<TextBox>(vue, "txtLibelleCabinet").Text);
        }

        [Fact]
        public void ValidationEnregistrementVide()
        {
            Outils.Initialiser();

            // Item1 false means the data is refused, and Item2 holds the messages, split here on
            // carriage returns; eleven pieces are expected, one for each field listed below.
            Common.Tuple<bool, string> resultat = new PanAdministratifViewModel().ValidationDonneesAdministratives();

            // Nom, prénom, cabinet, adresse, code postal, ville, fixe, mobile, courriel, ADELI, région.
            string[] messages = resultat.Item2.Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.False(resultat.Item1);
            Assert.Equal(11, messages.Length);
            Assert.All(messages, m => Assert.EndsWith("ne peut pas être vide.", m));
        }
    }
}
