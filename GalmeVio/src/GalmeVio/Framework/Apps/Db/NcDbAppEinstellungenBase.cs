/*
 * Maps rows of the AppEinstellungen table to NcDoAppEinstellungen objects through one
 * NiSQLAnbieter. To read, it builds a SELECT from ALLE_SPALTEN and the prefixed, aliased table
 * name, runs it on the provider and turns each DataTable row into an object with FillDOs. To
 * write, it composes UPDATE or INSERT text, stages each value as a named parameter on the same
 * provider and then executes. Update compares the object with its OriginalValues snapshot to
 * choose the columns, and both writes clear Modified once the command has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using GalmeVio.Framework.Apps.Do;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Interface.Db;

namespace GalmeVio.Framework.Apps.Db
{
    public class NcDbAppEinstellungenBase: NcDb
    {
        #region Variable
        /// <summary>
        /// One provider is used by every method here: each call leaves its statement text and
        /// parameters on this object and then runs them.
        /// </summary>
        private NiSQLAnbieter mSQLInterface;
        /// <summary>
        /// Prepended to the table name in every statement this class builds; empty means the bare
        /// name.
        /// </summary>
        private String mTABLE_NAME_PREFIX = "";
        /// <summary>
        /// Bare table name without prefix or alias; Update and Insert use it directly, the selects
        /// go through TABLE_NAME.
        /// </summary>
        private String mTABLE_NAME = "AppEinstellungen";
        /// <summary>
        /// Every column is aliased to "AppEinstellungen.&lt;Spalte&gt;", and FillDOs reads the rows
        /// by exactly these keys, so a column added here needs the same key there.
        /// </summary>
        private static String mALLE_SPALTEN = " AppEinstellungen.ID AS \"AppEinstellungen.ID\", AppEinstellungen.AppID AS \"AppEinstellungen.AppID\", AppEinstellungen.Modul AS \"AppEinstellungen.Modul\", AppEinstellungen.Variable AS \"AppEinstellungen.Variable\", AppEinstellungen.Instanz AS \"AppEinstellungen.Instanz\", AppEinstellungen.Schluessel AS \"AppEinstellungen.Schluessel\", AppEinstellungen.Wert AS \"AppEinstellungen.Wert\"";
        /// <summary>
        /// Empty until STANDARD_SELECT_STATEMENT is first read, then holds the built text.
        /// </summary>
        private String mSTANDARD_SELECT_STATEMENT = string.Empty;
        #endregion

        #region Konstruktoren
        public NcDbAppEinstellungenBase(NiSQLAnbieter pSQLInterface)
        {
            mSQLInterface = pSQLInterface;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Set this before STANDARD_SELECT_STATEMENT is first read; the cached statement keeps the
        /// prefix it was built with.
        /// </summary>
        public virtual String TABLE_NAME_PREFIX
        {
            get { return mTABLE_NAME_PREFIX; }
            set { mTABLE_NAME_PREFIX = value; }
        }

        public virtual String TABLE_NAME
        {
            get
            {
                // The name comes out as "<Prefix>AppEinstellungen AS AppEinstellungen", which
                // keeps the unprefixed alias valid for ALLE_SPALTEN. Update and Insert use the
                // prefix with mTABLE_NAME, without the alias.
                return string.Format("{0}{1} AS {1}", mTABLE_NAME_PREFIX, mTABLE_NAME);
            }
            set { mTABLE_NAME = value; }
        }


        /// <summary>
        /// Static, so one column list is shared by every instance whatever its prefix.
        /// </summary>
        public static String ALLE_SPALTEN
        {
            get { return mALLE_SPALTEN; }
        }

        /// <summary>
        /// Built once and cached: with prefix "T_" it reads "SELECT &lt;ALLE_SPALTEN&gt; FROM
        /// T_AppEinstellungen AS AppEinstellungen" and stays so after later changes to
        /// TABLE_NAME_PREFIX or TABLE_NAME.
        /// </summary>
        public virtual String STANDARD_SELECT_STATEMENT
        {
            get
            {
                if (string.IsNullOrEmpty(mSTANDARD_SELECT_STATEMENT))
                {
                    mSTANDARD_SELECT_STATEMENT = string.Format("SELECT {0} FROM {1}", ALLE_SPALTEN, TABLE_NAME);

                }
                return mSTANDARD_SELECT_STATEMENT;
            }
        }

        /// <summary>
        /// Gives read access to the provider this instance runs its statements on.
        /// </summary>
        public virtual NiSQLAnbieter SQLInterface
        {
            get { return mSQLInterface; }
        }
        #endregion

        #region Selectmethoden
        /// <summary>
        /// Runs any SELECT whose columns carry the ALLE_SPALTEN aliases and returns its rows as
        /// objects; pCustomFields names extra result columns to copy into CustomFields.
        /// </summary>
        public virtual IList<NcDoAppEinstellungen> Select(String pSQLStatement, Dictionary<string, object> pParameter, IList<String> pCustomFields)
        {
            IList<NcDoAppEinstellungen> vDoList = new List<NcDoAppEinstellungen>();

            // Ausführen der Abfrage            
            mSQLInterface.SQLAnweisung = pSQLStatement;
            // A null dictionary adds no parameters; otherwise each entry is added under its key as
            // written.
            if (pParameter != null)
            {
                foreach (KeyValuePair<String, object> vParam in pParameter)
                {
                    mSQLInterface.ParameterHinzufuegen(vParam.Key, vParam.Value);
                }
            }
            System.Data.DataTable vDataTable = mSQLInterface.SQLAbfrageAusfuehren();
            // A null result gives an empty list, not null.
            if (vDataTable == null) return vDoList; 
            // The flags true and false mark the objects as read from the database and unchanged,
            // so Update skips them until Modified is set.
            vDoList = FillDOs(vDataTable, true, false, pCustomFields);
            return vDoList;
        }  

        /// <summary>
        /// Methode zum Fuellen von NcDoAppEinstellungen Do-Objekten aus einer DataTable.
        /// </summary>
        public virtual IList<NcDoAppEinstellungen> FillDOs(System.Data.DataTable pDataTable, Boolean pIsFromDB, Boolean pModified, IList<String> pCustomFields)
        {
            // A new list is made per call, and a null table leaves it empty.
            IList<NcDoAppEinstellungen> vDoList = new List<NcDoAppEinstellungen>();         
            if (pDataTable == null) return vDoList;

            // One object per row, in the row order of the table.
            foreach (System.Data.DataRow vC in pDataTable.Rows)
            {

                NcDoAppEinstellungen vDo = new NcDoAppEinstellungen();

                // DBNull.ToString() is empty, so a database NULL, a null and an empty text all
                // leave the property null.
                if (vC["AppEinstellungen.ID"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.ID"].ToString()))
                {
                    vDo.ID = null;
                }
                else
                {
                    // Goes through double with en-GB number format so a value such as "12.0" or a
                    // decimal 12 still converts; Convert.ToInt32 then rounds to nearest even, so
                    // 2.5 becomes 2 and 3.5 becomes 4, and a value outside the Int32 range throws
                    // OverflowException.
                    vDo.ID = Convert.ToInt32(Convert.ToDouble(vC["AppEinstellungen.ID"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["AppEinstellungen.AppID"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.AppID"].ToString()))
                {
                    vDo.AppID = null;
                }
                else
                {
                    vDo.AppID = Convert.ToInt32(Convert.ToDouble(vC["AppEinstellungen.AppID"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["AppEinstellungen.Modul"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.Modul"].ToString()))
                {
                    vDo.Modul = null;
                }
                else
                {
                    // Non-empty text goes through NcCastHelper, given String.Empty as its fallback
                    // value.
                    vDo.Modul = NcCastHelper.ConvertTo<String>(vC["AppEinstellungen.Modul"], String.Empty);
                }

                if (vC["AppEinstellungen.Variable"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.Variable"].ToString()))
                {
                    vDo.Variable = null;
                }
                else
                {
                    vDo.Variable = NcCastHelper.ConvertTo<String>(vC["AppEinstellungen.Variable"], String.Empty);
                }

                if (vC["AppEinstellungen.Instanz"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.Instanz"].ToString()))
                {
                    vDo.Instanz = null;
                }
                else
                {
                    vDo.Instanz = NcCastHelper.ConvertTo<String>(vC["AppEinstellungen.Instanz"], String.Empty);
                }

                if (vC["AppEinstellungen.Schluessel"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.Schluessel"].ToString()))
                {
                    vDo.Schluessel = null;
                }
                else
                {
                    vDo.Schluessel = NcCastHelper.ConvertTo<String>(vC["AppEinstellungen.Schluessel"], String.Empty);
                }

                if (vC["AppEinstellungen.Wert"] == null || string.IsNullOrEmpty(vC["AppEinstellungen.Wert"].ToString()))
                {
                    vDo.Wert = null;
                }
                else
                {
                    vDo.Wert = NcCastHelper.ConvertTo<String>(vC["AppEinstellungen.Wert"], String.Empty);
                }

                // Each name must be a column of the result, since the DataRow indexer throws
                // ArgumentException for an unknown name; the raw cell value is stored, DBNull
                // included.
                if (pCustomFields != null)
                {
                    foreach (String vCustomField in pCustomFields)
                    {
                        vDo.CustomFields.Add(vCustomField, vC[vCustomField]);
                    }
                }

                // Weitere Eigenschaften setzen
                vDo.IsFromDB = pIsFromDB;
                // Both flags come from the caller; Select passes true and false.
                vDo.Modified = pModified;

                vDoList.Add(vDo);
            }
            return vDoList;          
        }

        /// <summary>
        /// Same as Select(null): all rows, standard columns, no custom fields.
        /// </summary>
        public virtual IList<NcDoAppEinstellungen> Select()
        {
            return Select(STANDARD_SELECT_STATEMENT, null, null);
        }

        /// <summary>
        /// Appends each extra column after the standard ones and passes the same names on, so
        /// FillDOs can read them back by name.
        /// </summary>
        public virtual IList<NcDoAppEinstellungen> Select(IList<String> pCustomFields)
        {
            // A null list falls back to the cached standard statement; an empty list builds the
            // standard columns afresh.
            if (pCustomFields != null)
            {
                // Builds, for example, "SELECT <alle Spalten> , AppEinstellungen.Foo  FROM
                // AppEinstellungen AS AppEinstellungen". Column names go into the SQL text unquoted.
                String moeglicheSpalten = String.Format("SELECT {0} ", ALLE_SPALTEN);
                foreach (String vSpalte in pCustomFields)
                {
                    moeglicheSpalten = String.Format("{0}, AppEinstellungen.{1} ", moeglicheSpalten, vSpalte);
                }
                moeglicheSpalten = String.Format("{0} FROM {1}", moeglicheSpalten, TABLE_NAME);
                return Select(moeglicheSpalten, null, pCustomFields);

            }
            return Select(STANDARD_SELECT_STATEMENT, null, null);
        }

        /// <summary>
        /// Ermittelt die Anzahl der Datensätze.
        /// </summary>
        /// <returns>Anzahl der Datensätze</returns>
        public virtual int SelectCount()
        {
            // Counts all rows of the prefixed table, with no WHERE clause.
            mSQLInterface.SQLAnweisung = String.Format("SELECT COUNT(*) AS Anzahl FROM {0} ", TABLE_NAME);
            System.Data.DataTable vTable = mSQLInterface.SQLAbfrageAusfuehren();
            // A null result counts as 0.
            if (vTable == null) return 0;
            // The count is the first cell of the first row.
            return Convert.ToInt32(vTable.Rows[0][0]);
        }

        #endregion

        #region Speichermethoden

        /// <summary>
        /// Speichert geänderte Eigenschaften eines NcDoAppEinstellungen-Objektes in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoAppEinstellungen-Objekt welches gespeichert werden soll</param>
        /// <param name="pWhereBedingung">Where Teil des Update Stm.</param>
        /// <param name="pParameter">Var param list</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoAppEinstellungen Update(NcDoAppEinstellungen pDo, String pWhereBedingung, IDictionary<String, object> pParameter)
        {
            // Only objects flagged as Modified are written. Without OriginalValues every non-null
            // field but ID is written.
            if (!pDo.Modified) return pDo;
            // Null when the object has no snapshot; an explicit cast of a snapshot of another type
            // throws InvalidCastException.
            NcDoAppEinstellungen vOriginalDo = (NcDoAppEinstellungen)pDo.OriginalValues;
            // Uses the prefixed name without alias, e.g. "UPDATE T_AppEinstellungen SET ".
            String sql = String.Format("UPDATE {0}{1} SET ", mTABLE_NAME_PREFIX, mTABLE_NAME);


            // Fields that differ from the original are written, a field cleared to null as NULL.
            if (pDo.ID != null && vOriginalDo != null && !pDo.ID.Equals(vOriginalDo.ID))
            {
                // Written only when a snapshot exists and holds a different ID; with no snapshot
                // an ID change is not written.
                sql = String.Format("{0} ID=@ID_Neu, ", sql, pDo.ID);
                mSQLInterface.ParameterHinzufuegen("@ID_Neu", pDo.ID);
            }

            // The same test guards each field below: original Wert "a" and current "b" writes
            // Wert, an equal value is skipped, and without a snapshot a null value is skipped.
            if (vOriginalDo == null ? pDo.AppID != null : !Equals(pDo.AppID, vOriginalDo.AppID))
            {
                sql = String.Format("{0} AppID=@AppID, ", sql, pDo.AppID);
                mSQLInterface.ParameterHinzufuegen("@AppID", pDo.AppID);
            }
   
            if (vOriginalDo == null ? pDo.Modul != null : !Equals(pDo.Modul, vOriginalDo.Modul))
            {
                sql = String.Format("{0} Modul=@Modul, ", sql, pDo.Modul);
                mSQLInterface.ParameterHinzufuegen("@Modul", pDo.Modul);
            }

            if (vOriginalDo == null ? pDo.Variable != null : !Equals(pDo.Variable, vOriginalDo.Variable))
            {
                sql = String.Format("{0} Variable=@Variable, ", sql, pDo.Variable);
                mSQLInterface.ParameterHinzufuegen("@Variable", pDo.Variable);
            }

            if (vOriginalDo == null ? pDo.Instanz != null : !Equals(pDo.Instanz, vOriginalDo.Instanz))
            {
                sql = String.Format("{0} Instanz=@Instanz, ", sql, pDo.Instanz);
                mSQLInterface.ParameterHinzufuegen("@Instanz", pDo.Instanz);
            }

            if (vOriginalDo == null ? pDo.Schluessel != null : !Equals(pDo.Schluessel, vOriginalDo.Schluessel))
            {
                sql = String.Format("{0} Schluessel=@Schluessel, ", sql, pDo.Schluessel);
                mSQLInterface.ParameterHinzufuegen("@Schluessel", pDo.Schluessel);
            }

            if (vOriginalDo == null ? pDo.Wert != null : !Equals(pDo.Wert, vOriginalDo.Wert))
            {
                sql = String.Format("{0} Wert=@Wert, ", sql, pDo.Wert);
                mSQLInterface.ParameterHinzufuegen("@Wert", pDo.Wert);
            }

            // Custom fields are written on every update, changed or not, and each key goes into
            // the SQL text as both column and parameter name.
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    sql = String.Format("{0} {1}=@{1}, ", sql, vCustomField.Key);
                    mSQLInterface.ParameterHinzufuegen(String.Format("@{0}", vCustomField.Key), vCustomField.Value);
                }
            }


            // Am Ende von Updatebefehl stehen normalerweise immer 
            // mindestens 2 Zeichen zuviel, deshalb abschneiden:
            if (sql.LastIndexOf(", ") <= 0) return pDo;
            // Example: "UPDATE AppEinstellungen SET  Wert=@Wert, " becomes "UPDATE
            // AppEinstellungen SET  Wert=@Wert". When no column was added, the check above returns
            // before executing and Modified stays true.
            sql = sql.Substring(0, sql.LastIndexOf(", "));

            // pWhereBedingung is appended as given and must bring its own WHERE keyword;
            // Update(pDo) passes " WHERE  ID=@ID ".
            sql = String.Format("{0} {1}", sql, pWhereBedingung);

            // The finished text replaces the statement on the provider; the SET parameters are
            // already staged at this point.
            mSQLInterface.SQLAnweisung = sql;

            // The WHERE parameters are added after the SET parameters. A SET on ID uses "@ID_Neu",
            // so it does not clash with the WHERE "@ID".
            if (pParameter != null)
            {
                foreach (KeyValuePair<String, object> vPar in pParameter)
                {
                    mSQLInterface.ParameterHinzufuegen(vPar.Key, vPar.Value);
                }
            }

            // The result of the command is not used, so Modified is cleared whether or not a row
            // matched.
            mSQLInterface.SQLBefehlAusfuehren();

            pDo.Modified = false;
            return pDo;
        }

        /// <summary>
        /// Speichert geänderte Eigenschaften eines NcDoAppEinstellungen-Objektes in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoAppEinstellungen-Objekt welches gespeichert werden soll</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoAppEinstellungen Update(NcDoAppEinstellungen pDo)
        {
            // Without OriginalValues the object itself supplies the key.
            String whereBedingung = " WHERE ";
            // Holds the WHERE parameters, which the other Update adds after its SET parameters.
            IDictionary<String, object> vVarparam = new Dictionary<String, object>();

            NcDoAppEinstellungen vOriginalDo = null;
            // Without a snapshot the key comes from pDo itself; with one it comes from the
            // snapshot, so a changed ID still finds the stored row: original 5 and current 7 gives
            // SET ID=@ID_Neu (7) WHERE ID=@ID (5).
            if (pDo.OriginalValues == null)
            {
                vOriginalDo = pDo;
            }
            else
            {
                vOriginalDo = (NcDoAppEinstellungen)pDo.OriginalValues;
            }


            whereBedingung = String.Format("{0} ID=@ID AND ", whereBedingung);
            // A null ID is passed on as it is.
            vVarparam.Add("@ID", vOriginalDo.ID);

            // Strips the trailing "AND ", turning " WHERE  ID=@ID AND " into " WHERE  ID=@ID ".
            whereBedingung = whereBedingung.Substring(0, whereBedingung.LastIndexOf("AND "));

            return Update(pDo, whereBedingung, vVarparam);
        }

        /// <summary>
        /// Speichert ein NcDoAppEinstellungen-Objekt als neuen Datensatz in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoAppEinstellungen-Objekt welches gespeichert werden soll</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoAppEinstellungen Insert(NcDoAppEinstellungen pDo)
        {
            // ID is left out of the column list and is not read back into pDo afterwards.
            mSQLInterface.SQLAnweisung = String.Format("INSERT INTO {0}{1} (  AppID, Modul, Variable, Instanz, Schluessel, Wert ", mTABLE_NAME_PREFIX, mTABLE_NAME);

            // Both loops over CustomFields walk the same collection, so each extra column lines up
            // with its placeholder: a field Foo gives "(  AppID, ..., Wert , Foo) Values ( @AppID,
            // ..., @Wert, @Foo)".
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.SQLAnweisung = String.Format("{0}, {1}", mSQLInterface.SQLAnweisung, vCustomField.Key);
                }
            }
            mSQLInterface.SQLAnweisung = String.Format("{0}) ", mSQLInterface.SQLAnweisung);

            // The fixed placeholders follow the same order as the fixed columns above.
            mSQLInterface.SQLAnweisung = String.Format("{0} {1}", mSQLInterface.SQLAnweisung, "Values ( @AppID, @Modul, @Variable, @Instanz, @Schluessel, @Wert");
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.SQLAnweisung = String.Format("{0}, @{1}", mSQLInterface.SQLAnweisung, vCustomField.Key);
                }
            }
            mSQLInterface.SQLAnweisung = String.Format("{0}) ", mSQLInterface.SQLAnweisung);

            // All six values are staged even when null, under names that match the placeholders.
            mSQLInterface.ParameterHinzufuegen("@AppID", pDo.AppID);

            mSQLInterface.ParameterHinzufuegen("@Modul", pDo.Modul);

            mSQLInterface.ParameterHinzufuegen("@Variable", pDo.Variable);

            mSQLInterface.ParameterHinzufuegen("@Instanz", pDo.Instanz);

            mSQLInterface.ParameterHinzufuegen("@Schluessel", pDo.Schluessel);

            mSQLInterface.ParameterHinzufuegen("@Wert", pDo.Wert);



            // Custom values are staged under "@" plus the key, matching the placeholders added
            // earlier.
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.ParameterHinzufuegen(String.Format("@{0}", vCustomField.Key), vCustomField.Value);
                }
            }

            // Runs the INSERT as a command; nothing from it is read back.
            mSQLInterface.SQLBefehlAusfuehren();

            // After the command the object counts as stored and unchanged, so a later Update skips
            // it until Modified is set again.
            pDo.IsFromDB = true;
            pDo.Modified = false;
            return pDo;
        }
        #endregion
    }
}
