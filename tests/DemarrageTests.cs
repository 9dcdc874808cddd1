/*
 * Checks start-up and persistence through the static Context: the reference data present after
 * Outils.Initialiser, StartForm opening on the hardware page and putting one page in
 * panUserControl for each main button, and the reset button closing the form and deleting both the
 * saved parameters and the downloaded installer. The last test saves edited values, reloads them,
 * then corrupts the file and checks that reloading falls back to default values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class DemarrageTests
    {
        [Fact]
        public void LaFenetreOuvreSurLeMaterielEtChaqueBoutonAfficheSaPage()
        {
            Outils.Initialiser();

            Assert.Equal(8, Context.Cotations.Count);
            // Eight cotations in all, and the one with Nump 97 is checked field by field;
            // GetRegion finds a region by its code.
            Assert.Equal("24", Context.Cotations.Single(c => c.Nump == 97).Nopatho);
            Assert.Equal("OO", Context.Cotations.Single(c => c.Nump == 97).Norme);
            Assert.Equal("0", Context.Regions[0].Code);
            Assert.Equal("Bretagne", Context.GetRegion("53").Libelle);

            using (StartForm form = new StartForm())
            {
                Panel panneau = Outils.Controle<Panel>(form, "panUserControl");
                // Single() also checks that the panel holds exactly one control, so the previous
                // page must be removed whenever another is shown.
                Assert.IsType<PanMateriel>(panneau.Controls.Cast<Control>().Single());

                var pages = new[]
                {
                    Tuple.Create("btnAdministratif", typeof(PanAdministratif)),
                    Tuple.Create("btnTarifs", typeof(PanTarifsDefaut)),
                    Tuple.Create("btnHoraires", typeof(PanHorairesContact)),
                    Tuple.Create("btnTelechargement", typeof(PanTelechargementZALMETIX)),
                    Tuple.Create("btnImprimante", typeof(PanImprimante)),
                    Tuple.Create("btnMaintenance", typeof(PanMaintenance)),
                    Tuple.Create("btnMateriel", typeof(PanMateriel))
                };
                // The list ends on btnMateriel, so the last click must bring back the start page.
                foreach (var page in pages)
                {
                    Outils.Cliquer(Outils.Controle<MainButton>(form, page.Item1));
                    Assert.IsType(page.Item2, panneau.Controls.Cast<Control>().Single());
                }

                // With the profession switched to PédicurePodologue, the same btnTarifs shows
                // PanTarifsPodologues instead of PanTarifsDefaut, so the tariff page is chosen at
                // click time from the profession.
                Context.DonneesAdministratives.Profession = Professions.PédicurePodologue;
                Outils.Cliquer(Outils.Controle<MainButton>(form, "btnTarifs"));
                Assert.IsType<PanTarifsPodologues>(panneau.Controls.Cast<Control>().Single());
            }
        }

        [Fact]
        public void LaReinitialisationFermeLaFenetreSansLaisserNiParametresNiInstallation()
        {
            Outils.Initialiser();
            // The parameters file and a fake installer are written first, so that the test can see
            // the reset remove both.
            Context.SaveParametresInstallation();
            File.WriteAllText(Context.FICHIER_TELECHARGEMENT_ZALMETIX, "MZ installation");

            StartForm form = new StartForm();
            // The form is shown with Show because closing a form shown that way disposes it, which
            // is what IsDisposed checks after the click.
            form.Show();
            Outils.Cliquer(Outils.Controle<Button>(form, "btnReinitialiser"));

            Assert.True(form.IsDisposed);
            Assert.False(File.Exists(Context.FICHIER_STOCKAGE_PARAMETRES));
            Assert.False(File.Exists(Context.FICHIER_TELECHARGEMENT_ZALMETIX));
        }

        [Fact]
        public void UnFichierAbsentOuIllisibleDonneLesValeursParDefaut()
        {
            Outils.Initialiser();
            Context.DonneesAdministratives.Nom = "Martin";
            Context.DonneesTarifs.TarifsHS[0].Montant = 25;
            Context.SaveParametresInstallation();

            // Reloading from the file just written must give back the edited name and tariff; the
            // three TarifsSemelles and HasBeenFilled are checked on the reloaded data as well.
            Context.InitialiserContext();
            Assert.Equal("Martin", Context.DonneesAdministratives.Nom);
            Assert.Equal(25, Context.DonneesTarifs.TarifsHS[0].Montant);
            Assert.Equal(3, Context.DonneesTarifs.TarifsSemelles.Count);
            Assert.True(Context.DonneesMateriel.HasBeenFilled);

            // A truncated XML document makes Persister.Load give null, as a missing file does, and
            // InitialiserContext then falls back to defaults: null name, NonDéfini, zero amount
            // and Contact not edited.
            File.WriteAllText(Context.FICHIER_STOCKAGE_PARAMETRES, "<ParametresInstallation><Admin");
            Assert.Null(new Persistence.Persister(Context.FICHIER_STOCKAGE_PARAMETRES).Load());
            Assert.Null(new Persistence.Persister("absent.xml").Load());
            Context.InitialiserContext();
            Assert.Null(Context.DonneesAdministratives.Nom);
            Assert.Equal(Professions.NonDéfini, Context.DonneesAdministratives.Profession);
            Assert.Equal(0, Context.DonneesTarifs.TarifsHS[0].Montant);
            Assert.False(Context.Contact.HasBeenEdited);
        }
    }
}
