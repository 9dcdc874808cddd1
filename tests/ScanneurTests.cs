/*
 * Drives the printer panel end to end. Outils.Initialiser runs the hardware scan; the test then
 * selects the scanner, sets 100 dpi both ways and runs a test scan. It then checks the result
 * label, the saved image file and the success flag left in the shared Context.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ParametrageZALMETIX5.ViewModels;
using ParametrageZALMETIX5.Views;
using Xunit;

namespace ParametrageZALMETIX5.Tests
{
    public class ScanneurTests
    {
        [Fact]
        public void ScanDeTest_A100dpi_DonneLaPageEtLeSucces()
        {
            Outils.Initialiser();
            PanImprimanteViewModel vm = new PanImprimanteViewModel();
            using (Form form = new Form())
            {
                PanImprimante vue = new PanImprimante(vm);
                form.Controls.Add(vue);
                form.Show();

                Outils.Controle<Button>(vue, "btnSelectionnerScanner").PerformClick();
                // Selecting a scanner is expected to cap the horizontal dpi box at the scanner's
                // hdpiMax.
                Assert.Equal(vm.ReglagesScanneur.hdpiMax, Outils.Controle<NumericUpDown>(vue, "nudHdpi").Maximum);
                Outils.Controle<NumericUpDown>(vue, "nudHdpi").Value = 100;
                Outils.Controle<NumericUpDown>(vue, "nudVdpi").Value = 100;
                Outils.Controle<Button>(vue, "btnScanTest").PerformClick();

                Assert.Equal("Le scan de test a réussi.", Outils.Controle<Label>(vue, "lblResultat").Text);
            }

            // Page A4 à 100 dpi (827 x 1169), réduite à 600 pixels de haut pour l'affichage
            Assert.True(File.Exists(vm.FileImage));
            // 827×600/1169 ≈ 424.46, hence the expected width of 424.
            using (Image image = Image.FromFile(vm.FileImage))
                Assert.Equal(new Size(424, 600), image.Size);
            Assert.True(Context.DonneesMateriel.SuccesScanneur);
        }
    }
}
