/*
 * Maps the WidgetContainer table (ID, VorgangsID, Modul) to NcDoWidgetContainer objects through
 * one NiSQLAnbieter given at construction. Reads build a SELECT from ALLE_SPALTEN and TABLE_NAME,
 * queue any parameters, run the query and turn each DataRow into a DO through FillDOs. Writes
 * assemble UPDATE or INSERT text with @-named parameters and run it as a command. All statements
 * share the provider's SQLAnweisung and its queued parameters, so calls on one instance must not
 * interleave. Update sends only what differs from OriginalValues and clears Modified once the
 * command has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Interface.Db;

namespace GalmeVio.Framework.Apps.Db
{
      public class NcDbWidgetContainerBase : NcDb
      {
      /// <summary>
      /// Each column is aliased to its qualified name, such as "WidgetContainer.ID", and FillDOs
      /// reads the DataRow by exactly that key, so an alias renamed here must be renamed there too.
      /// </summary>
      private static string mALLE_SPALTEN = " WidgetContainer.ID AS \"WidgetContainer.ID\", WidgetContainer.VorgangsID AS \"WidgetContainer.VorgangsID\", WidgetContainer.Modul AS \"WidgetContainer.Modul\"";

      public NcDbWidgetContainerBase(NiSQLAnbieter pSQLInterface)
         {
         mSQLInterface = pSQLInterface;
         }

      #region Properties

      private NiSQLAnbieter mSQLInterface;

      private string mTABLE_NAME_PREFIX = String.Empty;
      public virtual string TABLE_NAME_PREFIX
         {
         get { return mTABLE_NAME_PREFIX; }
         set { mTABLE_NAME_PREFIX = value; }
         }
      private string mTABLE_NAME = "WidgetContainer";
      public virtual string TABLE_NAME
         {
         // Gives the prefixed table aliased back to its bare name, e.g. prefix "t_" yields
         // "t_WidgetContainer AS WidgetContainer", so the qualified names in ALLE_SPALTEN still
         // resolve. Update and Insert use prefix and name without this alias.
         get { return string.Format("{0}{1} AS {1}", mTABLE_NAME_PREFIX, mTABLE_NAME); }
         set { mTABLE_NAME = value; }
         }
      public static string ALLE_SPALTEN
         {
         get { return mALLE_SPALTEN; }
         }
      #endregion



      #region Methoden



      private string mSTANDARD_SELECT_STATEMENT = string.Empty;
      public virtual string STANDARD_SELECT_STATEMENT
         {
         get
         {
         // The statement is built on first read and then cached, so changing TABLE_NAME_PREFIX or
         // TABLE_NAME afterwards does not alter it.
         if (string.IsNullOrEmpty(mSTANDARD_SELECT_STATEMENT))
            {
            mSTANDARD_SELECT_STATEMENT = string.Format("SELECT {0} FROM {1}", ALLE_SPALTEN, TABLE_NAME);
            }
         return mSTANDARD_SELECT_STATEMENT;
         }
      }

      public virtual NiSQLAnbieter SQLInterface
         {
         get { return mSQLInterface; }
         }

      /// <summary>
      /// Runs any statement with optional parameters and maps its rows; a null table yields an
      /// empty list rather than null.
      /// </summary>
      public virtual IList<NcDoWidgetContainer> Select(string pSQLStatement, Dictionary<string, object> pParameter, IList<string> pCustomFields)
         {
         IList<NcDoWidgetContainer> lResultList = new List<NcDoWidgetContainer>();

         mSQLInterface.SQLAnweisung = pSQLStatement;
         if (pParameter != null)
            {
            foreach (KeyValuePair<string, object> lEintrag in pParameter)
               {
               mSQLInterface.ParameterHinzufuegen(lEintrag.Key, lEintrag.Value);
               }
            }

         DataTable lDataTable = mSQLInterface.SQLAbfrageAusfuehren();
         if (lDataTable == null)
            {
            return lResultList;
            }

         lResultList = this.FillDOs(lDataTable, true, false, pCustomFields);

         return lResultList;
         }


      public virtual IList<NcDoWidgetContainer> FillDOs(DataTable pDataTable, bool pIsFromDB, bool pModified, IList<string> pCustomFields)
         {
         IList<NcDoWidgetContainer> lResultList = new List<NcDoWidgetContainer>();

         if (pDataTable == null)
            {
            return lResultList;
            }
         foreach (DataRow lDataRow in pDataTable.Rows)
            {
            NcDoWidgetContainer lDO = new NcDoWidgetContainer();

            // A null cell, or a DBNull whose ToString is empty, becomes a null property. Numbers
            // are parsed as double with the en-GB format and then converted to int, so "7.0"
            // becomes 7 and 2.5 rounds to the even 2.
            if (lDataRow["WidgetContainer.ID"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainer.ID"].ToString()))
                  {
                  lDO.ID = null;
                  } else
                  {
               lDO.ID = Convert.ToInt32(Convert.ToDouble(lDataRow["WidgetContainer.ID"], System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                  }
            if (lDataRow["WidgetContainer.VorgangsID"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainer.VorgangsID"].ToString()))
                  {
                  lDO.VorgangsID = null;
                  } else
                  {
               lDO.VorgangsID = Convert.ToInt32(Convert.ToDouble(lDataRow["WidgetContainer.VorgangsID"], System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                  }
            if (lDataRow["WidgetContainer.Modul"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainer.Modul"].ToString()))
                  {
                  lDO.Modul = null;
                  } else
                  {
               lDO.Modul = NcCastHelper.ConvertTo<String>(lDataRow["WidgetContainer.Modul"], String.Empty);
                  }


            // Custom columns are read from the same row by their plain name and stored under that
            // name in CustomFields.
            if (pCustomFields != null)
               {
               foreach (string lField in pCustomFields)
                  {
                  lDO.CustomFields.Add(lField, lDataRow[lField]);
                  }
               }
            lDO.IsFromDB = pIsFromDB;
            lDO.Modified = pModified;

            lResultList.Add(lDO);
            }
         return lResultList;
         }


      public virtual IList<NcDoWidgetContainer> Select()
         {
         return this.Select(this.STANDARD_SELECT_STATEMENT, null, null);
         }

      /// <summary>
      /// Appends each custom field after ALLE_SPALTEN as a qualified column, e.g. ["Extra"] gives
      /// "SELECT ...Modul\" , WidgetContainer.Extra  FROM WidgetContainer AS WidgetContainer". A
      /// null list falls back to the standard statement.
      /// </summary>
      public virtual IList<NcDoWidgetContainer> Select(IList<string> pCustomFields)
         {
         if (pCustomFields != null)
            {
            string lCustomField = string.Format("SELECT {0} ", ALLE_SPALTEN);
            foreach (string lField in pCustomFields)
               {
               lCustomField = string.Format("{0}, WidgetContainer.{1} ", lCustomField, lField);
               }
            lCustomField = string.Format("{0} FROM {1}", lCustomField, TABLE_NAME);

            return this.Select(lCustomField, null, pCustomFields);
            } else
            {
            return this.Select(this.STANDARD_SELECT_STATEMENT, null, null);
            }
         }

      /// <summary>
      /// Counts the whole table with no filter; returns 0 when the provider gives no table,
      /// otherwise the first cell of the first row.
      /// </summary>
      public virtual int SelectCount()
         {
         mSQLInterface.SQLAnweisung = string.Format("SELECT COUNT(*) AS Anzahl FROM {0} ", TABLE_NAME);
         DataTable lDataTable = mSQLInterface.SQLAbfrageAusfuehren();

         if (lDataTable == null)
            {
            return 0;
            }

         return Convert.ToInt32(lDataTable.Rows[0][0]);
         }

      /// <summary>
      /// Writes only fields that differ from OriginalValues; a field cleared to null is written as NULL.
      /// </summary>
      public virtual NcDoWidgetContainer Update(NcDoWidgetContainer pDo, string pWhereBedingung, IDictionary<string, object> pParameter)
         {
         // An unmodified DO comes back as is, and the provider is not touched.
         if (!pDo.Modified)
            {
            return pDo;
            }

         // Without OriginalValues every non-null field but ID is written.
         NcDoWidgetContainer lOriginalDo = (NcDoWidgetContainer)pDo.OriginalValues;

         string lSQLUpdate = string.Format("UPDATE {0}{1} SET ", mTABLE_NAME_PREFIX, mTABLE_NAME);

         // ID enters SET only when OriginalValues exist and hold a different ID. It goes in as
         // @ID_Neu, so the WHERE clause can still target the old ID under @ID.
         if (pDo.ID != null)
            {
            if (lOriginalDo != null && !(pDo.ID.Equals(lOriginalDo.ID)))
               {
               lSQLUpdate = string.Format("{0} ID=@ID_Neu, ", lSQLUpdate, pDo.ID);
               mSQLInterface.ParameterHinzufuegen("@ID_Neu", pDo.ID);
               }
            }
         if (pDo.VorgangsID != null || lOriginalDo != null)
            {
            if (lOriginalDo == null || !Equals(pDo.VorgangsID, lOriginalDo.VorgangsID))
               {
               lSQLUpdate = string.Format("{0} VorgangsID=@VorgangsID, ", lSQLUpdate, pDo.VorgangsID);
               mSQLInterface.ParameterHinzufuegen("@VorgangsID", pDo.VorgangsID);
               }
            }
         if (pDo.Modul != null || lOriginalDo != null)
            {
            if (lOriginalDo == null || !Equals(pDo.Modul, lOriginalDo.Modul))
               {
               lSQLUpdate = string.Format("{0} Modul=@Modul, ", lSQLUpdate, pDo.Modul);
               mSQLInterface.ParameterHinzufuegen("@Modul", pDo.Modul);
               }
            }

         // Every custom field is written on each update, changed or not, under a parameter named
         // after its key.
         if (pDo.CustomFields != null)
            {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
               {
               lSQLUpdate = string.Format("{0} {1}=@{1}, ", lSQLUpdate, lCustomField.Key);
               mSQLInterface.ParameterHinzufuegen(string.Format("@{0}", lCustomField.Key), lCustomField.Value);
               }
            }
         // The last ", " closes the final assignment. Its position is at most 0 only when nothing
         // was added to SET; then no parameters were queued and the DO is returned with Modified
         // still true.
         int lSchlussPosition = lSQLUpdate.LastIndexOf(", ");

         if (lSchlussPosition <= 0)
            {
            return pDo;
            }

         // E.g. when only Modul changed, "UPDATE WidgetContainer SET  Modul=@Modul, " is cut to
         // "...SET  Modul=@Modul". With the clause from Update(pDo) appended, it ends as "...SET
         // Modul=@Modul  WHERE  ID=@ID ".
         lSQLUpdate = lSQLUpdate.Substring(0, lSchlussPosition);

         lSQLUpdate = string.Format("{0} {1}", lSQLUpdate, pWhereBedingung);

         mSQLInterface.SQLAnweisung = lSQLUpdate;

         // WHERE parameters are queued after the SET parameters that were added while the clause
         // was built.
         if (pParameter != null)
            {
            foreach (KeyValuePair<string, object> lEintrag in pParameter)
               {
               mSQLInterface.ParameterHinzufuegen(lEintrag.Key, lEintrag.Value);
               }
            }

         mSQLInterface.SQLBefehlAusfuehren();

         pDo.Modified = false;

         return pDo;
         }

      /// <summary>
      /// Matches on the original ID when OriginalValues exist and on the DO's own ID otherwise, so
      /// a row whose ID was changed in the DO is still found.
      /// </summary>
      public virtual NcDoWidgetContainer Update(NcDoWidgetContainer pDo)
         {
         string lWhereBedingung = " WHERE ";
         IDictionary<string, object> lParameter = new Dictionary<string, object>();

         NcDoWidgetContainer lDO = null;
         if (pDo.OriginalValues == null)
            {
            lDO = pDo;
            } else
            {
            lDO = (NcDoWidgetContainer)pDo.OriginalValues;
            }


         lWhereBedingung = string.Format("{0} ID=@ID AND ", lWhereBedingung);
         lParameter.Add("@ID", lDO.ID);

         // Cuts the trailing "AND ", leaving " WHERE  ID=@ID ".
         lWhereBedingung = lWhereBedingung.Substring(0, lWhereBedingung.LastIndexOf("AND "));

         return this.Update(pDo, lWhereBedingung, lParameter);
         }

      public virtual NcDoWidgetContainer Insert(NcDoWidgetContainer pDo)
         {

         mSQLInterface.SQLAnweisung = string.Format("INSERT INTO {0}{1} (  VorgangsID, Modul ", mTABLE_NAME_PREFIX, mTABLE_NAME);

         if (pDo.CustomFields != null)
            {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
               {
               mSQLInterface.SQLAnweisung = string.Format("{0}, {1}", mSQLInterface.SQLAnweisung, lCustomField.Key);
            }
            }

         mSQLInterface.SQLAnweisung = string.Format("{0}) ", mSQLInterface.SQLAnweisung);
         mSQLInterface.SQLAnweisung = string.Format("{0} {1}", mSQLInterface.SQLAnweisung, "Values ( @VorgangsID, @Modul");
         if (pDo.CustomFields != null)
         {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
            {
               mSQLInterface.SQLAnweisung = string.Format("{0}, @{1}", mSQLInterface.SQLAnweisung, lCustomField.Key);
            }
         }
         mSQLInterface.SQLAnweisung = string.Format("{0}) ", mSQLInterface.SQLAnweisung);
         mSQLInterface.ParameterHinzufuegen("@VorgangsID", pDo.VorgangsID);
         mSQLInterface.ParameterHinzufuegen("@Modul", pDo.Modul);
         if (pDo.CustomFields != null)
         {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
            {
               mSQLInterface.ParameterHinzufuegen(string.Format("@{0}", lCustomField.Key), lCustomField.Value);
            }
         }
         mSQLInterface.SQLBefehlAusfuehren();

         // Setzt IsFromDB auf True da dieses Do jetzt gespeichert ist
         pDo.IsFromDB = true;

         // Setzt Modified auf false da alle Änderungen in der DB gespeichert sind
         pDo.Modified = false;

         return pDo;
         }


      #endregion

      }
}
