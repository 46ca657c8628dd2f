/*
 * Update step for version 2.1. Before startup it deletes every Filter.*.dll, Filter.*.pdb,
 * Interface.*.dll and Interface.*.pdb file from the "lib" folder. The after-startup phase does
 * nothing, and both phases return "2.1".
 */
using GalmeVio.Filter;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Helper;

using System.Xml.Serialization;
using System.IO;


namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    static class NcUpdate_2_1
    {
        static string mVersion = "2.1";

        internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            // "lib" is a relative path, so it resolves against the process's current directory. If
            // that folder does not exist, GetFiles throws and the remaining patterns are not
            // processed.
            string[] lFilter = Directory.GetFiles("lib", "Filter.*.dll");

            foreach (string item in lFilter)
            {
                File.Delete(item);
            }

            lFilter = Directory.GetFiles("lib", "Filter.*.pdb");

            foreach (string item in lFilter)
            {
                File.Delete(item);
            }

            lFilter = Directory.GetFiles("lib", "Interface.*.dll");

            foreach (string item in lFilter)
            {
                File.Delete(item);
            }

            lFilter = Directory.GetFiles("lib", "Interface.*.pdb");

            foreach (string item in lFilter)
            {
                File.Delete(item);
            }

            return NcUpdate_2_1.mVersion;
        }

        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            return NcUpdate_2_1.mVersion;
        }
    }
}
