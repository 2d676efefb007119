/*
 * Holds a constant key list and two mutable static fields shared process-wide.
 */
namespace JaldeZa
{
    class LicKeys
    {
        /// <summary>
        /// Entries are separated by the pipe character.
        /// </summary>
        public const string _keys = "LICENSE-KEY-PLACEHOLDER-1|LICENSE-KEY-PLACEHOLDER-2";
        public LicKeys()
        {
        }

        public static string refKeys = string.Empty;

        public static bool Keys_lic = false;     
    }
}
