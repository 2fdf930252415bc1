/*
 * Renders text as a barcode image with ZXing and can return it as a Base64 PNG string. Each call
 * builds a new writer with equal width and height and no margin, the writer produces a Bitmap, and
 * that bitmap is saved to a memory stream as PNG before being Base64 encoded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.Common;
using ZXing.Rendering;

namespace UteisExports472.QRCode
{
    public static class BarCodeWriter
    {
        public static string WriteBarcodeAsBase64(int tamanho, string texto, ZXing.BarcodeFormat format)
        {
            return BitmapToBase64(WriteBarcode(tamanho, texto, format));
        }

        public static Bitmap WriteBarcode(int tamanho, string texto, ZXing.BarcodeFormat format)
        {
            return CreateBarcodeWriter(tamanho, format).Write(texto);
        }

        private static BarcodeWriter CreateBarcodeWriter(int tamanho, ZXing.BarcodeFormat format)
        {
            var barcodeWriter = new BarcodeWriter();
            barcodeWriter.Format = format;
            // With Margin 0 there is no quiet zone, so the symbol fills the whole tamanho by
            // tamanho image.
            barcodeWriter.Options = new EncodingOptions
            {
                Height = tamanho,
                Width = tamanho,
                Margin = 0

            };

            return barcodeWriter;
        }
        private static string BitmapToBase64(Bitmap bitmap)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
