using System;

namespace Copernico
{
    public static class SQLUtility
    {
        /// <summary>
        /// Returns the whole SQL string literal, quotes included, with each single quote doubled:
        /// D'Amico becomes 'D''Amico'. Callers paste the result as it is, with no quotes of their
        /// own.
        /// </summary>
        public static string validateSQLString(string s)
        {
            return "'" + s.Replace("'", "''") + "'";
        }
    }
}
