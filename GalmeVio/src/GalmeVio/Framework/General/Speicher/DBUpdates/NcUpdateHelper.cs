/*
 * Helpers for the database update steps. The two lookups scan NcEnvironment.InterfaceItems in
 * order and return the first match, or null when there is none. SQLTextMaskieren quotes text that
 * goes inside SQL string literals.
 */
using System;
using GalmeVio.Filter;
using GalmeVio.Interface;
using GalmeVio.Framework.General.Helper;

namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    static class NcUpdateHelper
    {
        internal static NiInterfaceItem InterfaceItemDurchNamenBestimmen(string pName)
        {
            foreach (NiInterfaceItem item in NcEnvironment.InterfaceItems)
            {
                if (item.Name == pName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Both the owning interface's name and the item name must match, so items with the same
        /// name in different interfaces are told apart.
        /// </summary>
        internal static NiInterfaceItem InterfaceItemDurchNamenUndInterfaceNameBestimmen(string pInterfaceName, string pInterfaceItemName)
        {
            foreach (NiInterfaceItem item in NcEnvironment.InterfaceItems)
            {
                if (item.InterfaceItemGroup.Interface.InterfaceName == pInterfaceName && item.Name == pInterfaceItemName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Doubling each quote keeps a value inside its literal: O'Neil becomes 'O''Neil'. Null
        /// stays null.
        /// </summary>
        internal static string SQLTextMaskieren(string pText)
        {
            if (pText == null)
            {
                return null;
            }

            return pText.Replace("'", "''");
        }
    }
}
