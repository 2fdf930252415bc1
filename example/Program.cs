/*
 * A first argument of "regex" prints the first match of pattern args[2] in args[1]; otherwise a QR
 * image of args[1], sized by args[2], is written to file args[3].
 */
using System;
using System.IO;
using System.Text;

namespace UteisExports472.Exemplo
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args[0] == "regex")
            {
                Console.WriteLine(InterfaceDLL.ExecutarRegexMatch(args[1], args[2]));
                return;
            }
            string caminho = Path.GetTempFileName();
            // The text goes in as Base64 of its UTF-16 bytes, saved as UTF-16 text, the same file
            // layout the tests build.
            File.WriteAllText(caminho, Convert.ToBase64String(Encoding.Unicode.GetBytes(args[1])), Encoding.Unicode);
            File.WriteAllBytes(args[3], Convert.FromBase64String(InterfaceDLL.GerarQRCode(caminho, int.Parse(args[2]))));
        }
    }
}
