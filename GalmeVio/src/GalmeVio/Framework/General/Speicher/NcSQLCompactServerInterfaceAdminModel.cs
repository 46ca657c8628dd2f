using System;
using System.Collections.Generic;
using System.Data;

namespace GalmeVio.Framework.General.Speicher
{
    /// <summary>
    /// delegate, falls NcSQLCompactServerInterfaceAdminModel tabellen gefunden hat
    /// </summary>
    /// <param name="pTabellenListe">die gefundenen Tabellen</param>
    public delegate void NeueTabellenVorhandenDelegate(List<string> pTabellenListe);

    /// <summary>
    /// stellt das Model für die Verwaltung der Datenbank bereit
    /// </summary>
    public class NcSQLCompactServerInterfaceAdminModel
    {
        /// <summary>
        /// Ereignis, das ausgelöst wird, falls neue Daten vorhanden sind
        /// </summary>
        public event NeueDatenVorhandenDelegate mNeueDatenVorhandenEvent;

        /// <summary>
        /// Ereignis, das ausgelöst wird, falls neue Tabellen gefunden wurden
        /// </summary>
        public event NeueTabellenVorhandenDelegate mNeueTabellenVorhandenEvent;

        /// <summary>
        /// das Model
        /// </summary>
        private NcSQLCompactServerInterfaceModel mModel = new NcSQLCompactServerInterfaceModel();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <remarks>
        /// Übernimmt das Model für den Datenbankzugriff
        /// </remarks>
        public NcSQLCompactServerInterfaceAdminModel(NcSQLCompactServerInterfaceModel pModel)
        {
            // das Model
            mModel = pModel;
        }

        /// <summary>
        /// führt ein SQL aus und benachrichtigt über die Oberfläche
        /// </summary>
        /// <param name="pSQL">das Kommando</param>
        public void SQLAusfuehren(String pSQL)
        {
            // die Tabelle nach Änderungen durchsuchen
            DataTable mDatenTabelle = new DataTable();

            // Datentabelle setzen
            mDatenTabelle = mModel.SQLAbfrageAusfuehren(pSQL);

            // bei einem Fehler wird die Fehlermeldung als Tabelle angezeigt
            if (mDatenTabelle == null)
            {
                mDatenTabelle = new DataTable();
                mDatenTabelle.Columns.Add("Fehler");
                mDatenTabelle.Rows.Add(mModel.LetzterFehler);
            }

            // Ereignis auslösen
            mNeueDatenVorhandenEvent(mDatenTabelle);
        }

        /// <summary>
        /// ließt die Tabellen aus der angegebenen Datenbank aus
        /// </summary>
        public void TabellenAuslesen()
        {
            // die Tabelle nach Änderungen durchsuchen
            DataTable mDatenTabelle = new DataTable();

            // This is the standard schema view that SQL Server Compact provides for listing user
            // tables.
            String mSQL = "SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES";

            // Datentabelle setzen
            mDatenTabelle = mModel.SQLAbfrageAusfuehren(mSQL);

            // kann das Ereignis ausgelöst werden
            if (mDatenTabelle == null)
            {
                // A failed query returns null from the model, and then no event is raised. A query
                // that succeeds with no rows still raises the event with an empty list.
                return;
            }

            // die zurückgebene Liste mit den gefundenen Tabellen
            List<String> mRueckgabeListe = new List<string>();

            // durchsuchen nach Tabellen
            foreach (DataRow tmpRow in mDatenTabelle.Rows)
            {
                // This event is raised without a null check, so it throws a NullReferenceException
                // if nothing has subscribed. The same applies to mNeueDatenVorhandenEvent in
                // SQLAusfuehren.
                mRueckgabeListe.Add(tmpRow["TABLE_NAME"].ToString());
            }

            // Ereignis auslösen
            mNeueTabellenVorhandenEvent(mRueckgabeListe);
        }
    }
}
