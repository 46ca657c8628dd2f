using System;
using GalmeVio.Interface;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.General.Vorgaenge
{
    #region Delegates

    /// <summary>
    /// Delegate für die Bezeichnungsänderung eines Vorgangs.
    /// </summary>
    /// <param name="pVorgang"></param>
    public delegate void NdBezeichnungGeandert(NiVorgang pVorgang);

    #endregion

    /// <summary>
    /// Repräsentiert einen Vorgang der von dem bearbeiteten Modulnamen ausgeführt wird. (Jedes Modul muss über einen Allegmeinen Vorgang verfügen)
    /// </summary>
    public interface NiVorgang
    {
        /// <summary>
        /// Die Vorgangs ID.
        /// </summary>
        long VorgangsID { get; }

        /// <summary>
        /// Die Bezeichnung des Vorgangs
        /// </summary>
        string Bezeichnung { get; }

        #region Exportinterface

        /// <summary>
        /// Das letzte verwendete Exportinterface.
        /// </summary>
        NiInterface ExportInterface { get; }

        /// <summary>
        /// Die letzte verwendete Exportinterface ItemGruppe.
        /// </summary>
        NiInterfaceItemGroup ExportInterfaceItemGroup { get; } 

        /// <summary>
        /// Das letzte verwendete Exportinterface Item.
        /// </summary>
        NiInterfaceItem ExportInterfaceItem { get; }

        #endregion Exportinterface

        #region Importinterface
        /// <summary>
        /// Das letzte verwendete Importinterface.
        /// </summary>
        NiInterface ImportInterface { get; }

        /// <summary>
        /// Die letzte verwendete Importinterface ItemGruppe.
        /// </summary>
        NiInterfaceItemGroup ImportInterfaceItemGroup { get; }

        /// <summary>
        /// Das letzte verwendete Importinterface Item.
        /// </summary>
        NiInterfaceItem ImportInterfaceItem { get; } 
        #endregion

        /// <summary>
        /// Die Vorgangsart.
        /// </summary>
        new NeVorgangsArten VorgangsArt { get; }

        /// <summary>
        /// Tritt auf wenn die Bezeichnung des jeweils aktuellen Vorgangs geändert wird.
        /// </summary>
        event NdBezeichnungGeandert BezeichnungGeandertEvent;
    }
}
