using System.Text.RegularExpressions;

namespace EMailCollector
{
    public class RegexUtilities
    {
        // Local part: runs of the characters an address allows, joined by single dots. Domain: one
        // or more labels, each followed by a dot, then a top-level part of letters.
        static readonly Regex regexEMail = new Regex(
            @"^[a-z0-9!#$%&'*+/=?^_`{|}~-]+(\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*" +
            @"@([a-z0-9]([a-z0-9-]*[a-z0-9])?\.)+[a-z]{2,}$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// True when the whole token is one e-mail address.
        /// </summary>
        public bool IsValidEmail(string sEMail)
        {
            return regexEMail.IsMatch(sEMail);
        }
    }
}
