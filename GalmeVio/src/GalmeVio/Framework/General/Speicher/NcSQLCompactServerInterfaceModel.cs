using System;
using System.Collections.Generic;

namespace GalmeVio.Framework.General.Speicher
{
    /// <summary>
    /// Stores every setting as rows of the AppSettings table. The key in column Name is
    /// "&lt;module&gt;.&lt;variable&gt;", built from pModul.ToString(), so module "Net" and
    /// variable "Port" give "Net.Port". Column Instanz holds the instance name, and an empty string
    /// means no instance. A single value takes one row with KeyName ''. A list or array takes one
    /// row per element with KeyName "0", "1", …, and a dictionary takes one row per key. One shared
    /// connection and one shared command serve all calls, so calls must not overlap on one object.
    /// </summary>
    public class NcSQLCompactServerInterfaceModel
    {
        string mPfadDB = string.Empty;
        string mConnectionString = string.Empty;

    /// <summary>
    /// Deklaration des Delegaten für das Ereignis NeueDatenVorhanden.
    /// </summary>
    private NeueDatenVorhandenDelegate mNeueDatenVorhanden;

    /// <summary>
    /// Delegate zur mNeueDatenVorhandenEvent Property.
    /// </summary>
    public event NeueDatenVorhandenDelegate mNeueDatenVorhandenEvent
    {
        // Lock-free add. It combines the handler into the current delegate and swaps it in with
        // CompareExchange. If another thread changed the field in the meantime, the swap fails and
        // the loop retries with the newer value.
        add
        {
            NeueDatenVorhandenDelegate zuVerarbeiten;
            NeueDatenVorhandenDelegate verarbeitet;

            zuVerarbeiten = mNeueDatenVorhanden;
            do
            {
                verarbeitet = zuVerarbeiten;
                NeueDatenVorhandenDelegate neuerWert = (NeueDatenVorhandenDelegate)Delegate.Combine(verarbeitet, value);
                // CompareExchange returns the value it found. Only when that value equals
                // 'verarbeitet' was the swap done, and then the loop ends.
                zuVerarbeiten = System.Threading.Interlocked.CompareExchange(ref mNeueDatenVorhanden, 
                    neuerWert, verarbeitet);
            } while (zuVerarbeiten != verarbeitet);

        }

        // Lock-free remove, using the same retry scheme as add.
        remove
        {
            NeueDatenVorhandenDelegate zuVerarbeiten;
            NeueDatenVorhandenDelegate verarbeitet;

            zuVerarbeiten = mNeueDatenVorhanden;
            do
            {
                verarbeitet = zuVerarbeiten;
                NeueDatenVorhandenDelegate neuerWert = (NeueDatenVorhandenDelegate)Delegate.Remove(verarbeitet, value);
                zuVerarbeiten = System.Threading.Interlocked.CompareExchange(ref mNeueDatenVorhanden, 
                    neuerWert, verarbeitet);
            } while (zuVerarbeiten != verarbeitet);

        }

    }

        /// <summary>
        /// Every statement runs through this one command. Parameters are added to it before
        /// SQLBefehlAusfuehren or SQLAbfrageAusfuehren runs, and those methods clear them in their
        /// finally block. A statement that is never executed therefore leaves its parameters behind
        /// for the next call.
        /// </summary>
        System.Data.SqlServerCe.SqlCeConnection mConn = new System.Data.SqlServerCe.SqlCeConnection();
        System.Data.SqlServerCe.SqlCeCommand mCmd = new System.Data.SqlServerCe.SqlCeCommand();
        /// <summary>
        /// Reassigned by every statement. It only refers to the transaction of the statement that
        /// ran last.
        /// </summary>
        System.Data.SqlServerCe.SqlCeTransaction mTransaktion;

        /// <summary>
        /// Die Fehlermeldung der zuletzt fehlgeschlagenen Abfrage.
        /// </summary>
        internal string LetzterFehler { get; private set; }

        #region Konstruktor

        public NcSQLCompactServerInterfaceModel()
        {
            // The path is ProgrammVerzeichnis followed directly by the file name, with no
            // separator inserted. The directory string must therefore already end in a separator.
            mPfadDB = string.Format("{0}AppSettings.sdf", NcEnvironment.ProgrammVerzeichnis);
            mConnectionString = string.Format("Data Source={0};encryption mode=platform default;Password={1};", mPfadDB, NcAppDataModel.DatenbankPasswort);
            mConn.ConnectionString = mConnectionString;
            
            // The command is bound to the connection once. The connection is opened lazily by
            // VerbindungOeffnen and is never closed by this class.
            mCmd.Connection = mConn;
        }

        #endregion

        #region Löschmethoden

        /// <summary>
        /// Löscht die Instanz einer einzelnen Einstellung.
        /// </summary>
        /// <param name="pModul">Modulbenennung.</param>
        /// <param name="pVariablenName">Einstellungsname.</param>
        /// <param name="pInstanz">Name der Instanz.</param>
        public void LoscheEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);

            // Alte Wert löschen
            string strSQL = string.Empty;
            // Removes only the rows of this instance. Rows of the same name under other instances,
            // or under the empty instance, stay.
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = @Instanz";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            // Ausführen
            SQLBefehlAusfuehren(strSQL);
        }

        #endregion

        #region Speichermethoden

        /// <summary>
        /// Speichert eine Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        private void SpeichereEinstellung(object pModul, string pVariablenName, string pWert)
        {
            // SQL Statement
            string strSQL = string.Empty;
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);

            // Wert umbrechen um SQL Rogue Statements zu verhindern

            // Alte Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = '' ";
            // The parameters are cleared after each execution, so @Name has to be added again
            // before the insert below.
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            SQLBefehlAusfuehren(strSQL);

            // Umbruch
            string sqlStatementEscaped = EscapeSQLCommand(pWert);

            // Werte eintragen
            strSQL = "INSERT INTO AppSettings (Name, Instanz, KeyName,Value) values (@Name, '', '', @Wert)";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Wert", sqlStatementEscaped);
            // Ausführen
            SQLBefehlAusfuehren(strSQL);

        }

        /// <summary>
        /// Speichert eine Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName"> Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        private void SpeichereEinstellung(object pModul, string pVariablenName, string pInstanz, string pWert)
        {
            // SQL Statement
            string strSQL = string.Empty;
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            
            // Alten Wert löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = @Instanz ";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            SQLBefehlAusfuehren(strSQL);
        
            // Wert umbrechen um SQL Rogue Statements zu verhindern
            string sqlStatementEscaped = EscapeSQLCommand(pWert);
            object pWertDB = DBNull.Value;

            // Null or empty text is stored as a database NULL. On load it comes back as "" through
            // ToString() of DBNull.
            if (string.IsNullOrEmpty(sqlStatementEscaped))
            {
            pWertDB = DBNull.Value;
            }
            else
            {
            pWertDB = sqlStatementEscaped;
                
            }

            // Wert eintragen
            strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) values (@Name, @Instanz, '', @Wert)";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            mCmd.Parameters.AddWithValue("@Wert", pWertDB);
            // Ausführen
            SQLBefehlAusfuehren(strSQL);
        }

        /// <summary>
        /// Returns its input unchanged.
        /// </summary>
        private string EscapeSQLCommand(string pSQL)
        {
            return pSQL;
        }

        /// <summary>
        /// Speichert eine Variable vom Typ int.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereIntEinstellung(object pModul, string pVariablenName, int pWert)
        {
            // The text form of the value depends on the current culture of the thread. The
            // matching Lade method converts it back using the culture active at that time.
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ int für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereIntEinstellung(object pModul, string pVariablenName, string pInstanz, int pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ long.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereLongEinstellung(object pModul, string pVariablenName, long pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ Long für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereLongEinstellung(object pModul, string pVariablenName, string pInstanz, long pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }
        
        /// <summary>
        /// Speichert eine Variable vom Typ double.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDoubleEinstellung(object pModul, string pVariablenName, double pWert)
        {
            // Uses ToString() with the current culture and the default format. A value written
            // under one culture, for example "1,5", may be read differently under another, and the
            // default format can also lose precision.
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ double für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDoubleEinstellung(object pModul, string pVariablenName, string pInstanz, double pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ string.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereStringEinstellung(object pModul, string pVariablenName, string pWert)
        {
            // A null pWert throws NullReferenceException here, before any database access.
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ string für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereStringEinstellung(object pModul, string pVariablenName, string pInstanz, string pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ bool.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereBoolEinstellung(object pModul, string pVariablenName, bool pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine Variable vom Typ bool für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereBoolEinstellung(object pModul, string pVariablenName, string pInstanz, bool pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }

        /// <summary>
        /// Spiechert eine DateTime Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDateTimeEinstellung(object pModul, string pVariablenName, DateTime pWert)
        {
            // Stored in the culture-dependent default format with no time zone marker.
            // DateTime.Parse on load reads it back under the culture then active, and milliseconds
            // are lost.
            this.SpeichereEinstellung(pModul, pVariablenName, pWert.ToString());
        }

        /// <summary>
        /// Speichert eine DateTime Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDateTimeEinstellung(object pModul, string pVariablenName, string pInstanz, DateTime pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, pWert.ToString());
        }

        /// <summary>
        /// Speichert einee Enum Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereEnumEinstellung(object pModul, string pVariablenName, Enum pWert)
        {
            // The enum is stored as its integer value, for example "2". Enum.Parse on load accepts
            // that numeric text. Convert.ToInt32 throws OverflowException for underlying values
            // outside the int range.
            this.SpeichereEinstellung(pModul, pVariablenName, Convert.ToInt32(pWert).ToString());
        }

        /// <summary>
        /// Speichert einee Enum Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereEnumEinstellung(object pModul, string pVariablenName, string pInstanz, Enum pWert)
        {
            this.SpeichereEinstellung(pModul, pVariablenName, pInstanz, Convert.ToInt32(pWert).ToString());
        }

        /// <summary>
        /// Speicher eine Dictionary Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, Dictionary<string, string> pWert)
        {

            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);

            // Counts the entries written.
            int nI = 0;
            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = '' ";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            SQLBefehlAusfuehren(strSQL);

            // One row per dictionary entry, with the dictionary key in KeyName. An empty
            // dictionary leaves no rows, and a later load then throws "not found" instead of
            // returning an empty dictionary.
            foreach (string strKey in pWert.Keys)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[strKey].ToString());
                // Werte eintragen 
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) values (@Name,'',@KeyName,@Wert)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@KeyName", strKey);
                mCmd.Parameters.AddWithValue("@Wert", sqlStatementEscaped);
                // Ausführen
                SQLBefehlAusfuehren(strSQL);


                nI++;
            }


        }

        /// <summary>
        /// Speicher eine Dictionay Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Instanz.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz, Dictionary<string, string> pWert)
        {
            
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            
            int nI = 0;
            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = @Instanz";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            SQLBefehlAusfuehren(strSQL);

            // Same layout as the overload without instance, with Instanz set to pInstanz.
            foreach (string strKey in pWert.Keys)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[strKey].ToString());
                // Werte eintragen 
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) values (@Name,@Instanz,@KeyName,@Wert)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
                mCmd.Parameters.AddWithValue("@KeyName", strKey);
                mCmd.Parameters.AddWithValue("@Wert", sqlStatementEscaped);
                // Ausführen
                SQLBefehlAusfuehren(strSQL);

                
                nI++;
            }
        }

        /// <summary>
        /// Speichert eine List<String> Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereListEinstellung(object pModul, string pVariablenName, List<string> pWert)
        {

            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = '' ";
            mCmd.Parameters.AddWithValue("@Name", schluessel);

            SQLBefehlAusfuehren(strSQL);
  
            // The element index is stored as text in KeyName. On load, order comes from ORDER BY
            // ID, that is from insert order, not from KeyName.
            for (int i = 0; i <= pWert.Count - 1; i++)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[i].ToString());
                // Werte eintragen 
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) VALUES (@Name,'',@KeyName,@Value)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@KeyName", i.ToString());
                mCmd.Parameters.AddWithValue("@Value", sqlStatementEscaped);
                // Ausführen
                this.SQLBefehlAusfuehren(strSQL);
            }
        }

        /// <summary>
        /// Speichert eine List<String> Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Instanzname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereListEinstellung(object pModul, string pVariablenName, string pInstanz, List<string> pWert)
        {
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);

            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = @Instanz";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            SQLBefehlAusfuehren(strSQL);
       
            for (int i = 0; i <= pWert.Count - 1; i++)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[i].ToString());
                // Werte eintragen 
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) values (@Name,@Instanz,@KeyName,@Value)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
                mCmd.Parameters.AddWithValue("@KeyName", i.ToString());
                mCmd.Parameters.AddWithValue("@Value", sqlStatementEscaped);
                // Ausführen
                this.SQLBefehlAusfuehren(strSQL);

           
            }
        }

        /// <summary>
        /// Speichert eine Array<String> Einstellung.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereArrayEinstellung(object pModul, string pVariablenName, string[] pWert)
        {

            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = '' ";
            mCmd.Parameters.AddWithValue("@Name", schluessel);

            SQLBefehlAusfuehren(strSQL);

            // Like the list variant, an empty array leaves no rows, and loading then throws "not
            // found".
            for (int i = 0; i <= pWert.Length - 1; i++)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[i].ToString());
                // Werte eintragen
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) values (@Name,'',@KeyName,@Value)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@KeyName", i.ToString());
                mCmd.Parameters.AddWithValue("@Value", sqlStatementEscaped);
                // Ausführen
                this.SQLBefehlAusfuehren(strSQL);
            }


        }

        /// <summary>
        /// Speichert eine Array<String> Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Instanzname.</param>
        /// <param name="pWert">Wert.</param>
        public void SpeichereArrayEinstellung(object pModul, string pVariablenName, string pInstanz, string[] pWert)
        {
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;

            // Alten Werte löschen
            strSQL = "DELETE AppSettings WHERE Name = @Name AND Instanz = @Instanz";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
             
            SQLBefehlAusfuehren(strSQL);

            for (int i = 0; i <= pWert.Length - 1; i++)
            {
                // Wert umbrechen um SQL Rogue Statements zu verhindern
                string sqlStatementEscaped = this.EscapeSQLCommand(pWert[i].ToString());
                // Werte eintragen
                strSQL = "INSERT INTO AppSettings (Name,Instanz,KeyName,Value) VALUES (@Name,@Instanz,@KeyName,@Value)";
                mCmd.Parameters.AddWithValue("@Name", schluessel);
                mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
                mCmd.Parameters.AddWithValue("@KeyName", i.ToString());
                mCmd.Parameters.AddWithValue("@Value", sqlStatementEscaped);
                // Ausführen
                this.SQLBefehlAusfuehren(strSQL);
            }
        }

        #endregion

        #region Ladenmethoden

    

        /// <summary>
        /// Liefert eine Einstellung als String zurück.
        /// </summary>
        /// <param name="pModul">Modulname..</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Einstellung.</returns>
        private string LadeEinstellung(object pModul, string pVariablenName)
        {

            string strSQL = string.Empty;
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);

            System.Data.DataTable dtErgebnis = new System.Data.DataTable();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = '' ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);
            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis != null && dtErgebnis.Rows.Count > 0)
            {
                // A NULL in Value becomes "" here.
                return dtErgebnis.Rows[0]["Value"].ToString();
            }
            else
            {
                // Thrown when no row matches. The typed Lade methods catch only ArgumentException,
                // so this exception reaches the caller unchanged.
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }
        }

        /// <summary>
        /// Liefert eine Einstellung als String zurück für eine Instanz.
        /// Fällt die Einstellung für den Instanz raus, wird eine Exception geworfen.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Instanzname.</param>
        /// <returns>Einstellung.</returns>
        private string LadeEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            string strSQL = string.Empty;
            // Schlüssel bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = @Instanz ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);

            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis != null && dtErgebnis.Rows.Count > 0)
            {
                return dtErgebnis.Rows[0]["Value"].ToString();
            }
            else
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} der Instanz {2} wurde nicht gefunden!", pVariablenName, pModul, pInstanz));
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ int.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public int LadeIntEinstellung(object pModul, string pVariablenName)
        {
            // Only ArgumentException is caught. FormatException and OverflowException from
            // Convert.ToInt32 are not derived from it and pass through directly, as does the "not
            // found" exception. Text stored as NULL becomes "", which gives FormatException.
            try
            {
                return Convert.ToInt32(this.LadeEinstellung(pModul, pVariablenName));
            }
            catch (ArgumentException exc)
            {
                // Always throws a NexException with text ID_118, so the return below is never
                // reached.
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return 0;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ int für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public int LadeIntEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return Convert.ToInt32(this.LadeEinstellung(pModul, pVariablenName, pInstanz));
            }
            catch (ArgumentException exc)
            {
                // The instance is appended to the name given in the message, for example
                // "Port:Main".
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return 0;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ long.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public Int64 LadeLongEinstellung(object pModul, string pVariablenName)
        {
            try
            {
                return Convert.ToInt64(this.LadeEinstellung(pModul, pVariablenName));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return 0;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ long für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public Int64 LadeLongEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return Convert.ToInt64(this.LadeEinstellung(pModul, pVariablenName, pInstanz));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return 0;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ double.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public double LadeDoubleEinstellung(object pModul, string pVariablenName)
        {
            try
            {
                // The text is parsed with the current culture. See the matching save method.
                return Convert.ToDouble(this.LadeEinstellung(pModul, pVariablenName));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return 0F;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ Double für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public double LadeDoubleEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return Convert.ToDouble(this.LadeEinstellung(pModul, pVariablenName, pInstanz));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return 0F;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ string.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname</param>
        /// <returns>Wert.</returns>
        public string LadeStringEinstellung(object pModul, string pVariablenName)
        {
            try
            {
                // Returns the text unchanged. This method has no conversion that could raise
                // ArgumentException.
                return this.LadeEinstellung(pModul, pVariablenName);
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return "";
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ String für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public string LadeStringEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return this.LadeEinstellung(pModul, pVariablenName, pInstanz);
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return "";
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ bool.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public bool LadeBoolEinstellung(object pModul, string pVariablenName)
        {
            try
            {
                // Convert.ToBoolean accepts "True" or "False" in any case, which is what
                // bool.ToString() writes on save. Other text gives FormatException, which is not
                // caught here.
                return Convert.ToBoolean(this.LadeEinstellung(pModul, pVariablenName));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return true;
            }
        }

        /// <summary>
        /// Lädt eine Variable vom Typ bool für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public bool LadeBoolEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return Convert.ToBoolean(this.LadeEinstellung(pModul, pVariablenName, pInstanz));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return true;
            }
        }

        /// <summary>
        /// Lädt eine Einstellung vom Typ DateTime.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert</returns>
        public DateTime LadeDateTimeEinstellung(object pModul, string pVariablenName)
        {
            try
            {
                // DateTime.Parse throws FormatException for unreadable text, and that is not
                // caught. ArgumentNullException cannot occur, because LadeEinstellung never
                // returns null.
                return DateTime.Parse(this.LadeEinstellung(pModul, pVariablenName));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Lädt eine Einstellung vom Typ DateTime für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public DateTime LadeDateTimeEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            try
            {
                return DateTime.Parse(this.LadeEinstellung(pModul, pVariablenName, pInstanz));
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Lädt eine Enum Einstellung.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pEnumType">Typ des Enum.</param>
        /// <returns>Wert.</returns>
        public Enum LadeEnumEinstellung(object pModul, string pVariablenName, Type pEnumType)
        {
            try
            {
                // Enum.Parse accepts the stored numeric text even if no member has that value, and
                // it returns an enum holding that number. Text that is neither a number nor a
                // member name gives ArgumentException, which is reported through
                // UngueltigesVariablenFormatMelden.
                return Enum.Parse(pEnumType, this.LadeEinstellung(pModul, pVariablenName)) as Enum;
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName, exc);
                return null;
            }
        }

        /// <summary>
        /// Lädt eine Enum Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <param name="pEnumType">Enum Typ.</param>
        /// <returns>Wert.</returns>
        public Enum LadeEnumEinstellung(object pModul, string pVariablenName, string pInstanz, Type pEnumType)
        {
            try
            {
                return Enum.Parse(pEnumType, this.LadeEinstellung(pModul, pVariablenName, pInstanz)) as Enum;
            }
            catch (ArgumentException exc)
            {
                this.UngueltigesVariablenFormatMelden(pModul, pVariablenName + ":" + pInstanz, exc);
                return null;
            }
        }

        /// <summary>
        /// Lädt eine Dictionary Einstellung.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName)
        {

            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();
               
            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = '' ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);
            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }
           
            // Dictionary vorbereiten
            Dictionary<string, string> dictWert = new Dictionary<string, string>();
            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";
            // KEy des Dictioniary
            string key = "";
            
            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                // Key and value are trimmed. Leading or trailing spaces that were saved are lost
                // on load.
                key = row["KeyName"].ToString().Trim();
                value = row["Value"].ToString().Trim();

                // Add throws ArgumentException if two rows give the same key after trimming. That
                // happens, for example, with saved keys "a" and "a ". This method has no catch.
                dictWert.Add(key, value);

            }

            return dictWert;
        }

        /// <summary>
        /// Lädt eine Dictionary Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public Dictionary<string, string> LadeDictionaryEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();
          
            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = @Instanz ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);
           
            // Dictionary vorbereiten
            Dictionary<string, string> dictWert = new Dictionary<string, string>();
            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";
            // KEy des Dictioniary
            string key = "";

            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                // Unlike the single-value variant, the message leaves out the instance name.
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }

            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                key = row["KeyName"].ToString().Trim();
                value = row["Value"].ToString().Trim();

                dictWert.Add(key, value);

            }

            return dictWert;
        }

        /// <summary>
        /// Lädt eine List<String> Einstellung.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public List<string> LadeListEinstellung(object pModul, string pVariablenName)
        {
            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();
            List<string> lstWert = new List<string>();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = '' ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);

            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }
           
            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";

            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                // One element per row in ID order. KeyName is ignored, and each value is trimmed.
                value = row["Value"].ToString().Trim();
                lstWert.Add(value);
            }
            return lstWert;
        }

        /// <summary>
        /// Lädt eine List<String> Einstellung mit einem bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public List<string> LadeListEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();
            List<string> lstWert = new List<string>();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = @Instanz ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);

            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }

            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";

            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                value = row["Value"].ToString().Trim();
                lstWert.Add(value);
            }

            return lstWert;

        }

        /// <summary>
        /// Lädt eine Array<String> Einstellung.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <returns>Wert.</returns>
        public string[] LadeArrayEinstellung(object pModul, string pVariablenName)
        {
            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = '' ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);
            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }

            // Wert des jeweiligen Dictionary.Eintrags
            string[] arrValue = new string[dtErgebnis.Rows.Count];
            // Index des Arrays
            int nIndex = 0;


            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";

            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                value = row["Value"].ToString().Trim();
                arrValue[nIndex] = value;

                nIndex++;
            }

            return arrValue;
        }

        /// <summary>
        /// Lädt eine Array<String> Einstellung für einen bestimmten Instanz.
        /// </summary>
        /// <param name="pModul">Modulname.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pInstanz">Installationsname.</param>
        /// <returns>Wert.</returns>
        public string[] LadeArrayEinstellung(object pModul, string pVariablenName, string pInstanz)
        {
            // Variablenname mit Modulname bilden
            string schluessel = string.Format("{0}.{1}", pModul.ToString(), pVariablenName);
            string strSQL = string.Empty;
            System.Data.DataTable dtErgebnis = new System.Data.DataTable();

            // SQL String
            strSQL = "SELECT * FROM AppSettings  WHERE Name = @Name AND Instanz = @Instanz ORDER BY ID";
            mCmd.Parameters.AddWithValue("@Name", schluessel);
            mCmd.Parameters.AddWithValue("@Instanz", pInstanz);
            // Abfrage holen
            dtErgebnis = this.SQLAbfrageAusfuehren(strSQL);
            // Wenn kein Ergebnis existiert, wird ein Fehler geschmissen
            if (dtErgebnis == null || dtErgebnis.Rows.Count <= 0)
            {
                throw new Exceptions.NexAppSettingNichtGefunden(string.Format("AppSetting {0} des Moduls {1} wurde nicht gefunden!", pVariablenName, pModul));
            }

            // Wert des jeweiligen Dictionary.Eintrags
            string[] arrValue = new string[dtErgebnis.Rows.Count];
            // Index des Arrays
            int nIndex = 0;

            // Wert des jeweiligen Dictionary.Eintrags
            string value = "";

            // Einträge durchgehen und Dictionary angruppen
            foreach (System.Data.DataRow row in dtErgebnis.Rows)
            {
                value = row["Value"].ToString().Trim();
                arrValue[nIndex] = value;

                nIndex++;
            }

            return arrValue;

        }

        #endregion

        #region Adhocmethoden

        /// <summary>
        /// Liefert den Schlüssel->Wert Tabelleninhalt der AppSettings Tabelle.
        /// </summary>
        /// <returns>SQL-Ergebnis.</returns>
        public System.Data.DataTable FrageKomplettenTabellenInhaltAb()
        {
            // SQL
            string strSQL = "SELECT * FROM AppSettings ORDER BY ID";
            // Ausführen
            return this.SQLAbfrageAusfuehren(strSQL);
        }

        #endregion

        #region Datenbankmethoden

        /// <summary>
        /// Prüft ob die Datenbank exisitert.
        /// </summary>
        /// <returns>Existiert sie oder nicht.</returns>
        internal bool DatenbankVorhanden()
        {
            // Used only to read the file path from the connection string. The connection is never
            // opened.
            System.Data.SqlServerCe.SqlCeConnection adox = new System.Data.SqlServerCe.SqlCeConnection(mConnectionString);
            // Existence is judged only by the file. Whether the AppSettings table exists is not
            // checked.
            if (System.IO.File.Exists(adox.Database) == false)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Legt eine Datenbank an.
        /// </summary>
        internal void DatenbankErstellen()
        {
            // Creates an empty database file with the settings of the connection string.
            // CreateDatabase throws if the file already exists. The AppSettings table is not
            // created here.
            System.Data.SqlServerCe.SqlCeEngine obj = new System.Data.SqlServerCe.SqlCeEngine(mConnectionString);
            obj.CreateDatabase();
        }

        #endregion

        #region Hilfsmethoden

        /// <summary>
        /// Führt einen SQL-Befehl aus. Alternativ kann auch ein RAW SQL String
        /// eingegeben werden.
        /// </summary>
        /// <param name="pSQL">Bei pSQL wird der Sql Query String übergeben.</param>
        public void SQLBefehlAusfuehren(string pSQL)
        {
            try
            {
                // Parameters must already be on mCmd before this call. Their names have to match
                // the placeholders in pSQL.
                mCmd.CommandText = pSQL;

                this.VerbindungOeffnen();

                // Transaktion holen und für jedes SQL setzen...
                mTransaktion = mConn.BeginTransaction();
                mCmd.Transaction = mTransaktion;
                
                mCmd.ExecuteNonQuery();
                             


                mTransaktion.Commit();
            }
            catch (Exception exc)
            {
                // Rollback
                try
                {
                    // The rollback can fail itself, for example if the error came before
                    // BeginTransaction or after Commit. That failure is swallowed so that the
                    // original error is what gets reported.
                    mTransaktion.Rollback();
                }
                catch
                {
                }

                // Any error, including a failed Open or a SQL error, is wrapped in NexException
                // with text ID_117 and the original message.
                throw new Exceptions.NexException(exc, Uebersetzungen.Texte.ID_117, exc.Message);
            }
            finally
            {
                // Löschen!
                try
                {
                    // Runs on success and on failure. Without it, the next statement would find
                    // the old parameters and fail with duplicate names.
                    mCmd.Parameters.Clear();
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Führt einen SQL-Select-Befehl aus. Fehler werten ignoriert und es kommt
        /// null zurück. Alternativ kann auch ein RAW SQL String
        /// eingegeben werden.
        /// </summary>
        /// <param name="pSQL">Bei pSQL wird der Sql Query String übergeben.</param>
        /// <returns>Gefundener Datensatz.</returns>
        public System.Data.DataTable SQLAbfrageAusfuehren(string pSQL)
        {
            mCmd.CommandText = pSQL;

            // The adapter uses mCmd with its current parameters. Fill runs inside the transaction
            // that is set on mCmd below.
            System.Data.SqlServerCe.SqlCeDataAdapter adp = new System.Data.SqlServerCe.SqlCeDataAdapter(mCmd);
            System.Data.DataTable table = new System.Data.DataTable();
           
            try
            {
                this.VerbindungOeffnen();

                // Transaktion holen und für jedes SQL setzen...
                mTransaktion = mConn.BeginTransaction();
                mCmd.Transaction = mTransaktion;

                // Ergebnis füllen...
                adp.Fill(table);
                
                mTransaktion.Commit();
                // The finally block still runs after this return and clears the parameters.
                return table;
            }
            catch (System.Exception exc)
            {
                LetzterFehler = exc.Message;
                // Rollback
                try
                {
                    mTransaktion.Rollback();
                }
                catch
                {
                }

                return null;
            }
            finally
            {
                // Löschen!
                try
                {
                    mCmd.Parameters.Clear();
                }
                catch
                {
                }

            }

        }
        
        /// <summary>
        /// Öffnet eine Verbindung wenn sie noch nicht offen ist.
        /// </summary>
        private void VerbindungOeffnen()
        {
            // Opens the connection only if it is not open, and the connection stays open for later
            // calls. A connection left in a broken state is not Open, so this tries Open on it
            // again.
            if (mConn.State != System.Data.ConnectionState.Open)
            {
                mConn.Open();
            }
        }

        /// <summary>
        /// Meldet einen ungültigen Variablentyp.
        /// </summary>
        /// <param name="pModul">Modul.</param>
        /// <param name="pVariablenName">Variablenname.</param>
        /// <param name="pException">Exception.</param>
        private void UngueltigesVariablenFormatMelden(object pModul, string pVariablenName, Exception pException)
        {
            // Always throws and never returns normally. The pException that was passed in is kept
            // as the inner exception.
            throw new Exceptions.NexException(string.Format(Uebersetzungen.Texte.ID_118, pModul.ToString(), pVariablenName), pException);
        }

        #endregion
    }
}
