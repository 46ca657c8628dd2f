/*
 * Stores settings in an SQL Server Compact file, AppSettings.sdf in the program directory, in a
 * table Einstellungen keyed by module, variable, instance and process ID. A scalar takes one row;
 * dictionaries and lists take one row per entry, with the key or list index in Schluessel. Each
 * instance owns one connection and one command. The command's parameters are filled while a
 * statement's WHERE text is built and emptied after every execution, so statements must be built
 * and run one at a time. Writes and deletes are serialized across all instances by a static lock;
 * reads are not locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeVio.Framework.General.Exceptions;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using GalmeVio.Framework.General.Helper;
using GalmeVio.Framework.Uebersetzungen;
using GalmeVio.Framework.General.Vorgaenge;

namespace GalmeVio.Framework.General.Speicher
{
    public class NcAppDataModel
    {
        /// <summary>
        /// Static, so it serializes the saves and deletes of every instance, not just this one.
        /// </summary>
        static object mLocker = new object();
        /// <summary>
        /// Kept in a field so the catch in SQLBefehlAusfuehren can roll it back.
        /// </summary>
        SqlCeTransaction mTransaktion;
        string mPfadDB = String.Empty;
        string mConnectionString = String.Empty;
        /// <summary>
        /// Opened and closed around each statement rather than held open.
        /// </summary>
        SqlCeConnection mConn = new SqlCeConnection();
        /// <summary>
        /// Parameters added by BedingungHinzufuegen and the save methods accumulate here until the
        /// next execution clears them.
        /// </summary>
        SqlCeCommand mCmd = new SqlCeCommand();

        /// <summary>
        /// Das Passwort von AppSettings.sdf, gemeinsam für alle Klassen, die die Datei öffnen.
        /// </summary>
        internal const string DatenbankPasswort = "<DB_PASSWORD>";

        public NcAppDataModel()
        {
            // The directory is joined without a separator, so it must end in one for the file to
            // lie inside it.
            this.mPfadDB = String.Format("{0}AppSettings.sdf", NcEnvironment.ProgrammVerzeichnis);
            // The password and platform-default encryption apply both when opening the file and
            // when DatenbankErstellen creates it.
            this.mConnectionString = String.Format("Data Source={0};encryption mode=platform default;Password={1};", this.mPfadDB, DatenbankPasswort);
            this.mConn.ConnectionString = this.mConnectionString;
            this.mCmd.Connection = this.mConn;
        }

        /// <summary>
        /// Leftover parameters are cleared first, since the delete statement adds its own.
        /// </summary>
        internal void EinstellungLoeschen(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {                        
            lock (mLocker)
            {
                VerbindungZuruecksetzen();
                LoescheEinstellung(pModul, pVariablenName, pInstanz, pVorgangsID);                       
            }                                        
        }

        private void LoescheEinstellung(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            //Löscht einen Eintrag aus der Tabelle
            String lSQLBefehl = String.Empty;
            lSQLBefehl = String.Format("DELETE Einstellungen WHERE {0} AND {1} AND {2} "
                , BedingungHinzufuegen("Modul", pModul.ToString())
                , BedingungHinzufuegen("Variable", pVariablenName)
                , BedingungHinzufuegen("VorgangsID", pVorgangsID)
                );


            if (!String.IsNullOrEmpty(pInstanz))
            {
                lSQLBefehl = String.Format("{0} AND {1} ", lSQLBefehl, BedingungHinzufuegen("Instanz", pInstanz));
            }
            else
            {
                // Unlike the load methods, a missing instance here matches NULL only, not ''.
                lSQLBefehl = String.Format("{0} AND {1} ", lSQLBefehl, BedingungHinzufuegen("Instanz", null));
            }

            SQLBefehlAusfuehren(lSQLBefehl);        
        }

        internal void EinstellungSpeichern(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
          
            lock (mLocker)
            {
                // A null value is ignored: nothing is written and any stored value stays.
                if (pWert == null)
                {
                    return;
                }

                VerbindungZuruecksetzen();

                // Each of these scalar types is stored in a single row. The is-checks below also
                // accept subclasses of the dictionary and list types.
                if (pWert is string || pWert is int || pWert is double || pWert is Enum || pWert is bool || pWert is long || pWert is DateTime)
                {
                    SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
                }
                else if (pWert is Dictionary<string, string>)
                {
                    SpeichereDictionaryEinstellung(pModul, pVariablenName, pInstanz, pWert, pVorgangsID);
                }
                else if (pWert is List<string>)
                {
                    SpeichereListEinstellung(pModul, pVariablenName, pInstanz, pWert as List<string>, pVorgangsID);
                }
                else if (pWert is string[])
                {
                    // Arrays are stored exactly like lists, so either one can be loaded back as
                    // the other.
                    SpeichereListEinstellung(pModul, pVariablenName, pInstanz, (pWert as string[]).ToList(), pVorgangsID);
                }
                else
                {
                    // Any other type, for example a List<int>, is rejected.
                    throw new NexArgumentException(null, Texte.ID_126);
                }              
            }           
        }

        /// <summary>
        /// Tries an UPDATE of the matching row first and falls back to an INSERT when the update
        /// changed no rows.
        /// </summary>
        private void SpeichereEinstellung(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            //Einstellung speichern (update)
            String lSQLBefehl = String.Empty;
            lSQLBefehl = String.Format("UPDATE Einstellungen SET Wert = @Wert WHERE {0} AND {1} AND {2} "
                , BedingungHinzufuegen("Modul", pModul.ToString())
                , BedingungHinzufuegen("Variable", pVariablenName)
                , BedingungHinzufuegen("VorgangsID", pVorgangsID)                
                );

            if (pWert is bool)
            {
                // A bool is stored as "True" or "False".
                mCmd.Parameters.AddWithValue("@Wert", pWert.ToString());
            }
            else if (pWert is Enum)
            {
                // The unboxing cast requires an enum whose underlying type is int. The stored text
                // is the number, e.g. "2".
                mCmd.Parameters.AddWithValue("@Wert", ((int)pWert).ToString());
            }
            else
            {
                // Empty strings go in as NULL via WertHinzufuegen.
                mCmd.Parameters.AddWithValue("@Wert", WertHinzufuegen(pWert));
            }
           
            if (!String.IsNullOrEmpty(pInstanz))
            {
                lSQLBefehl = String.Format("{0} AND {1} ", lSQLBefehl, BedingungHinzufuegen("Instanz", pInstanz));
            }
            else
            {
                lSQLBefehl = String.Format("{0} AND {1} ", lSQLBefehl, BedingungHinzufuegen("Instanz", null));
            }

            //Zeile listen        
            int lZeilen = SQLBefehlAusfuehren(lSQLBefehl);

            // Zero rows affected means no row exists yet for this key.
            if (lZeilen <= 0)
            {
                //Wenn Update nicht erfolgreich war, neue Zeile einfügen
                lSQLBefehl = String.Empty;
                // SQLBefehlAusfuehren cleared all parameters after the UPDATE, so every parameter,
                // @Wert included, is added again.
                lSQLBefehl = "INSERT INTO Einstellungen (Modul, Variable, Instanz, Wert, VorgangsID) values (@Modul, @Variable, @Instanz, @Wert, @VorgangsID)";

                mCmd.Parameters.AddWithValue("@Modul", WertHinzufuegen(pModul.ToString()));
                mCmd.Parameters.AddWithValue("@Variable", WertHinzufuegen(pVariablenName));
                // A null or empty instance is stored as NULL, which all three load methods match.
                mCmd.Parameters.AddWithValue("@Instanz", WertHinzufuegen(pInstanz));
                if (pWert is bool)
                {
                    mCmd.Parameters.AddWithValue("@Wert", pWert.ToString());
                }
                else if (pWert is Enum)
                {
                    mCmd.Parameters.AddWithValue("@Wert", ((int)pWert).ToString());
                }
                else
                {
                    mCmd.Parameters.AddWithValue("@Wert", WertHinzufuegen(pWert));
                }
                mCmd.Parameters.AddWithValue("@VorgangsID", WertHinzufuegen(pVorgangsID));
                SQLBefehlAusfuehren(lSQLBefehl);
            }
        }

        /// <summary>
        /// Replaces all entries for the key: one delete, then one INSERT per pair. Each statement
        /// commits on its own, so a failure partway leaves the rows written so far. An empty
        /// dictionary leaves no rows, and loading it later raises not-found.
        /// </summary>
        private void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz, object pWert, long pVorgangsID)
        {
            //Alle alten Einträge löschen, bevor neu gespeichert wird
            LoescheEinstellung(pModul, pVariablenName, pInstanz, pVorgangsID);

            //Einträge speichern
            String lSQLBefehl = String.Empty;
            foreach (KeyValuePair<string, string> wert in pWert as Dictionary<string, string>)
            {
                lSQLBefehl = "INSERT INTO Einstellungen (Modul, Variable, Instanz, Schluessel, Wert, VorgangsID) values (@Modul, @Variable, @Instanz, @Schluessel, @Wert, @VorgangsID)";

                // Parameters are added again on each pass because every execution clears them.
                mCmd.Parameters.AddWithValue("@Modul", WertHinzufuegen(pModul.ToString()));
                mCmd.Parameters.AddWithValue("@Variable", WertHinzufuegen(pVariablenName));
                mCmd.Parameters.AddWithValue("@Instanz", WertHinzufuegen(pInstanz));
                mCmd.Parameters.AddWithValue("@Schluessel", WertHinzufuegen(wert.Key));
                mCmd.Parameters.AddWithValue("@Wert", WertHinzufuegen(wert.Value));
                mCmd.Parameters.AddWithValue("@VorgangsID", WertHinzufuegen(pVorgangsID));
                SQLBefehlAusfuehren(lSQLBefehl);
            }
        }

        /// <summary>
        /// Stores element i with its index as text in Schluessel: ["a","b"] becomes rows ("0","a")
        /// and ("1","b"). As with dictionaries, old rows are deleted first, and an empty list
        /// leaves none.
        /// </summary>
        private void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, List<string> pWerte, long pVorgangsID)
        {
            //Alle alten Einträge löschen, bevor neu gespeichert wird
            LoescheEinstellung(pModul, pVariablenName, pInstanz, pVorgangsID);
            
            //Einträge speichern
            String lSQLBefehl = String.Empty;
            for (int i = 0; i < pWerte.Count; i++)
            {                              
                lSQLBefehl = "INSERT INTO Einstellungen (Modul, Variable, Instanz, Schluessel, Wert, VorgangsID) values (@Modul, @Variable, @Instanz, @Schluessel, @Wert, @VorgangsID)";

                mCmd.Parameters.AddWithValue("@Modul", WertHinzufuegen(pModul.ToString()));
                mCmd.Parameters.AddWithValue("@Variable", WertHinzufuegen(pVariablenName));
                mCmd.Parameters.AddWithValue("@Instanz", WertHinzufuegen(pInstanz));
                mCmd.Parameters.AddWithValue("@Schluessel", WertHinzufuegen(i.ToString()));
                // An empty element is stored as NULL and reads back as "".
                mCmd.Parameters.AddWithValue("@Wert", WertHinzufuegen(pWerte[i]));
                mCmd.Parameters.AddWithValue("@VorgangsID", WertHinzufuegen(pVorgangsID));
                SQLBefehlAusfuehren(lSQLBefehl);
            }
        }

        /// <summary>
        /// Dispatches on T the same way saving dispatches on the value's type. The chosen load
        /// method throws NexAppSettingNichtGefunden when no row matches.
        /// </summary>
        public T EinstellungLaden<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            try
            {
                VerbindungZuruecksetzen();
                // Both T == Enum itself and any concrete enum type are loaded as scalars.
                if (typeof(T) == typeof(String) || typeof(T) == typeof(int) || typeof(T) == typeof(double) || typeof(T) == typeof(Enum) || typeof(T).IsEnum || typeof(T) == typeof(bool) || typeof(T) == typeof(long) || typeof(T) == typeof(DateTime))
                {
                    return LadeEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                else if (typeof(T) == typeof(Dictionary<string, string>))
                {
                    return LadeDictionaryEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                else if (typeof(T) == typeof(List<string>))
                {
                    return LadeListEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }
                else if (typeof(T) == typeof(string[]))
                {
                    return LadeListEinstellung<T>(pModul, pVariablenName, pInstanz, pVorgangsID);
                }                
                else
                {
                    throw new NexArgumentException(null, Texte.ID_127);
                }
            }
            catch (ArgumentException lException)
            {
                UngueltigesVariablenFormatMelden(pModul, pVariablenName, lException);
                return default(T);
            }     
        }

        private T LadeEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            //Einstellung aus DB holen
            String lSQLAbfrage = String.Empty;
            lSQLAbfrage = String.Format("SELECT Wert FROM Einstellungen WHERE {0} AND {1} AND {2} "
                , BedingungHinzufuegen("Modul", pModul.ToString())
                , BedingungHinzufuegen("Variable", pVariablenName)
                , BedingungHinzufuegen("VorgangsID", pVorgangsID)
                );

            // A missing instance matches only rows without one: NULL, or '' as the 2.4 update stored them.
            if (!String.IsNullOrEmpty(pInstanz))
            {
                lSQLAbfrage = String.Format("{0} AND {1} ", lSQLAbfrage, BedingungHinzufuegen("Instanz", pInstanz));
            }
            else
            {
                lSQLAbfrage = String.Format("{0} AND (Instanz IS NULL OR Instanz = '') ", lSQLAbfrage);
            }
            // A failed query also returns null and is therefore reported as not found.
            DataTable lErgebnis = SQLAbfrageAusfuehren(lSQLAbfrage);            
            if (lErgebnis != null && lErgebnis.Rows.Count > 0)
            {
                // Takes the first row only.
                return NcCastHelper.ConvertTo<T>(lErgebnis.Rows[0]["Wert"], default(T));
            }
            else
            {
                // The message names the variable and the module.
                throw new NexAppSettingNichtGefunden(String.Format(Texte.ID_128, pVariablenName, pModul));
            }                          
        }

        private T LadeDictionaryEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            //Dictionary aus DB holen       
            String lSQLAbfrage = String.Empty;
            lSQLAbfrage = String.Format("SELECT Schluessel, Wert FROM Einstellungen WHERE {0} AND {1} AND {2} "
                , BedingungHinzufuegen("Modul", pModul.ToString())
                , BedingungHinzufuegen("Variable", pVariablenName)
                , BedingungHinzufuegen("VorgangsID", pVorgangsID)
                );

            if (!String.IsNullOrEmpty(pInstanz))
            {
                lSQLAbfrage = String.Format("{0} AND {1} ", lSQLAbfrage, BedingungHinzufuegen("Instanz", pInstanz));
            }
            else
            {
                lSQLAbfrage = String.Format("{0} AND (Instanz IS NULL OR Instanz = '') ", lSQLAbfrage);
            }

            // Rows come back in ID order.
            lSQLAbfrage = String.Format("{0} ORDER BY ID", lSQLAbfrage);
            
            DataTable lErgebnis = SQLAbfrageAusfuehren(lSQLAbfrage);                

            if (lErgebnis != null && lErgebnis.Rows.Count > 0)
            {
                Dictionary<string, string> lWerte = new Dictionary<string, string>();
                foreach (DataRow lRow in lErgebnis.Rows)
                {
                    // With duplicate keys, the first row in ID order wins; a NULL key becomes "".
                    if (!lWerte.ContainsKey(lRow["Schluessel"].ToString()))
                    {
                        lWerte.Add(lRow["Schluessel"].ToString(), lRow["Wert"].ToString());
                    }
                }
                // The cast goes through object because the compiler cannot convert
                // Dictionary<string, string> to T directly.
                return (T)(object)lWerte;                
            }
            else
            {
                throw new NexAppSettingNichtGefunden(String.Format(Texte.ID_128, pVariablenName, pModul));
            }                          
        }

        private T LadeListEinstellung<T>(object pModul, string pVariablenName, string pInstanz, long pVorgangsID)
        {
            //List Einstellung aus DB holen       
            String lSQLAbfrage = String.Empty;
            lSQLAbfrage = String.Format("SELECT Wert FROM Einstellungen WHERE {0} AND {1} AND {2} "
                , BedingungHinzufuegen("Modul", pModul.ToString())
                , BedingungHinzufuegen("Variable", pVariablenName)
                , BedingungHinzufuegen("VorgangsID", pVorgangsID)
                );

            if (!String.IsNullOrEmpty(pInstanz))
            {
                lSQLAbfrage = String.Format("{0} AND {1} ", lSQLAbfrage, BedingungHinzufuegen("Instanz", pInstanz));
            }
            else
            {
                lSQLAbfrage = String.Format("{0} AND (Instanz IS NULL OR Instanz = '') ", lSQLAbfrage);
            }
            // Sorts numerically, so index "10" follows "9", where a text sort would put "10"
            // before "2". A non-numeric Schluessel makes CONVERT fail; the query then returns null
            // and the load reports not found.
            lSQLAbfrage = String.Format("{0} ORDER BY CONVERT(int, Schluessel) ", lSQLAbfrage);
            DataTable lErgebnis = SQLAbfrageAusfuehren(lSQLAbfrage);

            if (lErgebnis != null && lErgebnis.Rows.Count > 0)
            {    
                List<string> lWerte = new List<string>();
                foreach (DataRow item in lErgebnis.Rows)
                {
                    lWerte.Add(item["Wert"].ToString());
                }
                // The same rows serve both list and array requests.
                if (typeof(T) == typeof(string[]))
                {
                    return (T)(object)lWerte.ToArray();
                }
                return (T)(object)lWerte;
            }
            else
            {
                throw new NexAppSettingNichtGefunden(String.Format(Texte.ID_128, pVariablenName, pModul));
            }
        }

        /// <summary>
        /// BedingungHinzufuegen adds parameters before execution. A statement whose build was
        /// aborted would otherwise leave parameters whose names collide with the next statement's.
        /// </summary>
        private void VerbindungZuruecksetzen()
        {
            //Aufsetzen um Fehler bei persistierende Parametern zu vermeiden
            mCmd.Parameters.Clear();
        }

        /// <summary>
        /// Returns a WHERE fragment. A null or empty value yields " Spalte IS NULL " with no
        /// parameter. Otherwise a parameter named after the column is added, so each column may
        /// appear only once per statement.
        /// </summary>
        private string BedingungHinzufuegen(string pSpalte, object pWert)
        {
            if (pWert == null || pWert.ToString() == String.Empty)
            {
                return String.Format(" {0} IS NULL ", pSpalte);
            }
            else
            {
                mCmd.Parameters.AddWithValue(String.Format("@{0}", pSpalte), pWert);
                return String.Format(" {0} = @{0} ", pSpalte);
            }
        }

        /// <summary>
        /// Maps null and "" to DBNull, so empty values are stored as NULL and match the IS NULL
        /// conditions.
        /// </summary>
        private object WertHinzufuegen(object pWert)
        {
            if (pWert == null || pWert.ToString() == String.Empty)
            {
                return DBNull.Value;
            }

            return pWert;
        }

        /// <summary>
        /// Only checks that the file named by the connection string's Data Source exists; it does
        /// not open it or test the password.
        /// </summary>
        internal Boolean DatenbankVorhanden()
        {                    
            SqlCeConnection lTestConn = new SqlCeConnection(this.mConnectionString);
            if (!File.Exists(lTestConn.Database))
                return false;

            return true;
        }

        internal void DatenbankErstellen()
        {            
            SqlCeEngine engine = new SqlCeEngine(this.mConnectionString);
            engine.CreateDatabase();
        }

        /// <summary>
        /// Runs one statement in its own transaction and returns the number of affected rows.
        /// Closing before opening resets a connection left open. On error a rollback is attempted,
        /// any failure of the rollback is ignored, and the exception is rethrown. The finally
        /// clears the parameters, so each statement must add its own again.
        /// </summary>
        internal int SQLBefehlAusfuehren(String pSQL)
        {            
            try
            {
                mCmd.CommandText = pSQL;
                 mConn.Close();
                mConn.Open();
                mTransaktion = mConn.BeginTransaction();
                mCmd.Transaction = mTransaktion;
                int lAnzahlBetroffeneZeilen = mCmd.ExecuteNonQuery();
                mTransaktion.Commit();
                return lAnzahlBetroffeneZeilen;
            }
            catch (Exception ex)
            {
                try
                {
                    mTransaktion.Rollback();
                }
                catch{} 
                throw ex;
            }
            finally
            {
                try
                {
                    mConn.Close();
                    mCmd.Parameters.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// Unlike SQLBefehlAusfuehren, it uses no transaction and returns null instead of throwing
        /// on any error. The update steps read that null as a missing table, and the load methods
        /// read it as not found.
        /// </summary>
        internal DataTable SQLAbfrageAusfuehren(String pSQL)
        {
            mCmd.CommandText = pSQL;            
            SqlCeDataAdapter da = new SqlCeDataAdapter(mCmd);
            DataTable lErgebnis = new DataTable();
            try
            {
                mConn.ConnectionString = this.mConnectionString;
                mConn.Close();
                mConn.Open();
                da.Fill(lErgebnis);
                return lErgebnis;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                try
                {
                    mConn.Close();
                    mCmd.Parameters.Clear();
                }
                catch { }
            }
        }

        /// <summary>
        /// Always throws, keeping the original exception as the inner exception.
        /// </summary>
        private void UngueltigesVariablenFormatMelden(object pModul, string pVariablenName, Exception pException)
        {
            throw new NexException(String.Format(Texte.ID_118, pModul.ToString(), pVariablenName), pException);
        }
    }
}
