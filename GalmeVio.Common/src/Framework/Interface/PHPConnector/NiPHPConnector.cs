using System.Collections.Generic;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;

namespace GalmeVio.Framework.Interface.PHPConnector
{
    /// <summary>
    /// Interface für MySQLConnectorControl
    /// </summary>
    public interface NiPHPConnector : NiSQLAnbieter
    {
        /// <summary>
        /// Requests collected until AnfragenAusfuehren runs.
        /// </summary>
        IList<NiAnfrage> AnfragenListe { get; }
        /// <summary>
        /// Whether requests are sent compressed.
        /// </summary>
        bool Kompression { get; set; }
        /// <summary>
        /// Whether HTTP redirects are followed automatically.
        /// </summary>
        bool AllowAutoRedirect { get; set; }
        /// <summary>
        /// Whether the collected requests run inside one transaction.
        /// </summary>
        bool Transaktion { get; set; }

        /// <summary>
        /// Lässt alle Anfragen ausführen und das Ergebnis zurück
        /// </summary>
        void AnfragenAusfuehren();

        #region Anfragen

        /// <summary>
        /// Gibt eine neue Datei-Anfrage zurück
        /// </summary>
        NiAnfrage NeueDateiAnfrage(NeDateiAnfrageTyp pDateiAnfrageTyp);

        /// <summary>
        /// Gibt ein neue MySQL-Anfrage zurück
        /// </summary>
        NiAnfrage NeueMySQLAnfrage(NeSQLAbfrageTyp pSQLAbfrageTyp);

        /// <summary>
        /// Gibt eine neue Variablen-Anfrage zurück
        /// </summary>
        NiAnfrage NeueVariablenAnfrage(NeVariablen pVariable);
        #endregion

        #region Offline

        /// <summary>
        /// Starts recording requests so they can be run later.
        /// </summary>
        void AnfragenAufzeichnen();

        /// <summary>
        /// When pThrowExceptionOnError is false, errors show up in the returned requests instead of
        /// being thrown.
        /// </summary>
        IList<NiAnfrage> AufgezeichneteAnfragenAusfuehren(bool pThrowExceptionOnError);

        /// <summary>
        /// Discards the recorded requests without running them.
        /// </summary>
        void AufgezeichneteAnfragenLoeschen();

        #endregion
    }
}
