/*
 * Reports whether two enum values share at least one set bit, using an unsigned 32-bit AND.
 */
using System;

namespace GalmeVio.Framework.General.Helper
{
    public static class NcEnumHelper
    {
        public static bool IsSet(this Enum input, Enum matchTo)
        {
            return (Convert.ToUInt32(input) & Convert.ToUInt32(matchTo)) != 0;
        }
    }
}
