/*
 * Opens keys under HKEY_LOCAL_MACHINE, using the 64-bit registry view on a 64-bit OS and the
 * 32-bit view otherwise, and reads single values. The result is null when the key or the value is
 * absent. A null or empty path returns the hive root itself.
 */
using System;
using Microsoft.Win32;
using System.Security.AccessControl;

namespace RalreTec
{
    public class RegistryHelpers
    {
        public static RegistryKey GetRegistryKey()
        {
            return GetRegistryKey(null);
        }
        public static RegistryKey GetRegistryKey(string keyPath)
        {
            RegistryKey rk = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            if (!String.IsNullOrEmpty(keyPath))
                return rk.OpenSubKey(keyPath);  //"HKEY_LOCAL_MACHINE" should be stripped off
            else
                return rk;
        }
        public static Object GetRegistryValue(string keyPath, string keyName)
        {
            RegistryKey key = GetRegistryKey(keyPath);
            return key == null ? null : key.GetValue(keyName);
        }
    }
}
