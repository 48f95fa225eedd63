/*
 * Reads and writes string values under HKEY_LOCAL_MACHINE subkeys. Read returns null for a missing
 * or empty value or any error, but an empty string when the subkey itself does not exist. Write
 * does nothing if the subkey is missing and shows any error in a message box.
 */
using Microsoft.Win32;
using System;
using System.Windows.Forms;

namespace SDExplorer
{
    public static class LRegistry
    {
        public static string Read(string path_reg, string key_reg)
        {
            string s = "";
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path_reg, false))
                {
                    if (key != null)
                    {
                        // A value that is not a string makes this cast throw, and the catch turns
                        // that into null.
                        s = (string)key.GetValue(key_reg);

                        key.Close();

                        if (string.IsNullOrEmpty(s)) return null;
                    }
                }
            }
            catch
            {
                return null;
            }

            return s;
        }

        public static void Write(string path_reg, string key_reg, string value_reg)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(path_reg, true))
                {
                    if (key != null)
                    {
                        key.SetValue(key_reg, value_reg);

                        key.Close();
                    }
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
    }
}
