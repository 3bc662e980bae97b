/*
 * Replaces double quotes with single quotes and square brackets with spaces. The loop bound of 2
 * matches the three-entry arrays, and null input throws.
 */
using System;

namespace Copernico
{
    public static class TooltipUtility
    {
        public static string clearString(string str)
        {
            string[] charUnwanted = { "\"", "[", "]" };
            string[] SubstituteWith = { "'", " ", " " };

            for (int i = 0; i <= 2; i++)
            {
                str = str.Replace(charUnwanted[i], SubstituteWith[i]);
            }

            return str;
        }
    }
}
