/*
 * Returns the first match of a pattern in a string, or an empty string when nothing matches.
 */
using System.Text.RegularExpressions;

namespace Uteis.RegExp
{
    public class RegexExecute
    {
        public string ExecutarRegexMatch(string aConteudo, string aPattern)
        {
            var regex = Regex.Match(aConteudo, aPattern);
            if (regex.Success)
                return regex.Value;
            return "";
        }
    }
}
