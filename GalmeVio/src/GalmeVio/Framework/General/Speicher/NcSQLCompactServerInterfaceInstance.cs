/*
 * Runs SQL statements against a SQL Server Compact database file, AppSettings.sdf, in the program
 * directory, using a connection string built once in the constructor. One connection and one
 * command object are shared by all methods. A caller sets SQLAnweisung or passes a statement, may
 * add named parameters with ParameterHinzufuegen, then calls SQLAbfrageAusfuehren for rows or
 * SQLBefehlAusfuehren for a non-query. Each run binds the collected parameters, wraps the command
 * in its own transaction and commits it, and always closes the connection and clears the
 * parameters afterwards, so parameters apply to one statement only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using GalmeVio.Framework.Uebersetzungen;

namespace GalmeVio.Framework.General.Speicher
{
    partial class NcSQLCompactServerInterfaceInstance : NiSQLAnbieter
    {
        #region Felder

        public string SQLAnweisung
        {
            get { return mSQLAnweisung; }
            set { mSQLAnweisung = value; }
        }
        /// <summary>
        /// Read by SQLAbfrageAusfuehren and the parameterless SQLBefehlAusfuehren; it is not
        /// cleared after a run, so the same text is reused until it is set again.
        /// </summary>
        private string mSQLAnweisung = string.Empty;
        private string mPfadDB = string.Empty;
        private string mConnectionString = string.Empty;
        /// <summary>
        /// Created once and shared by every method; only its connection string changes later,
        /// through VerbindungsdatenSetzen.
        /// </summary>
        private SqlCeConnection mSQLCeConnection = new SqlCeConnection();
        private SqlCeCommand mSQLCeComand = new SqlCeCommand();
        /// <summary>
        /// Holds the transaction begun most recently, either by a run or by TransaktionStarten;
        /// TransaktionBestaetigen and TransaktionAbbrechen act on whatever this field holds at that
        /// moment.
        /// </summary>
        private SqlCeTransaction mSQLCeTransaction;
        /// <summary>
        /// Collects values from ParameterHinzufuegen until the next run binds them to the command;
        /// each run then empties it.
        /// </summary>
        private Dictionary<string, object> mParameter = new Dictionary<string, object>();
        #endregion Felder

        #region Konstruktoren

        /// <summary>
        /// Der NcSQLCompactServerInterfaceInstance-Konstruktor.
        /// </summary>
        public NcSQLCompactServerInterfaceInstance()
        {
            mPfadDB = String.Format("{0}AppSettings.sdf", NcEnvironment.ProgrammVerzeichnis);
            // The password is read from NcAppDataModel at construction time, so a later change
            // there does not reach this instance.
            mConnectionString = String.Format("Data Source={0};encryption mode=platform default;Password={1};", mPfadDB, NcAppDataModel.DatenbankPasswort);
            mSQLCeConnection.ConnectionString = mConnectionString;
            mSQLCeComand.Connection = mSQLCeConnection;


        }

        #endregion Konstruktoren

        #region SQLQuery ausführen
        /// <summary>
        /// Führt die gesetzte SQL-Anweisung aus und gibt eine DataTable als Ergebnis zurück.
        /// </summary>
        public DataTable SQLAbfrageAusfuehren()
        {
            mSQLCeComand.CommandText = mSQLAnweisung;
            // The adapter uses this command as its select command, so the parameters and
            // transaction attached below also apply when Fill runs.
            SqlCeDataAdapter tSQLCeDataAdapter = new SqlCeDataAdapter(mSQLCeComand);
            DataTable tDataTable = new DataTable();

            try
            {
                this.VerbindungOeffnen();

                // The finally block clears both the command's parameter list and the dictionary,
                // so a failed run leaves no stale parameters for the next statement.
                foreach (KeyValuePair<string, object> tKeyValuePair in mParameter)
                {
                    mSQLCeComand.Parameters.Add(tKeyValuePair.Key, tKeyValuePair.Value);

                }

                mSQLCeTransaction = mSQLCeConnection.BeginTransaction();
                mSQLCeComand.Transaction = mSQLCeTransaction;
                tSQLCeDataAdapter.Fill(tDataTable);
                mSQLCeTransaction.Commit();
                return tDataTable;
            }
            catch (Exception)
            {
                try
                {
                    mSQLCeTransaction.Rollback();
                }
                catch
                {
                }
                return null;
            }
            finally
            {
                // Cleanup has its own try so that an error while closing cannot replace the
                // returned table or the null.
                try
                {
                    mSQLCeConnection.Close();
                    mSQLCeComand.Parameters.Clear();
                    mParameter.Clear();
                }
                catch
                {
                }
            }



        }
        #endregion SQLQuery ausführen

        #region SQl ausführen

        /// <summary>
        /// Runs the statement currently held in SQLAnweisung.
        /// </summary>
        public bool SQLBefehlAusfuehren()
        {
            return SQLBefehlAusfuehren(mSQLAnweisung);
        }

        public bool SQLBefehlAusfuehren(string pSQLStatement)
        {

            try
            {
                mSQLCeComand.CommandText = pSQLStatement;

                this.VerbindungOeffnen();

                foreach (KeyValuePair<string, object> tKeyValuePair in mParameter)
                {
                    mSQLCeComand.Parameters.Add(tKeyValuePair.Key, tKeyValuePair.Value);

                }

                mSQLCeTransaction = mSQLCeConnection.BeginTransaction();
                mSQLCeComand.Transaction = mSQLCeTransaction;
                mSQLCeComand.ExecuteNonQuery();
                mSQLCeTransaction.Commit();
                return true;
            }
            catch (Exception texp)
            {
                try
                {
                    mSQLCeTransaction.Rollback();
                }
                catch
                {
                }
                throw new NexException(texp, GalmeVio.Framework.Uebersetzungen.Texte.ID_117, texp.Message);
            }
            finally
            {
                try
                {
                    mSQLCeConnection.Close();
                    mSQLCeComand.Parameters.Clear();
                    mParameter.Clear();
                }
                catch
                {
                }
            }
        }
        #endregion SQL ausführen

        #region Verbindung

        /// <summary> 
        /// Diese Open-Methode baut eine Verbindung zum Server oder zur angegebenen Datenbank auf, 
        /// falls diese momentan noch nicht geöffnet ist.
        /// </summary>
        public void VerbindungOeffnen()
        {
            // Opening only when not already open lets the run methods reuse a connection that
            // TransaktionStarten has already opened.
            if (mSQLCeConnection.State != ConnectionState.Open)
            {
                mSQLCeConnection.Open();
            }
        }

        /// <summary>
        /// Diese Close-Methode schließt eine etwaige vorhandene Verbindung.
        /// </summary> 
        public void VerbindungBeenden()
        {
            // Calling this on a connection that is already closed does nothing.
            if (mSQLCeConnection.State != ConnectionState.Closed)
            {
                mSQLCeConnection.Close();
            }

        }

        /// <summary>
        /// Setzt einen anderen Connection-String für die Verbindung.
        /// </summary>
        public void VerbindungsdatenSetzen(string VerbindungsString)
        {
            // Replaces the connection string set by the constructor; it is used the next time the
            // connection is opened.
            mConnectionString = VerbindungsString;
            mSQLCeConnection.ConnectionString = mConnectionString;
        }

        #endregion Verbindung

        #region Transaktion

        /// <summary>
        /// Opens the connection if needed and stores the new transaction in mSQLCeTransaction,
        /// where a later run overwrites it with its own transaction.
        /// </summary>
        public void TransaktionStarten()
        {
            this.VerbindungOeffnen();
            mSQLCeTransaction = mSQLCeConnection.BeginTransaction();
        }

        public void TransaktionBestaetigen()
        {
            mSQLCeTransaction.Commit();
        }

        public void TransaktionAbbrechen()
        {
            mSQLCeTransaction.Rollback();
        }

        #endregion Transaktion

        #region Parameter

        /// <summary>
        /// The value is kept until the next run binds it to the command under this name.
        /// </summary>
        public void ParameterHinzufuegen(string pParameterName, object pParameterWert)
        {
            // Dictionary.Add throws on a duplicate name, so each parameter name may be added only
            // once per statement. A null value is bound as DBNull, the database's NULL.
            mParameter.Add(pParameterName, pParameterWert ?? DBNull.Value);
        }
        #endregion Parameter
    }
}
