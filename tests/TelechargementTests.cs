/*
 * Checks when the download view model allows the download for a podologist. Every hardware,
 * administrative, contact and HS tariff value is filled in, then single values are spoiled one at
 * a time. A new view model is built after each change, so every check reads the current Context.
 */
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class TelechargementTests
    {
        [Fact]
        public void LeTelechargementNOuvreQueSiToutEstRenseigne()
        {
            Outils.Initialiser(Professions.PédicurePodologue);
            Materiel m = Context.DonneesMateriel;
            m.ProcesseurClockSpeed = "2400";
            m.RAM = "8 Go";
            m.SystemVersion = "10.0.19045";
            m.SystemDirectory = @"C:\Windows";
            m.DefinitionHorizontale = 1920;
            m.DefinitionVerticale = 1080;
            Administratif a = Context.DonneesAdministratives;
            a.Nom = "Durand";
            a.Prenom = "Alice";
            // 123456782 has a valid Luhn key: the weighted sum of 12345678 is 38, so the key is 2.
            a.NumeroAdeli = "123456782";
            a.Adresse = "1 rue de Brest";
            a.CodePostal = "29000";
            a.Ville = "Quimper";
            a.TelephoneFixe = "02 98 00 00 00";
            a.TelephoneMobile = "06 00 00 00 00";
            a.Courriel = "alice@cabinet.fr";
            a.RegionSCOR = "53";
            Context.Contact.Texte = "Lundi : 9h - 12h";
            foreach (TarifsHS tarif in Context.DonneesTarifs.TarifsHS)
                tarif.Montant = 30;

            PanTelechargementZALMETIXViewModel vm = new PanTelechargementZALMETIXViewModel();
            Assert.True(vm.TooltipMateriel.Item1 && vm.TooltipAdministratif.Item1 && vm.TooltipHoraires.Item1);
            // Only the insole tariffs are still at the sécu amount, so they alone block the
            // download and appear in the tariffs tooltip.
            Assert.False(vm.IsTelechargementOK);
            Assert.Contains("Vous avez laissé le tarif sécu(12,94) pour \"Pointure inférieure à 28\".", vm.TooltipTarifs.Item2);

            foreach (TarifsSemelles semelle in Context.DonneesTarifs.TarifsSemelles)
                semelle.Montant = 20;
            Assert.True(new PanTelechargementZALMETIXViewModel().IsTelechargementOK);

            // Each spoiled value is restored before the next one, so each false comes from a
            // single change: region "0", empty opening hours, then 512 Mo of RAM.
            a.RegionSCOR = "0";
            Assert.False(new PanTelechargementZALMETIXViewModel().IsTelechargementOK);
            a.RegionSCOR = "53";
            Context.Contact.Texte = string.Empty;
            Assert.False(new PanTelechargementZALMETIXViewModel().IsTelechargementOK);
            Context.Contact.Texte = "Lundi : 9h - 12h";
            m.RAM = "512 Mo";
            Assert.False(new PanTelechargementZALMETIXViewModel().IsTelechargementOK);
        }
    }
}
