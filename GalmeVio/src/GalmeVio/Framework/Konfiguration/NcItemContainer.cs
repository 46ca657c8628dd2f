/*
 * Wraps an arbitrary configuration item so that lists can show a uniform Name and Bezeichnung.
 * Each value is worked out on every access by testing the item against a fixed sequence of
 * interface types, falling back to the item's own ToString. ToString returns the Bezeichnung, so
 * controls that display objects by their ToString show that text.
 */
using GalmeVio.Interface;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Filter.Export;

namespace GalmeVio.Framework.Konfiguration
{
    internal class NcItemContainer
    {
        public object Item { get; set; }

        public string Name { get { return GetName(); } }

        public string Bezeichnung { get { return GetBezeichnung(); } }

        public NcItemContainer(object pItem)
        {
            Item = pItem;
        }

        /// <summary>
        /// The first matching interface wins, so an item implementing several of them takes the
        /// earliest one in this order.
        /// </summary>
        private string GetName()
        {
            if (Item is NiInterfaceItemGroup) return (Item as NiInterfaceItemGroup).InterfaceItemGroupName;
            if (Item is NiInterface) return (Item as NiInterface).InterfaceName;
            if (Item is NiInterfaceItem) return (Item as NiInterfaceItem).Name;
            // An export filter item is named by the type of its Vorgang, not by an identifier.
            if (Item is NiExportFilterItem) return (Item as NiExportFilterItem).Vorgang.VorgangsArt.ToString();
            if (Item is NiVorgang) return (Item as NiVorgang).VorgangsID.ToString();

            return Item.ToString();
        }

        private string GetBezeichnung()
        {
            if (Item is NiInterfaceItemGroup) return (Item as NiInterfaceItemGroup).InterfaceItemGroupBezeichnung;
            if (Item is NiInterface) return (Item as NiInterface).InterfaceBezeichnung;
            if (Item is NiInterfaceItem) return (Item as NiInterfaceItem).Bezeichnung;
            // For export filter items, Name and Bezeichnung are the same text.
            if (Item is NiExportFilterItem) return (Item as NiExportFilterItem).Vorgang.VorgangsArt.ToString();
            if (Item is NiVorgang) return (Item as NiVorgang).Bezeichnung;

            return Item.ToString();
        }

        public override string ToString()
        {
            return GetBezeichnung();
        }
    }
}
