/*
 * Converts dates between DateTime, an eight-digit yyyyMMdd integer or string, and dd/MM/yyyy text.
 * The read methods take year, month and day from fixed digit positions and rebuild them as
 * dd/MM/yyyy. Malformed input falls back to empty text or a fixed date, except in the _old
 * variant, which throws.
 */
using System;
using System.Globalization;

namespace Copernico
{
    public static class DateTimeUtitlities
    {
        public static int getDateTimeForInsertInDB(DateTime datetime)
        {
            // Eight digits in yyyyMMdd form stay below Int32.MaxValue for four-digit years, so
            // Convert.ToInt32 cannot overflow here.
            string date = datetime.ToString("yyyyMMdd");
            return Convert.ToInt32(date);
        }

        public static string getDateTimeFromDB(int dateFromDB)
        {
            try
            {
                string fatto = "";

                // Positions are fixed: the year is at 0-3, the month at 4-5 and the day at 6-7. A
                // value with fewer than eight digits makes Substring throw, and the catch returns
                // an empty string.
                string s = Convert.ToString(dateFromDB);
                string anno = s.Substring(0, 4);
                string mese = s.Substring(4, 2);
                string giorno = s.Substring(6, 2);

                fatto = giorno + "/" + mese + "/" + anno;

                return fatto;
            }
            catch (Exception)
            {
                return "";
            }           
        }

        public static int getJobDateTimeFromDB(string dateFromDB)
        {
            int ris = 0;
            try
            {
               return ris;
            }
            catch (Exception)
            {
                return 0;
            }          
        }

        public static DateTime getDotNetDateTimeFromDB_old(string date)
        {            
            // Exceptions reach the caller here: a string shorter than eight characters throws
            // ArgumentOutOfRangeException, and an impossible day or month makes ParseExact throw
            // FormatException.
            string anno = date.Substring(0, 4);
            string mese = date.Substring(4, 2);
            string giorno = date.Substring(6, 2);

            string fatto = giorno + "/" + mese + "/" + anno;

            return DateTime.ParseExact(fatto, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        public static DateTime getDotNetDateTimeFromDB(string date)
        {
            // This fallback is returned for null, empty, wrong-length or unparseable input.
            // Convert.ToDateTime reads the literal with the current culture.
            DateTime converted = Convert.ToDateTime("01/01/2012");
            try
            {
                if (!string.IsNullOrEmpty(date))
                {
                    if (date.Length == 8)
                    {
                        string anno = date.Substring(0, 4);
                        string mese = date.Substring(4, 2);
                        string giorno = date.Substring(6, 2);

                        string fatto = giorno + "/" + mese + "/" + anno;
                         // Builds "dd/MM/yyyy" and parses it with that exact format, so the result
                         // does not depend on the culture's day/month order.
                         converted = DateTime.ParseExact(fatto, "dd/MM/yyyy", CultureInfo.InvariantCulture);

                    }
                }
                
                return converted;
            }
            catch (Exception)
            {
                return converted;
            }
        }
    }
}
