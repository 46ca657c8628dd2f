/*
 * Loads, finds and deletes app records tied to a widget container page. Each method sets
 * SQLInterface.SQLAnweisung, queues one parameter and then executes. The read methods extend the
 * inherited STANDARD_SELECT_STATEMENT with a WHERE clause. They map rows through the inherited
 * FillDOs, which marks each result as loaded from the database and unmodified. Unlike a base-style
 * Select, these methods return null, not an empty list, when the query gives no table or no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Db
{
   public class NcDbApps : NcDbAppsBase
   {
      public NcDbApps(NiSQLAnbieter pSQLInterface) : base(pSQLInterface)
      {
      }

      /// <summary>
      /// Returns every app on the given page, or null when none match, so callers must check for
      /// null before iterating.
      /// </summary>
      internal IList<NcDoApps> AppsAbrufen(NiWidgetContainerSeite pWidgetContainerSeite)
      {
         SQLInterface.SQLAnweisung = string.Format("{0} WHERE Apps.WidgetContainerSeitenID = ?", STANDARD_SELECT_STATEMENT);
         SQLInterface.ParameterHinzufuegen("?WidgetContainerSeitenID", pWidgetContainerSeite.WidgetContainerSeitenID);

         DataTable dataTable = SQLInterface.SQLAbfrageAusfuehren();
         if (dataTable == null || dataTable.Rows.Count <= 0)
            return null;

         IList<NcDoApps> apps = FillDOs(dataTable, true, false, null);
         return apps;
      }


      /// <summary>
      /// Sorts by ID descending and keeps only the first mapped row, so the app with the highest ID
      /// on the page is returned; with apps 4, 9 and 7 the result is 9. Returns null if the page
      /// has no apps.
      /// </summary>
      internal NcDoApps LetzeAppAbrufen(NiWidgetContainerSeite pWidgetContainerSeite)
      {
         SQLInterface.SQLAnweisung = string.Format("{0} WHERE Apps.WidgetContainerSeitenID = ? ORDER BY Apps.ID DESC", STANDARD_SELECT_STATEMENT);
         SQLInterface.ParameterHinzufuegen("?WidgetContainerSeitenID", pWidgetContainerSeite.WidgetContainerSeitenID);

         DataTable dataTable = SQLInterface.SQLAbfrageAusfuehren();
         if (dataTable == null || dataTable.Rows.Count <= 0)
            return null;

         IList<NcDoApps> apps = FillDOs(dataTable, true, false, null);
         return apps[0];
      }

      /// <summary>
      /// Returns the first mapped row for that ID, or null when no row has it.
      /// </summary>
      internal NcDoApps AppAbrufen(int pAppID)
      {
         SQLInterface.SQLAnweisung = string.Format("{0} WHERE Apps.ID = ?", STANDARD_SELECT_STATEMENT);
         SQLInterface.ParameterHinzufuegen("?AppID", pAppID);

         DataTable dataTable = SQLInterface.SQLAbfrageAusfuehren();
         if (dataTable == null || dataTable.Rows.Count <= 0)
            return null;

         IList<NcDoApps> apps = FillDOs(dataTable, true, false, null);
         return apps[0];
      }


      /// <summary>
      /// Deletes by pApp.ID alone; the command's result is not inspected and pApp itself is left
      /// unchanged.
      /// </summary>
      internal void AppLoeschen(NiApp pApp)
      {
         SQLInterface.SQLAnweisung = "DELETE FROM Apps WHERE Apps.ID = ?";
         SQLInterface.ParameterHinzufuegen("?AppID", pApp.ID);

         SQLInterface.SQLBefehlAusfuehren();
      }

   }
}
