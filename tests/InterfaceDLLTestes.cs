/*
 * Checks InterfaceDLL: the regex helper yields the first match or an empty string, and the QR
 * helper's Base64 output decodes to an image of the requested width whose text ZXing reads back
 * unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;
using ZXing;

namespace UteisExports472.Testes
{
    public class InterfaceDLLTestes
    {
        [Fact]
        public void ExecutarRegexMatchDevolvePrimeiraOcorrenciaOuVazio()
        {
            Assert.Equal("4521", InterfaceDLL.ExecutarRegexMatch("pedido 4521 item 7", @"\d+"));
            // With no digits in the input, the result is an empty string rather than null.
            Assert.Equal("", InterfaceDLL.ExecutarRegexMatch("sem numero", @"\d+"));
        }

        [Fact]
        public void GerarQRCodeDevolvePngDoTextoDoArquivo()
        {
            string caminho = Path.GetTempFileName();
            // The accented "á" checks that non-ASCII text survives the UTF-16 and Base64 round
            // trip.
            File.WriteAllText(caminho, Convert.ToBase64String(Encoding.Unicode.GetBytes("Olá")), Encoding.Unicode);

            string base64 = InterfaceDLL.GerarQRCode(caminho, 200);

            using (var bitmap = new Bitmap(new MemoryStream(Convert.FromBase64String(base64))))
            {
                Assert.Equal(200, bitmap.Width);
                Assert.Equal("Olá", new BarcodeReader().Decode(bitmap).Text);
            }
        }
    }
}
