/*
 * Checks whether a string parses as an int or a float, with variants that also accept null or
 * empty input. The float checks use float.TryParse with the current culture, so which decimal
 * separator is accepted follows the machine's settings.
 */
using System;
namespace Copernico
{
    public static class ControlFormUtility
    {
        public static bool isInt(string str)
        {
            bool fatto = true;
            int t;
            // int.TryParse gives false for null, whitespace, decimals and values outside Int32
            // range, so "3000000000" gives false.
            if (int.TryParse(str, out t)) { } else
            {
                fatto = false;
            }

            return fatto;
        }

        public static bool isIntOrEmpty(string str)
        {
            bool fatto = true;
            int t;

            // Null and empty short-circuit to true. A whitespace-only string is not empty here,
            // fails TryParse and gives false.
            if (String.IsNullOrEmpty(str))
            {
                fatto = true;
            }
            else
            {
                if (int.TryParse(str, out t)) { } else
                {
                    fatto = false;
                }
            }
                
            return fatto;
        }

        public static bool isFloat(string str)
        {
            bool fatto = true;
            float t;
            if (float.TryParse(str, out t)) { } else
            {
                fatto = false;
            }

            return fatto;
        }

        public static bool isFloatOrEmpty(string str)
        {
            bool fatto = true;
            float t;

            if (String.IsNullOrEmpty(str))
            {
                fatto = true;
            }
            else
            {
                if (float.TryParse(str, out t)) { } else
                {
                    fatto = false;
                }
            }
                

            return fatto;
        }

        /// <summary>
        /// Returns true for null, empty or unparseable text and false only for a parsable float.
        /// For example "abc" gives true, and "2.5" gives false under a dot-decimal culture.
        /// </summary>
        public static bool isNotFloatOrEmpty(string str)
        {
            bool fatto = false;
            float t;

            if (String.IsNullOrEmpty(str))
            {
                fatto = true;
            }
            else
            {
                if (float.TryParse(str, out t)) { 
                    fatto = false;
                }
                else {
                    fatto = true;
                }
            }
            

            return fatto;
        }
    }
}
