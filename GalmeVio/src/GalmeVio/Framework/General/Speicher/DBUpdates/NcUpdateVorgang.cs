/*
 * Two plain property bags keyed by VorgangsID: NcEinstellung holds a setting's module, variable
 * and instance, and NcVorgang holds one Vorgang's export and import interface, item group and
 * item, plus its Vorgangsart.
 */
using System;

namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    internal class NcEinstellung
    {
        public Int64 VorgangsID {get;set;}
        public string Instanz {get;set;}
        public string Variable {get;set;}
        public string Modul {get;set;}
    }

    internal class NcVorgang
    {
        public Int64 VorgangsID { get; set; }
        public string ExportInterface { get; set; }
        public string ExportInterfaceItemGroup { get; set; }
        public string ExportInterfaceItem { get; set; }
        public string ImportInterface { get; set; }
        public string ImportInterfaceItemGroup { get; set; }
        public string ImportInterfaceItem { get; set; }
        public string Vorgangsart { get; set; }
    }
}
