using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public static class SQLUtility
    {
        public static string validateSQLString(string s) { return "'" + s.Replace("'", "''") + "'"; }
    }
}
