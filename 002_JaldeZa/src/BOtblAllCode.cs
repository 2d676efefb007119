/*
 * Passes the trimmed code name, with Contents, tblAllCode and code_val, to
 * cSystemLib.GetInfofromId. Any exception, including from a null name, returns an empty string.
 */
using System;





namespace JaldeZa
{
    class BOtblAllCode
    {
        public static string GetInfo( string _codeName)
        {
            try
            {
                return cSystemLib.GetInfofromId("Contents", "tblAllCode", "code_val", _codeName.Trim(), "");
            }
            catch (Exception)
            {
                return "";

            }


        }


    }
}
