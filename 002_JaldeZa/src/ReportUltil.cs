using System;

namespace JaldeZa
{
    /// <summary>
    /// Helpers for the parameter strings the web order pages send.
    /// </summary>
    class ReportUltil
    {
        /// <summary>
        /// Splits a parameter string on the separator: "cafe[/]G01" with "[/]" gives
        /// { "cafe", "G01" }. Empty parts are kept, so positions stay fixed.
        /// </summary>
        public static string[] paramToArray(string param, string separator)
        {
            return (param ?? string.Empty).Split(new string[] { separator }, StringSplitOptions.None);
        }
    }
}
