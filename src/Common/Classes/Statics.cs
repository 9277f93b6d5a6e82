using Microsoft.Win32;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// Values shared by the whole program.
    /// </summary>
    public static class Statics
    {
        public enum Eyes { Right, Left }

        /// <summary>
        /// The program's settings under HKEY_CURRENT_USER.
        /// </summary>
        public const string RegistryKey = @"Software\JalteLio";

        /// <summary>
        /// The culture chosen in the language dialog (en-GB, nl-NL), or null when none was chosen.
        /// </summary>
        public static string Language
        {
            get
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey))
                    return key == null ? null : key.GetValue("Language") as string;
            }
            set
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RegistryKey))
                    key.SetValue("Language", value);
            }
        }
    }
}
