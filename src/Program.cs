/*
 * Opens the command-line address in the default handler if it is an absolute http or https URL
 * containing either site word, case-insensitively. Otherwise it opens the fixed home page, and
 * with two or more arguments it opens nothing.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace RenteRo
{
    class Program
    {
        static void Main(string[] args)
        {
            string firstSite = "pelmerel";
            string secondSite = "supereasy";
            if (args == null) { Process.Start("http://www.vendor-home.example"); return; }
            if (args.Length == 0) { Process.Start("http://www.vendor-home.example"); }
            if (args.Length == 1)
            {
                if ((Regex.IsMatch(args[0], firstSite, RegexOptions.IgnoreCase) || Regex.IsMatch(args[0], secondSite, RegexOptions.IgnoreCase)) && IsWebAddress(args[0]))
                {
                    Process.Start(args[0]);
                }
                else
                {
                    Process.Start("http://www.vendor-home.example");
                }
            }

        }

        static bool IsWebAddress(string value)
        {
            Uri uri;
            return Uri.TryCreate(value, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
