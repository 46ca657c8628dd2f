/*
 * Holds one month's reference date and its count of transferred orders.
 */
using System;

namespace GalmeVio.Framework.Dokumentation.Lizenz
{
    public class NcBestelltransfer
    {
        public DateTime Datum { get; set; }

        public Int64 TransferierteBestellungen { get; set; }
    }
}
