using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public static class DiskTool
    {
        public static class WriterLog { public static void Write(string s) { } }
    }
}
