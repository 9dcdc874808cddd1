/*
 * Tests the tariff screens and their view model against the static Context that Outils.Initialiser
 * resets for a given profession. Constructing PanTarifsViewModel writes default letter keys and
 * cotations into Context.DonneesTarifs.TarifsDefaut, keeps existing choices only for some
 * professions, and lists cotations sorted by Pref. The view tests build PanTarifsDefaut and
 * PanTarifsPodologues on top of that view model and act through their controls. Where a WinForms
 * event does not fire from code, the handler is invoked by reflection. Each check then reads the
 * shared Context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class TarifsTests
    {
        #region PanTarifsViewModel

        /// <summary>
        /// Expected letter key (the same for normal and bilan) and default Nump values per
        /// profession; Infirmier gets 0 for both.
        /// </summary>
        [Theory]
        [InlineData(Professions.PédicurePodologue, "POD", 329, 329)]
        [InlineData(Professions.Infirmier, "AMI", 0, 0)]
        [InlineData(Professions.Orthoptiste, "AMY", 310, 303)]
        [InlineData(Professions.Orthophoniste, "AMO", 131, 97)]
        [InlineData(Professions.MasseurKinésithérapeute, "AMS", 2, 78)]
        public void ViewModel_DonneLesValeursParDefautDeLaProfession(Professions profession, string lettreCle, int idCotation, int idCotationBilan)
        {
            Outils.Initialiser(profession);

            // The instance is discarded: only what its constructor writes into the shared Context
            // is checked.
            new PanTarifsViewModel();

            // Chaque texte de cotation reste celui de la cotation de même Nump
            TarifsDefaut defaut = Context.DonneesTarifs.TarifsDefaut;
            Assert.Equal(new object[] { lettreCle, lettreCle, idCotation, idCotationBilan },
                new object[] { defaut.LettreCle, defaut.LettreCleBilan, defaut.IdZalmetixCotation, defaut.IdZalmetixCotationBilan });
            Assert.Equal(Nopatho(idCotation), defaut.Cotation);
            Assert.Equal(Nopatho(idCotationBilan), defaut.CotationBilan);
        }

        /// <summary>
        /// The fields are first set to marker values, so after construction each field either still
        /// holds its marker (kept) or does not (replaced).
        /// </summary>
        [Theory]
        [InlineData(Professions.PédicurePodologue, false)]
        [InlineData(Professions.Infirmier, false)]
        [InlineData(Professions.Orthoptiste, true)]
        [InlineData(Professions.Orthophoniste, true)]
        [InlineData(Professions.MasseurKinésithérapeute, true)]
        public void ViewModel_GardeLesValeursDejaChoisiesSaufPodologueEtInfirmier(Professions profession, bool gardees)
        {
            Outils.Initialiser(profession);
            TarifsDefaut defaut = Context.DonneesTarifs.TarifsDefaut;
            defaut.LettreCle = defaut.LettreCleBilan = "XXX";
            defaut.Cotation = defaut.CotationBilan = "99";
            defaut.IdZalmetixCotation = defaut.IdZalmetixCotationBilan = 999;

            new PanTarifsViewModel();

            // Toutes les valeurs gardées, ou toutes remplacées
            string[] valeurs = { defaut.LettreCle, defaut.LettreCleBilan, defaut.Cotation, defaut.CotationBilan, defaut.IdZalmetixCotation.ToString(), defaut.IdZalmetixCotationBilan.ToString() };
            string[] choisies = { "XXX", "XXX", "99", "99", "999", "999" };
            // Counts the fields still equal to their markers: 6 means all kept, 0 all replaced,
            // and a mix such as 3 fails both cases.
            Assert.Equal(gardees ? 6 : 0, valeurs.Zip(choisies, (valeur, choisie) => valeur == choisie).Count(egal => egal));
        }

        /// <summary>
        /// Expected Nopatho values joined with "|", so "5,4|10" is two cotations in that order;
        /// NonDéfini gives none and an empty string, and the normal and bilan lists must match.
        /// </summary>
        [Theory]
        [InlineData(Professions.PédicurePodologue, "1")]
        [InlineData(Professions.Orthoptiste, "5,4|10")]
        [InlineData(Professions.Orthophoniste, "10,1|24")]
        [InlineData(Professions.MasseurKinésithérapeute, "7,5|8,1")]
        [InlineData(Professions.Infirmier, "1")]
        [InlineData(Professions.NonDéfini, "")]
        public void ViewModel_ListeLesCotationsDeLaProfessionParPref(Professions profession, string attendues)
        {
            Outils.Initialiser(profession);
            // Ressource inversée : l'ordre rendu doit venir du tri sur Pref
            Context.Cotations.Reverse();
            PanTarifsViewModel vm = new PanTarifsViewModel();

            Assert.Equal(attendues, string.Join("|", vm.GetListeCotations().Select(c => c.Nopatho)));
            Assert.Equal(attendues, string.Join("|", vm.GetListeCotationsBilan().Select(c => c.Nopatho)));
        }

        #endregion

        #region Vues

        /// <summary>
        /// Orthophoniste defaults are 131 ("10,1") and 97 ("24"), so the combos must show the saved
        /// choice, not the profession default.
        /// </summary>
        [Fact]
        public void TarifsDefaut_ProposeLesCotationsOOEtEnregistreLeBilanChoisi()
        {
            Outils.Initialiser(Professions.Orthophoniste);
            // Des cotations déjà enregistrées, inversées par rapport à celles par défaut
            TarifsDefaut defaut = Context.DonneesTarifs.TarifsDefaut;
            defaut.Cotation = "24";
            defaut.IdZalmetixCotation = 97;
            defaut.CotationBilan = "10,1";
            defaut.IdZalmetixCotationBilan = 131;
            PanTarifsDefaut vue = new PanTarifsDefaut(new PanTarifsViewModel());
            ComboboxMultiColumn cbCotation = Outils.Controle<ComboboxMultiColumn>(vue, "cbCotation");
            ComboboxMultiColumn cbCotationBilan = Outils.Controle<ComboboxMultiColumn>(vue, "cbCotationBilan");

            Assert.Equal(new[] { "10,1", "24" }, cbCotation.Items.Cast<Cotation>().Select(c => c.Nopatho));
            Assert.Equal(new[] { "10,1", "24" }, cbCotationBilan.Items.Cast<Cotation>().Select(c => c.Nopatho));
            Assert.Equal("24", cbCotation.Text);
            Assert.Equal("10,1", cbCotationBilan.Text);

            cbCotationBilan.SelectedIndex = 1;
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted in WinForms,
            // so the handler is invoked as a user choice would do it.
            Declencher(vue, "cbCotationBilan_SelectionChangeCommitted");

            // Index 1 is "24", so the bilan id and text both move to 97 and "24".
            Assert.Equal(97, defaut.IdZalmetixCotationBilan);
            Assert.Equal("24", defaut.CotationBilan);
        }

        [Fact]
        public void ComboboxMultiColumn_SeLieSansLargeurMaximaleAUneVueFiltreeUnTableauOuRien()
        {
            ComboboxMultiColumn combo = new ComboboxMultiColumn();
            new Form().Controls.Add(combo);
            DataTable table = new DataTable();
            table.Columns.Add("Nopatho");
            table.Rows.Add("24");
            combo.DataSource = table;
            // Width measured with "24" as the only row; the filtered case below must give the same
            // value.
            float largeur = combo.DropDownListColumns[0].Width;

            // Une vue filtrée : seules ses lignes sont mesurées (et dessinées)
            table.Rows.Add("Une cotation bien plus longue que les autres");
            table.DefaultView.RowFilter = "Nopatho = '24'";
            combo.DataSource = table.DefaultView;
            Assert.Equal(largeur, combo.DropDownListColumns[0].Width);

            // A plain array binds as two items, and null empties the list.
            combo.DataSource = new[] { "AMO", "AMS" };
            Assert.Equal(2, combo.Items.Count);

            combo.DataSource = null;
            Assert.Empty(combo.Items);
        }

        [Fact]
        public void TarifsPodologues_AjouteUnTarifHSValideEtRefuseDeSupprimerUnTarifDeBase()
        {
            Outils.Initialiser(Professions.PédicurePodologue);
            using (Form form = new Form())
            {
                PanTarifsPodologues vue = new PanTarifsPodologues(new PanTarifsViewModel());
                form.Controls.Add(vue);
                form.Show();
                DataGridView dgvTarifsHS = Outils.Controle<DataGridView>(vue, "dgvTarifsHS");
                Label lblMessageHS = Outils.Controle<Label>(vue, "lblMessageHS");
                List<TarifsHS> tarifsHS = Context.DonneesTarifs.TarifsHS;
                // The amount is set first, so the only reason the first add can fail is the empty
                // label.
                Outils.Controle<NumericUpDown>(vue, "nudMontantHS").Value = 25;

                // Libellé vide : le message du validator, rien d'ajouté
                Outils.Controle<Button>(vue, "btnAjouterHS").PerformClick();
                Assert.Contains("Le libellé ne peut pas être vide.", lblMessageHS.Text);
                // A podologist starts with three base HS tariffs, and the failed add leaves the
                // count unchanged.
                Assert.Equal(3, tarifsHS.Count);

                Outils.Controle<TextBox>(vue, "txtLibelleHS").Text = "Orthoplastie";
                Outils.Controle<Button>(vue, "btnAjouterHS").PerformClick();
                // The new tariff is appended at index 3 of Context.DonneesTarifs.TarifsHS, and the
                // grid shows the same four rows.
                Assert.Equal(4, tarifsHS.Count);
                Assert.Equal("Orthoplastie", tarifsHS[3].Libelle);
                Assert.Equal(25, tarifsHS[3].Montant);
                Assert.Equal(4, dgvTarifsHS.Rows.Count);

                // Un des trois tarifs créés par Tarifs() ne peut pas être supprimé
                dgvTarifsHS.CurrentCell = dgvTarifsHS.Rows[0].Cells[0];
                // Row 0 is one of the base tariffs; the refusal replaces the whole label text,
                // while the add message only has to contain the validator text.
                Outils.Controle<Button>(vue, "btnSupprimerHS").PerformClick();
                Assert.Equal(4, tarifsHS.Count);
                Assert.Equal("Ce tarif ne peut pas être supprimé.", lblMessageHS.Text);
            }
        }

        #endregion

        /// <summary>
        /// Nopatho of the first cotation with that Nump; Find returns null when none matches, so an
        /// unknown number throws here.
        /// </summary>
        private static string Nopatho(int nump)
        {
            return Context.Cotations.Find(c => c.Nump == nump).Nopatho;
        }

        /// <summary>
        /// Invokes a private handler by its exact name, with the view as sender; a wrong name makes
        /// GetMethod return null, and the call throws.
        /// </summary>
        private static void Declencher(Control vue, string gestionnaire)
        {
            vue.GetType().GetMethod(gestionnaire, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vue, new object[] { vue, EventArgs.Empty });
        }
    }
}
