/*
 * Reads and writes rows of the Apps table as NcDoApps objects, with text columns Bezeichnung and
 * Typ and integer columns WidgetContainerSeitenID, X, Y, Hoehe and Breite. Selects combine the
 * aliased column list with the prefixed table name, run on the shared NiSQLAnbieter and pass the
 * DataTable to FillDOs, which builds one object per row. Update writes only the columns that
 * differ from the object's OriginalValues snapshot and finds the row by the snapshot's ID. Insert
 * lists every column but ID. Both writes stage values as named parameters on the provider before
 * executing and then clear Modified.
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
    public class NcDbAppsBase: NcDb
    {
        #region Variable
        /// <summary>
        /// Every method stages its statement and parameters on this one provider and executes them
        /// there.
        /// </summary>
        private NiSQLAnbieter mSQLInterface;
        /// <summary>
        /// Empty by default; it goes in front of mTABLE_NAME in selects, counts, updates and
        /// inserts.
        /// </summary>
        private String mTABLE_NAME_PREFIX = "";
        /// <summary>
        /// Bare name; TABLE_NAME adds prefix and alias, while Update and Insert add only the
        /// prefix.
        /// </summary>
        private String mTABLE_NAME = "Apps";
        /// <summary>
        /// Result columns are named "Apps.&lt;Spalte&gt;", and these quoted aliases are the keys
        /// FillDOs looks up, so both must change together.
        /// </summary>
        private static String mALLE_SPALTEN = " Apps.ID AS \"Apps.ID\", Apps.Bezeichnung AS \"Apps.Bezeichnung\", Apps.Typ AS \"Apps.Typ\", Apps.WidgetContainerSeitenID AS \"Apps.WidgetContainerSeitenID\", Apps.X AS \"Apps.X\", Apps.Y AS \"Apps.Y\", Apps.Hoehe AS \"Apps.Hoehe\", Apps.Breite AS \"Apps.Breite\"";
        /// <summary>
        /// Cache for STANDARD_SELECT_STATEMENT, filled on first read.
        /// </summary>
        private String mSTANDARD_SELECT_STATEMENT = string.Empty;
        #endregion

        #region Konstruktoren
        public NcDbAppsBase(NiSQLAnbieter pSQLInterface)
        {
            mSQLInterface = pSQLInterface;
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// A change made after the standard select was first built does not reach that cached text.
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
                // Gives "<Prefix>Apps AS Apps". Update and Insert use the prefix with mTABLE_NAME,
                // without the alias.
                return string.Format("{0}{1} AS {1}", mTABLE_NAME_PREFIX, mTABLE_NAME);
            }
            set { mTABLE_NAME = value; }
        }


        /// <summary>
        /// Static and without prefix; it relies on the alias Apps that TABLE_NAME adds.
        /// </summary>
        public static String ALLE_SPALTEN
        {
            get { return mALLE_SPALTEN; }
        }

        /// <summary>
        /// Example with an empty prefix: "SELECT &lt;ALLE_SPALTEN&gt; FROM Apps AS Apps", kept for
        /// the life of the instance once built.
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
        /// Read-only access to the provider passed to the constructor.
        /// </summary>
        public virtual NiSQLAnbieter SQLInterface
        {
            get { return mSQLInterface; }
        }
        #endregion

        #region Selectmethoden
        /// <summary>
        /// Executes pSQLStatement with the given parameters and maps the result; the statement must
        /// return the ALLE_SPALTEN aliases, because FillDOs reads each of them by name.
        /// </summary>
        public virtual IList<NcDoApps> Select(String pSQLStatement, Dictionary<string, object> pParameter, IList<String> pCustomFields)
        {
            IList<NcDoApps> vDoList = new List<NcDoApps>();

            // Ausführen der Abfrage            
            mSQLInterface.SQLAnweisung = pSQLStatement;
            // Each dictionary entry becomes one parameter under its key as written, including any
            // @ it carries.
            if (pParameter != null)
            {
                foreach (KeyValuePair<String, object> vParam in pParameter)
                {
                    mSQLInterface.ParameterHinzufuegen(vParam.Key, vParam.Value);
                }
            }
            System.Data.DataTable vDataTable = mSQLInterface.SQLAbfrageAusfuehren();
            // No table from the provider means an empty list.
            if (vDataTable == null) return vDoList; 
            // Rows from a query are flagged as loaded and unmodified.
            vDoList = FillDOs(vDataTable, true, false, pCustomFields);
            return vDoList;
        }  

        /// <summary>
        /// Methode zum Fuellen von NcDoApps Do-Objekten aus einer DataTable.
        /// </summary>
        public virtual IList<NcDoApps> FillDOs(System.Data.DataTable pDataTable, Boolean pIsFromDB, Boolean pModified, IList<String> pCustomFields)
        {
            // Never returns null; a null table gives an empty list.
            IList<NcDoApps> vDoList = new List<NcDoApps>();         
            if (pDataTable == null) return vDoList;

            foreach (System.Data.DataRow vC in pDataTable.Rows)
            {

                NcDoApps vDo = new NcDoApps();

                // Null, DBNull and empty text all become null, since DBNull.ToString() is empty.
                if (vC["Apps.ID"] == null || string.IsNullOrEmpty(vC["Apps.ID"].ToString()))
                {
                    vDo.ID = null;
                }
                else
                {
                    // All integer columns take this double step: "7.0" reads as 7, 4.5 rounds to
                    // even 4, and anything beyond Int32 throws OverflowException.
                    vDo.ID = Convert.ToInt32(Convert.ToDouble(vC["Apps.ID"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["Apps.Bezeichnung"] == null || string.IsNullOrEmpty(vC["Apps.Bezeichnung"].ToString()))
                {
                    vDo.Bezeichnung = null;
                }
                else
                {
                    // Non-empty text goes through NcCastHelper, given String.Empty as its default.
                    vDo.Bezeichnung = NcCastHelper.ConvertTo<String>(vC["Apps.Bezeichnung"], String.Empty);
                }

                if (vC["Apps.Typ"] == null || string.IsNullOrEmpty(vC["Apps.Typ"].ToString()))
                {
                    vDo.Typ = null;
                }
                else
                {
                    vDo.Typ = NcCastHelper.ConvertTo<String>(vC["Apps.Typ"], String.Empty);
                }

                if (vC["Apps.WidgetContainerSeitenID"] == null || string.IsNullOrEmpty(vC["Apps.WidgetContainerSeitenID"].ToString()))
                {
                    vDo.WidgetContainerSeitenID = null;
                }
                else
                {
                    // Read the same way as ID; a null page ID in the object means the cell was
                    // NULL or empty.
                    vDo.WidgetContainerSeitenID = Convert.ToInt32(Convert.ToDouble(vC["Apps.WidgetContainerSeitenID"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["Apps.X"] == null || string.IsNullOrEmpty(vC["Apps.X"].ToString()))
                {
                    vDo.X = null;
                }
                else
                {
                    vDo.X = Convert.ToInt32(Convert.ToDouble(vC["Apps.X"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["Apps.Y"] == null || string.IsNullOrEmpty(vC["Apps.Y"].ToString()))
                {
                    vDo.Y = null;
                }
                else
                {
                    vDo.Y = Convert.ToInt32(Convert.ToDouble(vC["Apps.Y"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["Apps.Hoehe"] == null || string.IsNullOrEmpty(vC["Apps.Hoehe"].ToString()))
                {
                    vDo.Hoehe = null;
                }
                else
                {
                    vDo.Hoehe = Convert.ToInt32(Convert.ToDouble(vC["Apps.Hoehe"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                if (vC["Apps.Breite"] == null || string.IsNullOrEmpty(vC["Apps.Breite"].ToString()))
                {
                    vDo.Breite = null;
                }
                else
                {
                    vDo.Breite = Convert.ToInt32(Convert.ToDouble(vC["Apps.Breite"], CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }

                // Extra columns are copied by their exact result name; a name missing from the
                // table makes the DataRow indexer throw.
                if (pCustomFields != null)
                {
                    foreach (String vCustomField in pCustomFields)
                    {
                        vDo.CustomFields.Add(vCustomField, vC[vCustomField]);
                    }
                }

                // Weitere Eigenschaften setzen
                vDo.IsFromDB = pIsFromDB;
                // Both flags come from the arguments, so FillDOs can also build objects that were
                // not loaded from the database.
                vDo.Modified = pModified;

                vDoList.Add(vDo);
            }
            return vDoList;          
        }

        /// <summary>
        /// All rows with the standard columns and no custom fields.
        /// </summary>
        public virtual IList<NcDoApps> Select()
        {
            return Select(STANDARD_SELECT_STATEMENT, null, null);
        }

        /// <summary>
        /// Example: ["Farbe"] builds "SELECT &lt;ALLE_SPALTEN&gt; , Apps.Farbe  FROM Apps AS Apps"
        /// and copies that column into CustomFields.
        /// </summary>
        public virtual IList<NcDoApps> Select(IList<String> pCustomFields)
        {
            // A null list gives the cached standard statement; an empty list builds the same
            // columns without the cache.
            if (pCustomFields != null)
            {
                // Uses TABLE_NAME, so the prefix applies. Custom column names are
                // inserted into the SQL text as given.
                String moeglicheSpalten = String.Format("SELECT {0} ", ALLE_SPALTEN);
                foreach (String vSpalte in pCustomFields)
                {
                    moeglicheSpalten = String.Format("{0}, Apps.{1} ", moeglicheSpalten, vSpalte);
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
            // No WHERE clause, so all rows of the prefixed table are counted.
            mSQLInterface.SQLAnweisung = String.Format("SELECT COUNT(*) AS Anzahl FROM {0} ", TABLE_NAME);
            System.Data.DataTable vTable = mSQLInterface.SQLAbfrageAusfuehren();
            // A null result reports 0 rows.
            if (vTable == null) return 0;
            // The count is read from the first cell of the first row and converted with
            // Convert.ToInt32.
            return Convert.ToInt32(vTable.Rows[0][0]);
        }

        #endregion

        #region Speichermethoden

        /// <summary>
        /// Speichert geänderte Eigenschaften eines NcDoApps-Objektes in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoApps-Objekt welches gespeichert werden soll</param>
        /// <param name="pWhereBedingung">Where Teil des Update Stm.</param>
        /// <param name="pParameter">Var param list</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoApps Update(NcDoApps pDo, String pWhereBedingung, IDictionary<String, object> pParameter)
        {
            // Without OriginalValues every non-null field but ID is written.
            if (!pDo.Modified) return pDo;
            // An explicit cast: a snapshot of another type throws InvalidCastException here.
            NcDoApps vOriginalDo = (NcDoApps)pDo.OriginalValues;
            // Unaliased target, e.g. "UPDATE Apps SET " with an empty prefix.
            String sql = String.Format("UPDATE {0}{1} SET ", mTABLE_NAME_PREFIX, mTABLE_NAME);


            // Fields equal to the original are skipped; a field cleared to null is written as NULL.
            if (pDo.ID != null && vOriginalDo != null && !pDo.ID.Equals(vOriginalDo.ID))
            {
                // ID is set only when both IDs exist and differ, and it goes under @ID_Neu.
                sql = String.Format("{0} ID=@ID_Neu, ", sql, pDo.ID);
                mSQLInterface.ParameterHinzufuegen("@ID_Neu", pDo.ID);
            }

            // Example for X: original 10 and current 12 adds " X=@X, " with value 12; original 10
            // and current 10 adds nothing.
            if (vOriginalDo == null ? pDo.Bezeichnung != null : !Equals(pDo.Bezeichnung, vOriginalDo.Bezeichnung))
            {
                sql = String.Format("{0} Bezeichnung=@Bezeichnung, ", sql, pDo.Bezeichnung);
                mSQLInterface.ParameterHinzufuegen("@Bezeichnung", pDo.Bezeichnung);
            }

            if (vOriginalDo == null ? pDo.Typ != null : !Equals(pDo.Typ, vOriginalDo.Typ))
            {
                sql = String.Format("{0} Typ=@Typ, ", sql, pDo.Typ);
                mSQLInterface.ParameterHinzufuegen("@Typ", pDo.Typ);
            }

            if (vOriginalDo == null ? pDo.WidgetContainerSeitenID != null : !Equals(pDo.WidgetContainerSeitenID, vOriginalDo.WidgetContainerSeitenID))
            {
                sql = String.Format("{0} WidgetContainerSeitenID=@WidgetContainerSeitenID, ", sql, pDo.WidgetContainerSeitenID);
                mSQLInterface.ParameterHinzufuegen("@WidgetContainerSeitenID", pDo.WidgetContainerSeitenID);
            }

            if (vOriginalDo == null ? pDo.X != null : !Equals(pDo.X, vOriginalDo.X))
            {
                sql = String.Format("{0} X=@X, ", sql, pDo.X);
                mSQLInterface.ParameterHinzufuegen("@X", pDo.X);
            }

            if (vOriginalDo == null ? pDo.Y != null : !Equals(pDo.Y, vOriginalDo.Y))
            {
                sql = String.Format("{0} Y=@Y, ", sql, pDo.Y);
                mSQLInterface.ParameterHinzufuegen("@Y", pDo.Y);
            }

            if (vOriginalDo == null ? pDo.Hoehe != null : !Equals(pDo.Hoehe, vOriginalDo.Hoehe))
            {
                sql = String.Format("{0} Hoehe=@Hoehe, ", sql, pDo.Hoehe);
                mSQLInterface.ParameterHinzufuegen("@Hoehe", pDo.Hoehe);
            }

            if (vOriginalDo == null ? pDo.Breite != null : !Equals(pDo.Breite, vOriginalDo.Breite))
            {
                sql = String.Format("{0} Breite=@Breite, ", sql, pDo.Breite);
                mSQLInterface.ParameterHinzufuegen("@Breite", pDo.Breite);
            }

            // Each custom key is written on every call and appears twice in the text, as column
            // and as parameter name.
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
            // Drops the final ", ", e.g. "UPDATE Apps SET  Typ=@Typ, " becomes "UPDATE Apps SET
            // Typ=@Typ"; if no column was added, the method returns above without running anything
            // and leaves Modified set.
            sql = sql.Substring(0, sql.LastIndexOf(", "));

            // The caller's WHERE text is appended verbatim and must bring its own keyword.
            sql = String.Format("{0} {1}", sql, pWhereBedingung);

            mSQLInterface.SQLAnweisung = sql;

            // The WHERE "@ID" is added after a possible SET "@ID_Neu", so the names stay distinct.
            if (pParameter != null)
            {
                foreach (KeyValuePair<String, object> vPar in pParameter)
                {
                    mSQLInterface.ParameterHinzufuegen(vPar.Key, vPar.Value);
                }
            }

            // Executes once; Modified is then cleared without looking at how many rows changed.
            mSQLInterface.SQLBefehlAusfuehren();

            pDo.Modified = false;
            return pDo;
        }

        /// <summary>
        /// Speichert geänderte Eigenschaften eines NcDoApps-Objektes in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoApps-Objekt welches gespeichert werden soll</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoApps Update(NcDoApps pDo)
        {
            String whereBedingung = " WHERE ";
            // The WHERE parameters collected here are added by the other Update after the SET
            // values.
            IDictionary<String, object> vVarparam = new Dictionary<String, object>();

            NcDoApps vOriginalDo = null;
            // The row key is the snapshot's ID when one exists, else the current ID; e.g. snapshot
            // 3 and current 9 updates row 3 to ID 9.
            if (pDo.OriginalValues == null)
            {
                vOriginalDo = pDo;
            }
            else
            {
                vOriginalDo = (NcDoApps)pDo.OriginalValues;
            }


            whereBedingung = String.Format("{0} ID=@ID AND ", whereBedingung);
            // A null ID is staged as it is.
            vVarparam.Add("@ID", vOriginalDo.ID);

            // Result: " WHERE  ID=@ID " with the trailing AND removed.
            whereBedingung = whereBedingung.Substring(0, whereBedingung.LastIndexOf("AND "));

            return Update(pDo, whereBedingung, vVarparam);
        }

        /// <summary>
        /// Speichert ein NcDoApps-Objekt als neuen Datensatz in der Datenbank.
        /// </summary>
        /// <param name="pDo">NcDoApps-Objekt welches gespeichert werden soll</param>
        /// <returns>Gespeichertes Do</returns>
        public virtual NcDoApps Insert(NcDoApps pDo)
        {
            // ID is omitted from the insert and not read back into pDo afterwards.
            mSQLInterface.SQLAnweisung = String.Format("INSERT INTO {0}{1} (  Bezeichnung, Typ, WidgetContainerSeitenID, X, Y, Hoehe, Breite ", mTABLE_NAME_PREFIX, mTABLE_NAME);

            // Column names and their placeholders are appended in two walks over the same
            // CustomFields, keeping them in matching order.
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.SQLAnweisung = String.Format("{0}, {1}", mSQLInterface.SQLAnweisung, vCustomField.Key);
                }
            }
            mSQLInterface.SQLAnweisung = String.Format("{0}) ", mSQLInterface.SQLAnweisung);

            // The placeholder list mirrors the column list above in the same order.
            mSQLInterface.SQLAnweisung = String.Format("{0} {1}", mSQLInterface.SQLAnweisung, "Values ( @Bezeichnung, @Typ, @WidgetContainerSeitenID, @X, @Y, @Hoehe, @Breite");
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.SQLAnweisung = String.Format("{0}, @{1}", mSQLInterface.SQLAnweisung, vCustomField.Key);
                }
            }
            mSQLInterface.SQLAnweisung = String.Format("{0}) ", mSQLInterface.SQLAnweisung);

            // Each placeholder gets its value, nulls included.
            mSQLInterface.ParameterHinzufuegen("@Bezeichnung", pDo.Bezeichnung);

            mSQLInterface.ParameterHinzufuegen("@Typ", pDo.Typ);

            mSQLInterface.ParameterHinzufuegen("@WidgetContainerSeitenID", pDo.WidgetContainerSeitenID);

            mSQLInterface.ParameterHinzufuegen("@X", pDo.X);

            mSQLInterface.ParameterHinzufuegen("@Y", pDo.Y);

            mSQLInterface.ParameterHinzufuegen("@Hoehe", pDo.Hoehe);

            mSQLInterface.ParameterHinzufuegen("@Breite", pDo.Breite);



            // Custom values use "@" plus the key, as in the VALUES list.
            if (pDo.CustomFields != null)
            {
                foreach (KeyValuePair<String, object> vCustomField in pDo.CustomFields)
                {
                    mSQLInterface.ParameterHinzufuegen(String.Format("@{0}", vCustomField.Key), vCustomField.Value);
                }
            }

            // Runs the INSERT as a command; nothing from it is read back.
            mSQLInterface.SQLBefehlAusfuehren();

            // Marks the object as stored and unchanged after the insert, so Update skips it until
            // Modified is set again.
            pDo.IsFromDB = true;
            pDo.Modified = false;
            return pDo;
        }
        #endregion
    }
}
