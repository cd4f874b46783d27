/*
 * Returns a random value from 1 to Max-1 as hex, padded to floor(log10(Max)) digits; Max 1000
 * gives three.
 */
using System;
using System.Windows.Forms;

namespace Library
{
    public  class Randomize
    {
        private static Random rnd = new Random();
        public static string calHex(int Max)
        {
            var value = rnd.Next(1, Max);
            var digits = Convert.ToInt32(Math.Floor(Math.Log10(Max)));
            return UIMath.DecToHex(value, digits);
        }

    }
}
