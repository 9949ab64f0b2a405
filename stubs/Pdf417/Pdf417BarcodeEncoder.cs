// A stand-in for the PDF417 barcode encoder library: the settings the program makes, with the
// encoding itself done by ZXing.Net and the symbol drawn module by module.
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using ZXing;
using ZXing.Common;
using ZXing.PDF417;
using ZXing.PDF417.Internal;

namespace Service_Manager.PDF417BarcodeEncoder
{
    public class Pdf417BarcodeEncoder
    {
        private BitMatrix simbol;

        public EncodingControl EncodingControl { get; set; }
        public ErrorCorrectionLevel ErrorCorrection { get; set; }
        public string GlobalLabelIDCharacterSet { get; set; }
        /// <summary>Module width, row height and quiet zone in pixels.</summary>
        public int NarrowBarWidth { get; set; }
        public int RowHeight { get; set; }
        public int QuietZone { get; set; }
        public int DefaultDataColumns { get; set; }

        public void Encode(string v)
        {
            // Characters the label character set lacks are replaced as that encoding does.
            Encoding kodnaStrana = Encoding.GetEncoding(GlobalLabelIDCharacterSet);
            BarcodeWriter pisac = new BarcodeWriter
            {
                Format = BarcodeFormat.PDF_417,
                Options = new PDF417EncodingOptions
                {
                    Margin = 0,
                    AspectRatio = PDF417AspectRatio.A1,
                    Dimensions = new Dimensions(DefaultDataColumns, DefaultDataColumns, 3, 90),
                    ErrorCorrection = ErrorCorrection <= ErrorCorrectionLevel.Level_8 ? (PDF417ErrorCorrectionLevel)ErrorCorrection : PDF417ErrorCorrectionLevel.AUTO,
                    Compaction = EncodingControl == EncodingControl.ByteOnly ? Compaction.BYTE : Compaction.AUTO,
                    CharacterSet = GlobalLabelIDCharacterSet
                }
            };
            simbol = pisac.Encode(kodnaStrana.GetString(kodnaStrana.GetBytes(v)));
        }

        public Bitmap CreateBarcodeBitmap()
        {
            Bitmap slika = new Bitmap(simbol.Width * NarrowBarWidth + 2 * QuietZone, simbol.Height * RowHeight + 2 * QuietZone);
            using (Graphics g = Graphics.FromImage(slika))
            {
                g.Clear(Color.White);
                for (int red = 0; red < simbol.Height; red++)
                    for (int stupac = 0; stupac < simbol.Width; stupac++)
                        if (simbol[stupac, red])
                            g.FillRectangle(Brushes.Black, QuietZone + stupac * NarrowBarWidth, QuietZone + red * RowHeight, NarrowBarWidth, RowHeight);
            }
            return slika;
        }

        public void SaveBarcodeToPngFile(string path)
        {
            using (Bitmap slika = CreateBarcodeBitmap())
                slika.Save(path, ImageFormat.Png);
        }
    }
}
