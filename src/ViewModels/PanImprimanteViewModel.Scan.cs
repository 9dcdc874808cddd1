using System.Drawing;
using System.Drawing.Imaging;

namespace ParametrageZALMETIX5.ViewModels
{
    public partial class PanImprimanteViewModel
    {
        #region Méthodes pour Scanneur

        /// <summary>
        /// Lit les plages et les valeurs par défaut des réglages du scanneur choisi
        /// </summary>
        private void LireReglagesScanneur()
        {
            reglagesScan.hdpiMin = oDevice.HorizontalResolution.Min;
            reglagesScan.hdpiMax = oDevice.HorizontalResolution.Max;
            reglagesScan.hdpiDefault = oDevice.HorizontalResolution.Default;

            reglagesScan.vdpiMin = oDevice.VerticalResolution.Min;
            reglagesScan.vdpiMax = oDevice.VerticalResolution.Max;
            reglagesScan.vdpiDefault = oDevice.VerticalResolution.Default;

            reglagesScan.thresholdMin = oDevice.Threshold.Min;
            reglagesScan.thresholdMax = oDevice.Threshold.Max;
            reglagesScan.thresholdDefault = oDevice.Threshold.Default;

            reglagesScan.brightnessMin = oDevice.Brightness.Min;
            reglagesScan.brightnessMax = oDevice.Brightness.Max;
            reglagesScan.brightnessDefault = oDevice.Brightness.Default;

            reglagesScan.contrastMin = oDevice.Contrast.Min;
            reglagesScan.contrastMax = oDevice.Contrast.Max;
            reglagesScan.contrastDefault = oDevice.Contrast.Default;
        }

        /// <summary>
        /// Scanne une page avec les réglages demandés et l'enregistre, réduite pour l'affichage,
        /// dans un fichier temporaire TIFF
        /// </summary>
        /// <returns>Nom complet du fichier image</returns>
        private string ScanImageForTests()
        {
            oDevice.HorizontalResolution.Value = Hdpi;
            oDevice.VerticalResolution.Value = Vdpi;
            oDevice.Threshold.Value = threshold;
            oDevice.Brightness.Value = brightness;
            oDevice.Contrast.Value = contrast;

            string file = GetNomFichierTemporaire();
            oDevice.Transfer(formatTIFF).SaveFile(file);

            // ResizeImage libère le fichier scanné : l'image réduite le remplace
            Image image = ResizeImage(file, new Size(800, 600));
            image.Save(file, GetEncoder(ImageFormat.Tiff), null);
            image.Dispose();

            return file;
        }

        #endregion
    }
}
