/*
 * Looks up one widget container by module name, optionally narrowed to a single process, using the
 * base class's standard select and row mapping; returns null when nothing matches.
 */
using System.Collections.Generic;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.Apps.Db
{
   public class NcDbWidgetContainer : NcDbWidgetContainerBase
   {

      internal NcDbWidgetContainer(NiSQLAnbieter pSQLInterface) : base(pSQLInterface)
      {
      }


      internal NcDoWidgetContainer WidgetContainerAbrufen(NiVorgang pVorgang, string pModul)
      {
         SQLInterface.SQLAnweisung = string.Format("{0} WHERE WidgetContainer.Modul = ?", STANDARD_SELECT_STATEMENT);
         SQLInterface.ParameterHinzufuegen("?Modul", pModul);

         // Without a pVorgang the VorgangsID condition is left out, so any container with that
         // Modul can match and the first returned row wins.
         if (pVorgang != null)
         {
            SQLInterface.SQLAnweisung = string.Format("{0} AND WidgetContainer.VorgangsID = ?", SQLInterface.SQLAnweisung);
            SQLInterface.ParameterHinzufuegen("?VorgangsID", pVorgang.VorgangsID);
         }

         System.Data.DataTable dataTable = SQLInterface.SQLAbfrageAusfuehren();
         if (dataTable == null || dataTable.Rows.Count <= 0)
            return null;

         IList<NcDoWidgetContainer> widgetContainers = FillDOs(dataTable, true, false, null);
         return widgetContainers[0];
      }
   }



}
