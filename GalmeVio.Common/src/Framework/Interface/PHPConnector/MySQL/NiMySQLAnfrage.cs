/*
 * Request contract holding one SQL call: host, database and login fields, the statement text with
 * an ordered object parameter list, and a usage flag.
 */
using System;
using System.Collections.Generic;

using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector.MySQL
{
    public interface NiMySQLAnfrage : NiAnfrage
    {
        String Benutzer { get; set; }

        String Datenbank { get; set; }

        String Host { get; set; }

        IList<Object> Parameter { get; set; }

        String Passwort { get; set; }

        /// <summary>
        /// Unlike the other members declared here, the query kind has no setter, so callers cannot
        /// change it.
        /// </summary>
        NeSQLAbfrageTyp SQLAbfrageTyp { get; }

        String SQLAusdruck { get; set; }
        Boolean ZugangsdatenVerwenden { get; set; }
    }
}
