/*
 * Maps the WidgetContainerSeiten table (ID, WidgetContainerID, Bezeichnung, Position) to
 * NcDoWidgetContainerSeiten objects through one NiSQLAnbieter passed to the constructor. Select
 * and its overloads build a SELECT from ALLE_SPALTEN and TABLE_NAME, queue parameters, run the
 * query and hand the DataTable to FillDOs, which creates one DO per row. Update compares the DO
 * with OriginalValues to build a SET list and a WHERE on the ID. Insert writes the three non-ID
 * columns plus any custom fields. The statement text and the queued parameters live on the shared
 * provider, so one call must finish before the next starts on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Interface.Db;

namespace GalmeVio.Framework.Apps.Db
{
      public class NcDbWidgetContainerSeitenBase : NcDb
      {
      /// <summary>
      /// The quoted aliases such as "WidgetContainerSeiten.Position" are the exact keys FillDOs
      /// reads, so the two places must agree.
      /// </summary>
      private static string mALLE_SPALTEN = " WidgetContainerSeiten.ID AS \"WidgetContainerSeiten.ID\", WidgetContainerSeiten.WidgetContainerID AS \"WidgetContainerSeiten.WidgetContainerID\", WidgetContainerSeiten.Bezeichnung AS \"WidgetContainerSeiten.Bezeichnung\", WidgetContainerSeiten.Position AS \"WidgetContainerSeiten.Position\"";

      public NcDbWidgetContainerSeitenBase(NiSQLAnbieter pSQLInterface)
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
      private string mTABLE_NAME = "WidgetContainerSeiten";
      public virtual string TABLE_NAME
         {
         // With prefix "p_" this yields "p_WidgetContainerSeiten AS WidgetContainerSeiten",
         // keeping the qualified column names valid; the write statements use the prefixed name
         // with no alias.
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
         // Built once from ALLE_SPALTEN and TABLE_NAME on first read and then reused, so any
         // prefix or table name must be set before the first select.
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
      /// Any SQL and parameter set can be passed; rows are always mapped as loaded from the
      /// database and unmodified, and a null table gives an empty list.
      /// </summary>
      public virtual IList<NcDoWidgetContainerSeiten> Select(string pSQLStatement, Dictionary<string, object> pParameter, IList<string> pCustomFields)
         {
         IList<NcDoWidgetContainerSeiten> lResultList = new List<NcDoWidgetContainerSeiten>();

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


      public virtual IList<NcDoWidgetContainerSeiten> FillDOs(DataTable pDataTable, bool pIsFromDB, bool pModified, IList<string> pCustomFields)
         {
         IList<NcDoWidgetContainerSeiten> lResultList = new List<NcDoWidgetContainerSeiten>();

         if (pDataTable == null)
            {
            return lResultList;
            }
         foreach (DataRow lDataRow in pDataTable.Rows)
            {
            NcDoWidgetContainerSeiten lDO = new NcDoWidgetContainerSeiten();

            // Each column is checked for null or an empty string form, which covers DBNull, and
            // then set to null. Otherwise the value is parsed as an en-GB double and converted to
            // int, so a cell holding "3.0" gives Position 3.
            if (lDataRow["WidgetContainerSeiten.ID"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainerSeiten.ID"].ToString()))
                  {
                  lDO.ID = null;
                  } else
                  {
               lDO.ID = Convert.ToInt32(Convert.ToDouble(lDataRow["WidgetContainerSeiten.ID"], System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                  }
            if (lDataRow["WidgetContainerSeiten.WidgetContainerID"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainerSeiten.WidgetContainerID"].ToString()))
                  {
                  lDO.WidgetContainerID = null;
                  } else
                  {
               lDO.WidgetContainerID = Convert.ToInt32(Convert.ToDouble(lDataRow["WidgetContainerSeiten.WidgetContainerID"], System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                  }
            if (lDataRow["WidgetContainerSeiten.Bezeichnung"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainerSeiten.Bezeichnung"].ToString()))
                  {
                  lDO.Bezeichnung = null;
                  } else
                  {
               // Bezeichnung is the only text column and is converted with NcCastHelper, using
               // String.Empty as the fallback value.
               lDO.Bezeichnung = NcCastHelper.ConvertTo<String>(lDataRow["WidgetContainerSeiten.Bezeichnung"], String.Empty);
                  }
            if (lDataRow["WidgetContainerSeiten.Position"] == null || string.IsNullOrEmpty(lDataRow["WidgetContainerSeiten.Position"].ToString()))
                  {
                  lDO.Position = null;
                  } else
                  {
               lDO.Position = Convert.ToInt32(Convert.ToDouble(lDataRow["WidgetContainerSeiten.Position"], System.Globalization.CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                  }


            // Each requested custom field must exist as a column in the row under its plain name,
            // because it is read by that name.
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


      public virtual IList<NcDoWidgetContainerSeiten> Select()
         {
         return this.Select(this.STANDARD_SELECT_STATEMENT, null, null);
         }

      /// <summary>
      /// E.g. ["Farbe"] turns into "SELECT ...Position\" , WidgetContainerSeiten.Farbe  FROM
      /// WidgetContainerSeiten AS WidgetContainerSeiten". The list is also passed on, so FillDOs
      /// copies those columns into CustomFields.
      /// </summary>
      public virtual IList<NcDoWidgetContainerSeiten> Select(IList<string> pCustomFields)
         {
         if (pCustomFields != null)
            {
            string lCustomField = string.Format("SELECT {0} ", ALLE_SPALTEN);
            foreach (string lField in pCustomFields)
               {
               lCustomField = string.Format("{0}, WidgetContainerSeiten.{1} ", lCustomField, lField);
               }
            lCustomField = string.Format("{0} FROM {1}", lCustomField, TABLE_NAME);

            return this.Select(lCustomField, null, pCustomFields);
            } else
            {
            return this.Select(this.STANDARD_SELECT_STATEMENT, null, null);
            }
         }

      /// <summary>
      /// Returns the row count of the whole table; it falls back to 0 only when no table comes
      /// back, and otherwise reads cell [0][0].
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
      /// Only fields that differ from OriginalValues go into SET; a field cleared to null is set to NULL.
      /// </summary>
      public virtual NcDoWidgetContainerSeiten Update(NcDoWidgetContainerSeiten pDo, string pWhereBedingung, IDictionary<string, object> pParameter)
         {
         // Nothing is sent for a DO whose Modified flag is false.
         if (!pDo.Modified)
            {
            return pDo;
            }

         // Without OriginalValues every non-null field but ID is written.
         NcDoWidgetContainerSeiten lOriginalDo = (NcDoWidgetContainerSeiten)pDo.OriginalValues;

         string lSQLUpdate = string.Format("UPDATE {0}{1} SET ", mTABLE_NAME_PREFIX, mTABLE_NAME);

         // A changed ID is set through @ID_Neu, while the WHERE from Update(pDo) still uses the
         // original ID as @ID, so a row can be renumbered.
         if (pDo.ID != null)
            {
            if (lOriginalDo != null && !(pDo.ID.Equals(lOriginalDo.ID)))
               {
               lSQLUpdate = string.Format("{0} ID=@ID_Neu, ", lSQLUpdate, pDo.ID);
               mSQLInterface.ParameterHinzufuegen("@ID_Neu", pDo.ID);
               }
            }
         if (pDo.WidgetContainerID != null || lOriginalDo != null)
            {
            if (lOriginalDo == null || !Equals(pDo.WidgetContainerID, lOriginalDo.WidgetContainerID))
               {
               lSQLUpdate = string.Format("{0} WidgetContainerID=@WidgetContainerID, ", lSQLUpdate, pDo.WidgetContainerID);
               mSQLInterface.ParameterHinzufuegen("@WidgetContainerID", pDo.WidgetContainerID);
               }
            }
         if (pDo.Bezeichnung != null || lOriginalDo != null)
            {
            if (lOriginalDo == null || !Equals(pDo.Bezeichnung, lOriginalDo.Bezeichnung))
               {
               lSQLUpdate = string.Format("{0} Bezeichnung=@Bezeichnung, ", lSQLUpdate, pDo.Bezeichnung);
               mSQLInterface.ParameterHinzufuegen("@Bezeichnung", pDo.Bezeichnung);
               }
            }
         // E.g. with original Position 2 and current Position 5, " Position=@Position, " is added
         // with 5; if both are 2, nothing is added for this column.
         if (pDo.Position != null || lOriginalDo != null)
            {
            if (lOriginalDo == null || !Equals(pDo.Position, lOriginalDo.Position))
               {
               lSQLUpdate = string.Format("{0} Position=@Position, ", lSQLUpdate, pDo.Position);
               mSQLInterface.ParameterHinzufuegen("@Position", pDo.Position);
               }
            }

         // Custom fields have no original to compare against, so each one is added to SET on every
         // call.
         if (pDo.CustomFields != null)
            {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
               {
               lSQLUpdate = string.Format("{0} {1}=@{1}, ", lSQLUpdate, lCustomField.Key);
               mSQLInterface.ParameterHinzufuegen(string.Format("@{0}", lCustomField.Key), lCustomField.Value);
               }
            }
         // The final ", " is found and cut off. A position of 0 or less means SET stayed empty, so
         // the method returns without running anything and Modified stays true.
         int lSchlussPosition = lSQLUpdate.LastIndexOf(", ");

         if (lSchlussPosition <= 0)
            {
            return pDo;
            }

         lSQLUpdate = lSQLUpdate.Substring(0, lSchlussPosition);

         // E.g. "UPDATE WidgetContainerSeiten SET  Bezeichnung=@Bezeichnung" plus " WHERE  ID=@ID
         // " forms the whole command.
         lSQLUpdate = string.Format("{0} {1}", lSQLUpdate, pWhereBedingung);

         mSQLInterface.SQLAnweisung = lSQLUpdate;

         if (pParameter != null)
            {
            foreach (KeyValuePair<string, object> lEintrag in pParameter)
               {
               mSQLInterface.ParameterHinzufuegen(lEintrag.Key, lEintrag.Value);
               }
            }

         mSQLInterface.SQLBefehlAusfuehren();

         // Modified is cleared only after the command has run; the original values on the DO are
         // left as they were.
         pDo.Modified = false;

         return pDo;
         }

      /// <summary>
      /// Builds the WHERE on ID alone, taking the ID from OriginalValues when present so that a
      /// changed ID still finds the stored row, and passes it to the general Update.
      /// </summary>
      public virtual NcDoWidgetContainerSeiten Update(NcDoWidgetContainerSeiten pDo)
         {
         string lWhereBedingung = " WHERE ";
         IDictionary<string, object> lParameter = new Dictionary<string, object>();

         NcDoWidgetContainerSeiten lDO = null;
         if (pDo.OriginalValues == null)
            {
            lDO = pDo;
            } else
            {
            lDO = (NcDoWidgetContainerSeiten)pDo.OriginalValues;
            }


         lWhereBedingung = string.Format("{0} ID=@ID AND ", lWhereBedingung);
         lParameter.Add("@ID", lDO.ID);

         lWhereBedingung = lWhereBedingung.Substring(0, lWhereBedingung.LastIndexOf("AND "));

         return this.Update(pDo, lWhereBedingung, lParameter);
         }

      public virtual NcDoWidgetContainerSeiten Insert(NcDoWidgetContainerSeiten pDo)
         {

         // The column list leaves out ID, so the insert does not set it and pDo.ID is not
         // refreshed afterwards.
         mSQLInterface.SQLAnweisung = string.Format("INSERT INTO {0}{1} (  WidgetContainerID, Bezeichnung, Position ", mTABLE_NAME_PREFIX, mTABLE_NAME);

         if (pDo.CustomFields != null)
            {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
               {
               mSQLInterface.SQLAnweisung = string.Format("{0}, {1}", mSQLInterface.SQLAnweisung, lCustomField.Key);
            }
            }

         mSQLInterface.SQLAnweisung = string.Format("{0}) ", mSQLInterface.SQLAnweisung);
         // Placeholder names match the column names one to one; with a custom key Farbe the
         // statement ends "Values ( @WidgetContainerID, @Bezeichnung, @Position, @Farbe) ".
         mSQLInterface.SQLAnweisung = string.Format("{0} {1}", mSQLInterface.SQLAnweisung, "Values ( @WidgetContainerID, @Bezeichnung, @Position");
         if (pDo.CustomFields != null)
            {
            foreach (KeyValuePair<string, object> lCustomField in pDo.CustomFields)
               {
               mSQLInterface.SQLAnweisung = string.Format("{0}, @{1}", mSQLInterface.SQLAnweisung, lCustomField.Key);
            }
            }
         mSQLInterface.SQLAnweisung = string.Format("{0}) ", mSQLInterface.SQLAnweisung);
         // The parameters are queued only after the statement text is complete, in the same order
         // as the placeholders.
         mSQLInterface.ParameterHinzufuegen("@WidgetContainerID", pDo.WidgetContainerID);
         mSQLInterface.ParameterHinzufuegen("@Bezeichnung", pDo.Bezeichnung);
         mSQLInterface.ParameterHinzufuegen("@Position", pDo.Position);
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
