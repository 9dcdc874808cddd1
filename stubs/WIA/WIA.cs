// Remplaçant de WIA (Windows Image Acquisition, bibliothèque COM de Windows pour les scanneurs),
// qui n'existe pas hors de Windows. Il ne donne que ce qu'appelle PanImprimanteViewModel :
// un scanneur fictif, ses réglages (valeur, minimum, maximum, défaut) et le transfert d'une page
// blanche A4 à la résolution demandée, dans le format demandé.
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace WIA
{
    public enum WiaDeviceType
    {
        ScannerDeviceType
    }

    public interface CommonDialog
    {
        Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError);
    }

    /// <summary>
    /// Le choix du périphérique donne toujours le même scanneur fictif, sans fenêtre.
    /// </summary>
    public class CommonDialogClass : CommonDialog
    {
        public Device ShowSelectDevice(WiaDeviceType deviceType, bool alwaysSelectDevice, bool cancelError)
        {
            return new Device();
        }
    }

    /// <summary>
    /// Un réglage du scanneur : sa valeur, qui part du défaut, et sa plage.
    /// </summary>
    public class Property
    {
        public int Value;
        public readonly int Min;
        public readonly int Max;
        public readonly int Default;

        public Property(int min, int max, int defaut)
        {
            Min = min;
            Max = max;
            Default = defaut;
            Value = defaut;
        }
    }

    public class Device
    {
        public readonly Property HorizontalResolution = new Property(75, 1200, 200);
        public readonly Property VerticalResolution = new Property(75, 1200, 200);
        public readonly Property Threshold = new Property(0, 255, 128);
        public readonly Property Brightness = new Property(-1000, 1000, 0);
        public readonly Property Contrast = new Property(-1000, 1000, 0);

        /// <summary>
        /// Page blanche A4 (8,27 x 11,69 pouces) aux résolutions en cours. Les identifiants de format
        /// WIA sont les Guid des ImageFormat de System.Drawing.
        /// </summary>
        public ImageFile Transfer(string formatID)
        {
            Bitmap page = new Bitmap((int)Math.Round(8.27 * HorizontalResolution.Value), (int)Math.Round(11.69 * VerticalResolution.Value));
            using (Graphics g = Graphics.FromImage(page))
                g.Clear(Color.White);
            return new ImageFile(page, new ImageFormat(new Guid(formatID)));
        }
    }

    public class ImageFile
    {
        private readonly Image image;
        private readonly ImageFormat format;

        internal ImageFile(Image image, ImageFormat format)
        {
            this.image = image;
            this.format = format;
        }

        public void SaveFile(string fileName)
        {
            image.Save(fileName, format);
        }
    }
}
