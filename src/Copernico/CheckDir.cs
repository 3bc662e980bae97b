/*
 * Counts the backslashes in a directory path and returns true at four or more, as in a UNC path
 * with a subfolder. Any exception, such as a null path making the foreach throw, gives false.
 */
using System;

namespace Copernico
{
    public static class checkDir
    {
        public static bool CancelUNCDirOK(string directoryPath)
        {
            try
            {
                //Verificare se si sta mappando un directory UNC (Cancellation consentita)
                int countBackSlash = 0;

                foreach (char ch in directoryPath)
                {
                    if (ch == '\\')
                    {
                        countBackSlash++;
                    }
                }

                // For example \\server\share\dir has four backslashes and passes, while C:\dir\sub
                // has two and fails.
                if (countBackSlash >= 4)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }       
            
            catch (Exception) {
                return false;
            }
            

        }
    }
}
