/*
 * Maintains one flat, live list of the item groups belonging to the interfaces in the
 * environment's interface collection. The constructor subscribes to interface add and remove
 * events, then replays the existing interfaces through the add handler. Each interface handler
 * subscribes to, or unsubscribes from, that interface's group events and copies in or removes its
 * current groups. The group handlers then mirror later single-group changes, so the list tracks
 * both levels.
 */
using Framework.General;
using GalmeVio.Interface;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Konfiguration
{
    internal class NcKonfigurationenModel
    {
        private NiEventList<NiInterfaceItemGroup> mInterfaceItemGroup = new NcEventList<NiInterfaceItemGroup>();
        internal NiEventList<NiInterfaceItemGroup> InterfaceItemGroups
        {
            get
            {
                return mInterfaceItemGroup;
            }
        }

        public NcKonfigurationenModel()
        {
            NcEnvironment.Interface.ItemAddedEvent += Interface_ItemAddedEventHandler;
            NcEnvironment.Interface.ItemRemovedEvent += Interface_ItemRemovedEventHandler;

            // Interfaces that already exist raise no added event, so they go through the same
            // handler to seed the list.
            foreach (NiInterface Interface in NcEnvironment.Interface)
            {
                Interface_ItemAddedEventHandler(Interface);
            }
        }

        private void Interface_ItemAddedEventHandler(NiInterface pItem)
        {
            pItem.InterfaceItemGroups.ItemAddedEvent += InterfaceItemGroupItemAddedEventHandler;
            pItem.InterfaceItemGroups.ItemRemovedEvent += InterfaceItemGroupItemRemovedEventHandler;

            foreach (NiInterfaceItemGroup InterfaceItemGroup in pItem.InterfaceItemGroups)
            {
                InterfaceItemGroups.Add(InterfaceItemGroup);
            }
        }
        private void Interface_ItemRemovedEventHandler(NiInterface pItem)
        {
            // Detaching first stops later group changes on a removed interface from reaching the
            // flat list.
            pItem.InterfaceItemGroups.ItemAddedEvent -= InterfaceItemGroupItemAddedEventHandler;
            pItem.InterfaceItemGroups.ItemRemovedEvent -= InterfaceItemGroupItemRemovedEventHandler;

            foreach (NiInterfaceItemGroup InterfaceItemGroup in pItem.InterfaceItemGroups)
            {
                InterfaceItemGroups.Remove(InterfaceItemGroup);
            }
        }

        private void InterfaceItemGroupItemAddedEventHandler(NiInterfaceItemGroup pItem)
        {
            InterfaceItemGroups.Add(pItem);
        }
        private void InterfaceItemGroupItemRemovedEventHandler(NiInterfaceItemGroup pItem)
        {
            InterfaceItemGroups.Remove(pItem);
        }
    }
}
