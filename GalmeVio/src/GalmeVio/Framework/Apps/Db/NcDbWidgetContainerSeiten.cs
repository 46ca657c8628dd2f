/*
 * Reads the rows of the WidgetContainerSeiten table that belong to one widget container and turns
 * them into NcDoWidgetContainerSeiten objects. Each query adds a WHERE clause to the inherited
 * STANDARD_SELECT_STATEMENT. It then sets the statement and its parameters on the shared
 * SQLInterface, runs it and passes the resulting table to FillDOs. A missing table or one with no
 * rows yields null rather than an empty list, so callers must check for null.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General;
using GalmeVio.Interface;

namespace GalmeVio.Framework.Apps.Db
{
    public class NcDbWidgetContainerSeiten : NcDbWidgetContainerSeitenBase
    {
        public NcDbWidgetContainerSeiten(NiSQLAnbieter pSQLInterface)
            : base(pSQLInterface)
        {
        }

        internal IList<NcDoWidgetContainerSeiten> WidgetContainerSeitenAbrufen(NiWidgetContainer pWidgetContainer)
        {

            var tmpSqlParameter = new Dictionary<string, object>();
            SQLInterface.SQLAnweisung = string.Format(
                "{0} WHERE WidgetContainerSeiten.WidgetContainerID = ?"
                , STANDARD_SELECT_STATEMENT);
            // The ID is read here, so a null pWidgetContainer throws before any query runs.
            SQLInterface.ParameterHinzufuegen("?WidgetContainerID", pWidgetContainer.WidgetContainerID);

            var dtAbfrage = SQLInterface.SQLAbfrageAusfuehren();

            // A null table and an empty table are treated alike.
            if (dtAbfrage == null || dtAbfrage.Rows.Count <= 0) return null;
            IList<NcDoWidgetContainerSeiten> tmpDOListe = FillDOs(dtAbfrage, true, false, null);

            return tmpDOListe;
        }

        internal NcDoWidgetContainerSeiten WidgetContainerSeiteAbrufen(NiWidgetContainer pWidgetContainer, string pBezeichnung)
        {

            var tmpSqlParameter = new Dictionary<string, object>();
            SQLInterface.SQLAnweisung = string.Format(
                "{0} WHERE WidgetContainerSeiten.WidgetContainerID = ? AND WidgetContainerSeiten.Bezeichnung = ?"
                , STANDARD_SELECT_STATEMENT, pBezeichnung);
            SQLInterface.ParameterHinzufuegen("?WidgetContainerID", pWidgetContainer.WidgetContainerID);
            // Parameters are added in the same order as the ? placeholders appear in the
            // statement: the container ID first, then the name.
            SQLInterface.ParameterHinzufuegen("?Bezeichnung", pBezeichnung);

            var dtAbfrage = SQLInterface.SQLAbfrageAusfuehren();

            if (dtAbfrage == null || dtAbfrage.Rows.Count <= 0) return null;
            IList<NcDoWidgetContainerSeiten> tmpDOListe = FillDOs(dtAbfrage, true, false, null);
            
            // Only the first matching row is returned, and any further rows with the same
            // container and Bezeichnung are ignored.
            return tmpDOListe[0];
        }
    }
}
