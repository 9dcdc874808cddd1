/*
 * Two tests on the hardware page: one clears DonneesMateriel, runs Context.ScannerMateriel on this
 * machine, compares the RAM with /proc/meminfo and with what the page shows; the other writes
 * values into the shared Materiel and reads the pass or fail results that PanMaterielViewModel
 * computes from them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.ViewModels.MVM;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class MaterielTests
    {
        [Fact]
        public void LeScanRelitLeMaterielDeCetteMachine()
        {
            Outils.Initialiser();
            Context.DonneesMateriel = new Materiel();

            Context.ScannerMateriel();

            string memTotal = File.ReadAllLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
            // MemTotal is in kB, so "MemTotal: 16314368 kB" gives 16314368 × 1024 = 16705912832
            // bytes, the same product the Wmi stub reports as TotalPhysicalMemory.
            long octets = long.Parse(memTotal.Split(' ').Where(s => s.Length > 0).ElementAt(1)) * 1024;
            Assert.True(Context.DonneesMateriel.HasBeenFilled);
            Assert.Equal(FormatHelper.ConvertOctetToHuman(octets.ToString()), Context.DonneesMateriel.RAM);
            // RAM is shown with digits, possibly a comma, and one of Ko, Mo or Go.
            Assert.Matches(@"^[\d,]+ (Ko|Mo|Go)$", Context.DonneesMateriel.RAM);
            Assert.True(Context.DonneesMateriel.DefinitionHorizontale > 0 && Context.DonneesMateriel.DefinitionVerticale > 0);
            Assert.NotEmpty(Context.DonneesMateriel.Disques);

            PanMateriel page = new PanMateriel(new PanMaterielViewModel());
            Assert.Equal(Context.DonneesMateriel.RAM, Outils.Controle<Label>(page, "txtRAM").Text);
        }

        [Fact]
        public void LesVerificationsDuPosteSuiventLeursSeuils()
        {
            Outils.Initialiser();
            Materiel m = Context.DonneesMateriel;
            PanMaterielViewModel vm = new PanMaterielViewModel();

            // The processor check passes only above 1000, since 1000 fails and 1001 passes, and a
            // value that is not a number gives the could-not-be-analysed message.
            m.ProcesseurClockSpeed = "1000";
            Assert.False(vm.IsProcesseurOK.Item1);
            m.ProcesseurClockSpeed = "1001";
            Assert.True(vm.IsProcesseurOK.Item1);
            m.ProcesseurClockSpeed = "rapide";
            Assert.Equal("Votre processeur n'a pas pu être analysé.", vm.IsProcesseurOK.Item2);

            m.RAM = "1024 Mo";
            Assert.True(vm.IsRAMOK.Item1);
            // 1023.5 Mo, just under the 1024 Mo that passes, fails, and a null RAM gives its own
            // message.
            m.RAM = "1023.5 Mo";
            Assert.False(vm.IsRAMOK.Item1);
            m.RAM = null;
            Assert.Equal("Votre RAM n'a pas pu être analysée.", vm.IsRAMOK.Item2);

            m.SystemVersion = "6.1.7601";
            Assert.True(vm.IsSystemOK.Item1);
            m.SystemVersion = "5.1.2600";
            Assert.False(vm.IsSystemOK.Item1);

            // Only the C drive passes, and an empty directory gives the could-not-be-checked
            // message instead of a plain failure.
            m.SystemDirectory = @"C:\WINDOWS";
            Assert.True(vm.IsSystemDirectoryOK.Item1);
            m.SystemDirectory = @"D:\WINDOWS";
            Assert.False(vm.IsSystemDirectoryOK.Item1);
            m.SystemDirectory = string.Empty;
            Assert.Equal("Le disque d'installation de votre Windows n'a pas pu être vérifié.", vm.IsSystemDirectoryOK.Item2);

            m.DefinitionHorizontale = 1024;
            m.DefinitionVerticale = 768;
            Assert.True(vm.IsDefinitionOK.Item1);
            m.DefinitionVerticale = 767;
            Assert.False(vm.IsDefinitionOK.Item1);
            // A height of 0 is treated as not measured rather than as too small.
            m.DefinitionVerticale = 0;
            Assert.Equal("Votre définition d'écran n'a pas pu être vérifiée.", vm.IsDefinitionOK.Item2);
        }
    }
}
