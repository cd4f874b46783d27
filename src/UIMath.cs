/*
 * Converts integers to uppercase hex padded to at least digits characters (255, 4 gives 00FF), and
 * parses hex back to long.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace Library
{
    public class UIMath
    {
        public static string DecToHex(int dec, int digits)
        {
            return dec.ToString("X" + digits);
        }
        public static long HexToDec(string hexval)
        {
            return Int64.Parse(hexval, System.Globalization.NumberStyles.HexNumber);
        }
    }
}
