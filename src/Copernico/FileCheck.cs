/*
 * Tests whether a file is held by trying to open it and returning true on any failure. A missing
 * file or denied access therefore also counts as in use.
 */
using System;
using System.IO;

namespace Copernico
{
    public static class FileCheck
    {

        public static bool fileInUse(string Path)
        {
            try
            {
                // ReadWrite with FileShare.None fails if any other handle is open. That is
                // stricter than IsFileOpen's OpenRead, which fails only on a sharing conflict with
                // reading.
                FileStream fs = File.Open(Path, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                fs.Close();

                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        public static bool IsFileOpen(string file)
        {
            bool IsOpen = false;

            try
            {
                FileStream fs = File.OpenRead(file);
                fs.Close();
            }
            catch (Exception)
            {
                //Since the OpenRead failed with an exception the file 
                //must be open!
                IsOpen = true;
            }

            return IsOpen;
        }
    }
}
