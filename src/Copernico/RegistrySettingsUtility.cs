/*
 * Reads and writes string values under a fixed HKEY_LOCAL_MACHINE key and its web subkey. Every
 * method opens the key with CreateSubKey, which creates it when absent and needs write access.
 * Read results have trailing backslashes trimmed. createSharedDirRegistryKey seeds the shared
 * directory value from a local drive plus an app setting before reading it back.
 */
using System;
using Microsoft.Win32;
using System.Configuration;
using System.IO;

namespace Copernico
{
    public static class RegistrySettingsUtility
    {
        public static string getSharedDirPath()
        {

            RegistryKey _reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\JALRIRIO\MainFlow1.5\web");
            string sharedDirPath = "";

            if (_reg != null)
            {
                // If SharedDirPath is absent, GetValue returns the "" default; no catch
                // here, unlike getKeyValue.
                sharedDirPath = _reg.GetValue("SharedDirPath", "").ToString();  
            }

            if (sharedDirPath != "")
            {
                // TrimEnd drops every trailing backslash, so D:\logs\ becomes D:\logs and a bare
                // C:\ becomes C:.
                sharedDirPath = sharedDirPath.TrimEnd('\\');
            }

            return sharedDirPath;
        }

        public static string getKeyValue(string keyName)
        {

            RegistryKey _reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\JALRIRIO\MainFlow1.5");
            string ris = "";

            if (_reg != null)
            {
                try
                {
                    // GetValue returns null for a missing name, so ToString throws and the catch
                    // turns that into an empty string.
                    ris = _reg.GetValue(keyName).ToString();
                }

                catch
                {
                    ris = "";
                }
            }

            if (ris != "")
            {
                ris = ris.TrimEnd('\\');
            }

            return ris;
        }

        public static void setKeyValue(string KeyName, string KeyValue)
        {

            RegistryKey _reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\JALRIRIO\MainFlow1.5");

            if (_reg != null)
            {
                try
                {
                    // Stores the value as a string. Any write failure is swallowed, so callers get
                    // no signal of it.
                    _reg.SetValue(KeyName, KeyValue);
                }
                    
                catch (Exception)
                { 

                }
            }
        }


        public static string createSharedDirRegistryKey()
        {
            string primaryDiskPath = "";   //try to obtain the local disk
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                // Prefers the C:\ drive. Otherwise the loop ends holding the last enumerated
                // drive, or an empty string if there are no drives.
                if (drive.Name == "C:\\")
                {
                    primaryDiskPath = drive.Name;
                    break;
                }

                primaryDiskPath = drive.Name;
            }

            //create the key
            RegistryKey _reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\JALRIRIO\MainFlow1.5\web");
            string sharedDirPath = "";

            if (_reg != null)
            {
                try
                {
                    sharedDirPath = _reg.GetValue("SharedDirPath").ToString();
                }
                catch (Exception)
                {
                    // This runs when SharedDirPath is absent. For example, drive C:\ plus the
                    // setting logs\ stores C:\logs\, which is returned as C:\logs after trimming.
                    // A missing setting stores only the drive.
                    _reg.SetValue("SharedDirPath", primaryDiskPath + ConfigurationManager.AppSettings.Get("sharedDirLog"));
                    sharedDirPath = _reg.GetValue("SharedDirPath").ToString();
                }               
            }

            if (sharedDirPath != "")
            {
                sharedDirPath = sharedDirPath.TrimEnd('\\');
            }

            return sharedDirPath;
        }
    }
}
