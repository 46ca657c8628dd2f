/*
 * A subclass of NcEinstellungen that forwards its Vorgang to the base constructor and adds no
 * members of its own.
 */
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.General;

namespace GalmeVio.Framework.Interface.CSVConnector
{
    class NcPropCSVConnector : NcEinstellungen
    {
        public NcPropCSVConnector(NiVorgang pVorgang)
            : base(pVorgang)
        { }
    }
}
