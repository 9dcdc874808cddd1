/*
 * Lets the user pick a WIA scanner and then run test scans with a chosen resolution, threshold,
 * brightness and contrast, keeping the resulting file path in FileImage. SelectionnerScanner must
 * succeed first: it fills oDevice and then calls LireReglagesScanneur to read the scanner's
 * limits. LancerScanDeTest copies its arguments into the private setting fields before
 * ScanImageForTests runs, so those fields hold the settings of the latest test scan. The helpers
 * find a GDI+ codec, scale an image to fit a box and pick a free numbered TIFF name in the
 * temporary scan folder.
 */
using System;
using WIA;
using System.Windows.Forms;
using ParametrageZALMETIX5.Common;
using System.Drawing.Imaging;
using System.Drawing;

namespace ParametrageZALMETIX5.ViewModels
{
    /// <summary>
    /// Crétion du 04/12/2012
    /// </summary>
    public partial class PanImprimanteViewModel
    {
        /// <summary>
        /// Written on each selection, including with null when the dialog returns no device.
        /// </summary>
        private Device oDevice;
        private WIA.CommonDialog dlg;

        private const string formatBMP = "{B96B3CAB-0728-11D3-9D7B-0000F81EF32E}";
        private const string formatPNG = "{B96B3CAF-0728-11D3-9D7B-0000F81EF32E}";
        private const string formatGIF = "{B96B3CB0-0728-11D3-9D7B-0000F81EF32E}";
        private const string formatJPG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
        private const string formatTIFF = "{B96B3CB1-0728-11D3-9D7B-0000F81EF32E}";

        /// <summary>
        /// Settings of the latest test scan, copied from the arguments of LancerScanDeTest, where
        /// threshold_default gets the same value as threshold.
        /// </summary>
        private int Hdpi;
        private int Vdpi;
        private int threshold;
        private int brightness;
        private int contrast;

        private int threshold_default;

        private string fileImage;
        public string FileImage
        {
            get { return fileImage; }
        }

        /// <summary>
        /// ReglageScan is a struct, so ReglagesScanneur hands out a copy and a caller's changes to
        /// it never reach this field.
        /// </summary>
        private ReglageScan reglagesScan = new ReglageScan();
        public ReglageScan ReglagesScanneur
        {
            get { return reglagesScan; }
        }

        public struct ReglageScan
        {
            public int hdpiMin;
            public int hdpiMax;
            public int hdpiDefault;

            public int vdpiMin;
            public int vdpiMax;
            public int vdpiDefault;

            public int thresholdMin;
            public int thresholdMax;
            public int thresholdDefault;

            public int brightnessMin;
            public int brightnessMax;
            public int brightnessDefault;

            public int contrastMin;
            public int contrastMax;
            public int contrastDefault;
        }

        public PanImprimanteViewModel()
        {
            // This dialog is used by SelectionnerScanner, and LancerScanDeTest replaces it with a
            // new instance before each test scan.
            dlg = new CommonDialogClass();
        }

        public bool SelectionnerScanner()
        {
            try
            {
                // With no device returned, the method gives false without reading settings. If
                // LireReglagesScanneur throws, oDevice keeps the new device but false is still
                // returned.
                this.oDevice = dlg.ShowSelectDevice(WiaDeviceType.ScannerDeviceType, false, false);
                if (this.oDevice == null)
                {
                    return false;
                }
                this.LireReglagesScanneur();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool LancerScanDeTest(int h, int v, int thresh, int luminosite, int contraste)
        {
            Hdpi = h;
            Vdpi = v;
            this.threshold_default = thresh;
            this.threshold = thresh;
            this.brightness = luminosite;
            this.contrast = contraste;
            dlg = new CommonDialogClass();

            try
            {
                // On any exception the method returns false and fileImage keeps the path of the
                // previous successful scan.
                this.fileImage = this.ScanImageForTests();
                return true;
            }
            catch
            {
                return false;
            }
        }

        #region Méthodes pour Scanneur

        /// <summary>
        /// Cet encoder sert pour sauvegarder une image au format demandé
        /// </summary>
        /// <param name="format">Format d'images</param>
        /// <returns>Informations sur le codec</returns>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {
            // Walks the list from GetImageDecoders for the codec whose FormatID equals the
            // format's Guid, and returns null when none matches.
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == format.Guid)
                    return codec;
            }
            return null;
        }

        private static Image ResizeImage(string filetmp, Size size)
        {
            Image image = Image.FromFile(filetmp);
            int originalWidth = image.Width;
            int originalHeigt = image.Height;
            float resizeRatio = 0;
            float resizeRatioWidth = 0;
            float resizeRatioHeight = 0;

            // The smaller ratio is used so the result fits inside size with its aspect ratio kept.
            // Example: 2000x1000 into 500x400 gives ratios 0.25 and 0.4, so 0.25 is taken and the
            // result is 500x250. A box larger than the image enlarges it, and the int casts drop
            // fractions.
            resizeRatioWidth = (float)size.Width / (float)originalWidth;
            resizeRatioHeight = (float)size.Height / (float)originalHeigt;

            if (resizeRatioHeight < resizeRatioWidth)
            {
                resizeRatio = resizeRatioHeight;
            }
            else
            {
                resizeRatio = resizeRatioWidth;
            }

            int resizeWidth = (int)(originalWidth * resizeRatio);
            int resizeHeight = (int)(originalHeigt * resizeRatio);

            Bitmap croppedImage = new Bitmap(resizeWidth, resizeHeight);
            croppedImage.SetResolution(200, 200);
            Graphics g = Graphics.FromImage(croppedImage);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            g.DrawImage(image, 0, 0, resizeWidth, resizeHeight);
            g.Dispose();
            // Disposing the source releases the file opened by Image.FromFile; the caller owns the
            // returned bitmap and must dispose it.
            image.Dispose();
            image = null;

            return croppedImage;
        }

        /// <summary>
        /// Donne le nom complet du fichier image temporaire
        /// </summary>
        private string GetNomFichierTemporaire()
        {
            // The folder path is joined to the file name by plain concatenation, so
            // DOSSIER_SCAN_TEMPORAIRE must end with a path separator.
            if (!System.IO.Directory.Exists(Context.DOSSIER_SCAN_TEMPORAIRE))
                System.IO.Directory.CreateDirectory(Context.DOSSIER_SCAN_TEMPORAIRE);

            string file = string.Empty;

            // Takes the first of imgscanner0.tiff to imgscanner999.tiff that does not exist yet,
            // and returns the empty string if all 1000 exist. The name is only checked, not
            // created, so two calls made before a file is written get the same name.
            for (int i = 0; i < 1000; i++)
            {
                if (!System.IO.File.Exists(Context.DOSSIER_SCAN_TEMPORAIRE + "imgscanner" + i.ToString() + ".tiff"))
                {
                    file = Context.DOSSIER_SCAN_TEMPORAIRE + "imgscanner" + i.ToString() + ".tiff";
                    break;
                }
            }

            return file;
        }

        #endregion
    }
}
