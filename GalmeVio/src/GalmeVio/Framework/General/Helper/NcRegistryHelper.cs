using Microsoft.Win32;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Liest Werte aus der Registry.
    /// </summary>
    internal static class NcRegistryHelper
    {
        /// <summary>
        /// Liefert den Wert als Text, null wenn Schlüssel oder Wert fehlen.
        /// </summary>
        internal static string WertLesen(RegistryBaseKeys pBasis, string pSchluessel, string pName)
        {
            RegistryKey lBasis;
            switch (pBasis)
            {
                case RegistryBaseKeys.ClassesRoot: lBasis = Registry.ClassesRoot; break;
                case RegistryBaseKeys.CurrentUser: lBasis = Registry.CurrentUser; break;
                case RegistryBaseKeys.Users: lBasis = Registry.Users; break;
                case RegistryBaseKeys.CurrentConfig: lBasis = Registry.CurrentConfig; break;
                default: lBasis = Registry.LocalMachine; break;
            }
            using (RegistryKey lKey = lBasis.OpenSubKey(pSchluessel))
            {
                object lWert = lKey == null ? null : lKey.GetValue(pName);
                return lWert == null ? null : lWert.ToString();
            }
        }
    }
}
