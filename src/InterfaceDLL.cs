/*
 * Static entry points: one returns the first regex match in a string, and the other reads a Base64
 * file, decodes it to UTF-16 text and returns that text as a square QR code PNG encoded in Base64.
 */
using System;
using System.IO;
using System.Text;
using Uteis.RegExp;
using UteisExports472.QRCode;
using ZXing;

namespace UteisExports472
{
    public class InterfaceDLL
    {
        public static string ExecutarRegexMatch(string aConteudo, string aPattern)
        {
            RegexExecute aRegExpExecute = new RegexExecute();
            return aRegExpExecute.ExecutarRegexMatch(aConteudo, aPattern);
        }

        public static string GerarQRCode(string caminho, int tamanho)
        {
            //precisa, pois ele trata o texto para o programador no vb como unicode
            byte[] unicodeBytes = Convert.FromBase64String(File.ReadAllText(caminho, Encoding.Unicode));
            string textoDecrypt = Encoding.Unicode.GetString(unicodeBytes);

            // tamanho is used as both the width and the height of the image, in pixels.
            return BarCodeWriter.WriteBarcodeAsBase64(tamanho, textoDecrypt, BarcodeFormat.QR_CODE);
        }
    }
}
