/*
 * Migrates the application database into a layout built around transfer processes (Vorgaenge) when
 * the program starts. UpdateVorStartUp first creates the Vorgaenge, Einstellungen and
 * TransferHistorieNeu tables if they are missing. It then turns each AppData row into a Vorgang
 * and adds sender-only rows for every distinct sender and receiver combination. Next it copies
 * each AppSettings row into Einstellungen and each TransferHistorie row into TransferHistorieNeu.
 * Settings pass through the static mEinstellungenAusnahmen map, which
 * EinstellungenAusnahmenHinzufuegen fills with old-to-new names before the settings loop; names
 * not in the map are split into module and variable as they are. VorgangsIDErmitteln and
 * VorgangsArtBestimmen find the Vorgang for a setting by parsing its name and instance text, and
 * every value goes into SQL through SQLWert.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Data;
using System.Linq;
using GalmeVio.Framework.Uebersetzungen;
using System.Windows.Forms;
using GalmeVio.Framework.Programmsteuerung.StartupShutdown;

namespace GalmeVio.Framework.General.Speicher.DBUpdates
{
    /// <summary>
    /// GalmeVio Update 2.4 --> 2.5
    /// </summary>
    internal static class NcUpdate_2_4
    {
		#region Felder

		/// <summary>
		/// ID Update 2.3 --> 2.4
		/// </summary>
		private static string mVersion = "2.4";

        /// <summary>
        /// Alle bestehenden Einstellungen die ihren Namen geändert haben.
        /// </summary>
        private static Dictionary<string, Dictionary<string, NcEinstellung>> mEinstellungenAusnahmen = null;

        /// <summary>
        /// Liste der Einstellungen, zu denen kein Vorgang gefunden wurde
        /// </summary>
        private static string mNichtGefundeneVorgaenge = string.Empty;

        #endregion Felder

		#region Konstruktoren

		#endregion Konstruktoren

		#region Methoden

		/// <summary>
		/// Führt das Update auf die neue Version aus
		/// </summary>
		/// <param name="pModel"></param>
		/// <param name="pVersionModel"></param>
		/// <returns>Version um welche die Datenbank aktualisiert wurde</returns>
		internal static string UpdateVorStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            // Reused for every statement in this method; each block overwrites it before handing
            // it to SQLAbfrageAusfuehren or SQLBefehlAusfuehren, so its old content never matters.
            string tmpSQL = string.Empty;

            // Writes the start of this step to the startup log using text resource ID_119 with
            // mVersion as its argument, before any table is touched.
            NcEnvironment.StartUpShutDown.StartupLog.AddMessage(Texte.ID_119, mVersion);

            // Vorgaenge
            DataTable tmpDaten = pModel.SQLAbfrageAusfuehren("SELECT * FROM Vorgaenge");
            // A null result from the probe query counts as "table missing" and leads to CREATE
            // TABLE. An existing but empty table returns a DataTable and is left alone, so running
            // the step again does not recreate the tables.
            if(tmpDaten == null)
            {
                // ID is an identity column starting at 1, so each inserted Vorgang gets a fresh ID
                // that later becomes the VorgangsID in Einstellungen and TransferHistorieNeu. The
                // Export columns describe the sender side, the Import columns the receiver side,
                // and Vorgangsart holds the transfer kind.
                tmpSQL = "CREATE TABLE Vorgaenge (ID bigint IDENTITY(1,1),Bezeichnung nvarchar(1000),ExportInterface nvarchar(1000),ExportInterfaceItemGroup nvarchar(1000),ExportInterfaceItem nvarchar(1000),ImportInterface nvarchar(1000),ImportInterfaceItemGroup nvarchar(1000),ImportInterfaceItem nvarchar(1000),Vorgangsart nvarchar(1000))";
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Einstellungen
            tmpDaten = pModel.SQLAbfrageAusfuehren("SELECT * FROM Einstellungen");
            // Same probe-and-create pattern as for Vorgaenge; the table must exist before the
            // settings loop below inserts into it.
            if(tmpDaten == null)
            {
                // Each migrated setting becomes one row. VorgangsID links to Vorgaenge.ID, or is 0
                // for a fixed mapping without a Vorgang. Modul and Variable come from the new
                // setting name, while Schluessel and Wert take the old KeyName and Value
                // unchanged.
                tmpSQL = "CREATE TABLE Einstellungen (ID bigint IDENTITY(1,1),VorgangsID bigint,Modul nvarchar(2000),Variable nvarchar(1000),Instanz nvarchar(1000),Schluessel nvarchar(1000),Wert ntext)";
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // TransferHistorie
            tmpDaten = pModel.SQLAbfrageAusfuehren("SELECT * FROM TransferHistorieNeu");
            // The new history table is created as TransferHistorieNeu beside the old
            // TransferHistorie, which is only read further down.
            if (tmpDaten == null)
            {
                // History rows point to a Vorgang by VorgangsID instead of the old sender and
                // receiver columns; Datum holds the transfer date.
                tmpSQL = "CREATE TABLE TransferHistorieNeu (ID bigint IDENTITY(1,1),VorgangsID bigint,Schluessel nvarchar(1000),Datum datetime)";
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Tabelle AppData auslesen
            tmpSQL = "SELECT * FROM AppData";
            // Each AppData row describes one configured transfer: sender and receiver interface,
            // item group, item, and the transfer kind in Wert. The same variable is reused below
            // for the result of each grouping query.
            DataTable tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);

            // Es wird als erstes nur die AppData bearbeitet, die Einstellungen müssen über die Schnittstellen geupdatet werden
            // Diese sind auch immer in den Schnittstellen aufgelistet und bestehen aus genau einem Eintrag
            if (tmpSchnittstellenFiltertypen == null || tmpSchnittstellenFiltertypen.Rows.Count <= 0)
            {
                // With no AppData rows there is nothing to convert, and the settings and history
                // steps are skipped as well, leaving the new tables empty.
                return mVersion;
            }

            // Holds the display label built for the current AppData row before it is written as
            // Bezeichnung.
            string tmpBezeichnung = string.Empty;

            // Inserts one Vorgang for each AppData row, keeping all sender and receiver columns
            // and storing Wert as Vorgangsart. Only these full rows get ImportInterface and
            // Vorgangsart, and the receiver checks and the history matching below rely on that.
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // Lower-casing the whole text and then upper-casing only its first character
                // normalises Wert; for example "ARTIKEL" becomes "artikel" and then "Artikel".
                // Wert must hold at least one character for the index [0] and for Substring(1,
                // Length - 1).
                tmpBezeichnung = tmpBestehenderVorgang["Wert"].ToString().ToLower();
                tmpBezeichnung = string.Format("{0}{1}", tmpBezeichnung[0].ToString().ToUpper(), tmpBezeichnung.Substring(1, tmpBezeichnung.Length - 1));
                // Builds the label in the form "Kind: SenderItem => ReceiverItem". With Wert
                // "ARTIKEL", ExportInterfaceItem "A" and ImportInterfaceItem "B" the result is
                // "Artikel: A => B"; DBNull items appear as empty text.
                tmpBezeichnung = string.Format("{0}: {1} => {2}", tmpBezeichnung, tmpBestehenderVorgang["ExportInterfaceItem"], tmpBestehenderVorgang["ImportInterfaceItem"]);

                // Each value goes through SQLWert, so embedded single quotes are doubled. Because
                // the values are written as quoted literals, DBNull columns end up as empty
                // strings rather than SQL NULL.
                tmpSQL = string.Format("INSERT INTO Vorgaenge (Bezeichnung, ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem, ImportInterface, ImportInterfaceItemGroup, ImportInterfaceItem, Vorgangsart) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}' )", SQLWert(tmpBezeichnung), SQLWert(tmpBestehenderVorgang["ExportInterface"]), SQLWert(tmpBestehenderVorgang["ExportInterfaceItemGroup"]), SQLWert(tmpBestehenderVorgang["ExportInterfaceItem"]), SQLWert(tmpBestehenderVorgang["ImportInterface"]), SQLWert(tmpBestehenderVorgang["ImportInterfaceItemGroup"]), SQLWert(tmpBestehenderVorgang["ImportInterfaceItem"]), SQLWert(tmpBestehenderVorgang["Wert"]));

                // Runs once per AppData row, so N AppData rows give N full Vorgaenge before the
                // splitting passes start.
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Die Schnittstellen empfänger prüfen. Durch die vielen unterschiedlichen Einrichtungsmöglichkeiten in den "alten" Versionen wird es nicht
            // möglich sein genau die gleichen Schnittstellenzuweisungen zu erreichen wie in den "alten". Daher werden einfach alle Senderschnittstellen der
            // Tabelle Vorgänge hinzugefügt und Doppelte Senderzuweisungen weg gelöscht
            // Überprüfung der Tabelle auf bestehende Einträge, Reihenfolge: ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem

            // Aufsplitten auf alle Einträge die gleich ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem sind
            tmpSQL = "SELECT ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem FROM Vorgaenge GROUP BY ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem";
            // The grouping sees every row now in Vorgaenge, including the full rows just inserted.
            // For two AppData rows that both have sender A, group G and item I, it returns one
            // group (A,G,I), so exactly one sender-only row is added.
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            // Rows inserted inside this loop repeat a triple already in the result, so they add no
            // new groups during this pass.
            foreach(DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // The new row leaves Bezeichnung, all Import columns and Vorgangsart NULL, which
                // marks it as a sender-only Vorgang for that exact item.
                tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem) VALUES ('{0}','{1}','{2}')", SQLWert(tmpBestehenderVorgang["ExportInterface"]), SQLWert(tmpBestehenderVorgang["ExportInterfaceItemGroup"]), SQLWert(tmpBestehenderVorgang["ExportInterfaceItem"]));
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Aufsplitten auf alle Einträge die das gleiche ExportInterface und die gleiche ExportInterfaceItemGroup haben, aber kein ExportInterfaceItem angegeben wurde
            tmpSQL = "SELECT ExportInterface, ExportInterfaceItemGroup FROM Vorgaenge GROUP BY ExportInterface, ExportInterfaceItemGroup";
            // Runs after the item-level inserts and therefore sees them. In the example, the three
            // (A,G,I) rows form one group (A,G), so one row with ExportInterfaceItem left NULL is
            // added.
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // This row stands for the item group as a whole; the receiver check on the group
                // level below counts such rows as already present.
                tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface, ExportInterfaceItemGroup) VALUES ('{0}','{1}')", SQLWert(tmpBestehenderVorgang["ExportInterface"]), SQLWert(tmpBestehenderVorgang["ExportInterfaceItemGroup"]));
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Aufsplitten auf alle Einträge die das gleiche ExportInterface haben
            tmpSQL = "SELECT ExportInterface FROM Vorgaenge GROUP BY ExportInterface";
            // Last level of the split. In the example, all four rows present so far have sender A,
            // so one more row with only ExportInterface is added, giving five rows for the two
            // AppData rows.
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // These interface-level rows have an empty group and item. VorgangsIDErmitteln
                // picks such a row for a setting without an instance, and
                // EinstellungenAusnahmenHinzufuegen finds them through its empty-group test.
                tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface) VALUES ('{0}')", SQLWert(tmpBestehenderVorgang["ExportInterface"]));
                pModel.SQLBefehlAusfuehren(tmpSQL);
            }

            // Snapshot taken before any receiver-side inserts. The three checks below compare
            // against this snapshot, so rows one check inserts are not seen by the next checks
            // until the reload further down.
            tmpSQL = "SELECT * FROM Vorgaenge";
            DataTable tmpVorgaenge = pModel.SQLAbfrageAusfuehren(tmpSQL);
            // Jetzt alle Einträge mit ImportInteface aufsplitten, was eigentlich sowieso nie passieren darf, weil die Schnittstelle ausnahmslos einmal zugeordnet werden muss
            // ImportInterface
            tmpSQL = "SELECT ImportInterface, ImportInterfaceItemGroup, ImportInterfaceItem FROM Vorgaenge WHERE ImportInterface IS NOT NULL GROUP BY ImportInterface, ImportInterfaceItemGroup, ImportInterfaceItem ";
            // Only full rows from AppData have ImportInterface set, since every sender-only row
            // above left it NULL; the result is therefore each distinct receiver triple.
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // Looks for a sender-only row whose sender triple equals this receiver triple.
                // DBNull.ToString() returns an empty string, so the IsNullOrEmpty test is what
                // detects a missing ImportInterface. If receiver R/G/I never appeared as a sender,
                // there is no match and a row (R,G,I) is inserted so the receiver has a Vorgang of
                // its own.
                DataRow tmpGefunden = tmpVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == tmpBestehenderVorgang["ImportInterface"].ToString() && r["ExportInterfaceItemGroup"].ToString() == tmpBestehenderVorgang["ImportInterfaceItemGroup"].ToString() && r["ExportInterfaceItem"].ToString() == tmpBestehenderVorgang["ImportInterfaceItem"].ToString() && (r["ImportInterface"] == null || string.IsNullOrEmpty(r["ImportInterface"].ToString()))).FirstOrDefault();
                // A match means the receiver already exists as a sender-only row, so nothing is
                // inserted and no duplicate is created.
                if (tmpGefunden == null)
                {
                    // Receiver values go into the Export columns, so the new row has the same
                    // shape as the sender-only rows from the split; its Import columns stay NULL.
                    tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface, ExportInterfaceItemGroup, ExportInterfaceItem) VALUES ('{0}','{1}','{2}')", SQLWert(tmpBestehenderVorgang["ImportInterface"]), SQLWert(tmpBestehenderVorgang["ImportInterfaceItemGroup"]), SQLWert(tmpBestehenderVorgang["ImportInterfaceItem"]));
                    pModel.SQLBefehlAusfuehren(tmpSQL);
                }
            }

            // Second receiver level: each distinct receiver interface and group gets a row unless
            // the snapshot already holds a row with that sender interface and group and an empty
            // item.
            tmpSQL = "SELECT ImportInterface, ImportInterfaceItemGroup FROM Vorgaenge WHERE ImportInterface IS NOT NULL GROUP BY ImportInterface, ImportInterfaceItemGroup";
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // Unlike the item-level check, this one does not require ImportInterface to be
                // empty. Any snapshot row with matching interface and group and no item counts,
                // including the group-level rows from the sender split.
                DataRow tmpGefunden = tmpVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == tmpBestehenderVorgang["ImportInterface"].ToString() && r["ExportInterfaceItemGroup"].ToString() == tmpBestehenderVorgang["ImportInterfaceItemGroup"].ToString() && (r["ExportInterfaceItem"] == null || string.IsNullOrEmpty(r["ExportInterfaceItem"].ToString()))).FirstOrDefault();
                if (tmpGefunden == null)
                {
                    // Inserts a group-level row for the receiver; its ExportInterfaceItem stays
                    // NULL, which later lookups read as empty.
                    tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface, ExportInterfaceItemGroup) VALUES ('{0}','{1}')", SQLWert(tmpBestehenderVorgang["ImportInterface"]), SQLWert(tmpBestehenderVorgang["ImportInterfaceItemGroup"]));
                    pModel.SQLBefehlAusfuehren(tmpSQL);
                }
            }

            // Third receiver level: each distinct receiver interface on its own.
            tmpSQL = "SELECT ImportInterface FROM Vorgaenge WHERE ImportInterface IS NOT NULL GROUP BY ImportInterface";
            tmpSchnittstellenFiltertypen = pModel.SQLAbfrageAusfuehren(tmpSQL);
            foreach (DataRow tmpBestehenderVorgang in tmpSchnittstellenFiltertypen.Rows)
            {
                // Any snapshot row with that sender interface and an empty group counts as a
                // match. This covers the interface-level rows from the sender split and full
                // AppData rows whose group was empty.
                DataRow tmpGefunden = tmpVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == tmpBestehenderVorgang["ImportInterface"].ToString() && (r["ExportInterfaceItemGroup"] == null || string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString()))).FirstOrDefault();
                if (tmpGefunden == null)
                {
                    // Inserts an interface-level row for a receiver interface that never appeared
                    // as a sender. Without it, the interface-level lookups in VorgangsIDErmitteln
                    // and EinstellungenAusnahmenHinzufuegen would find nothing for that interface.
                    tmpSQL = string.Format("INSERT INTO Vorgaenge (ExportInterface) VALUES ('{0}')", SQLWert(tmpBestehenderVorgang["ImportInterface"]));
                    pModel.SQLBefehlAusfuehren(tmpSQL);
                }
            }

            // tmpVorgaenge neu laden, weil neue ImportInterfaces eingefuegt wurden
            tmpSQL = "SELECT * FROM Vorgaenge";
            // The reloaded table is what VorgangsIDErmitteln, EinstellungenAusnahmenHinzufuegen
            // and the history matching search. The older snapshot would miss the receiver rows
            // just inserted and their IDs.
            tmpVorgaenge = pModel.SQLAbfrageAusfuehren(tmpSQL);


            // Einstellungen aus der alten DB holen
            tmpSQL = "SELECT * FROM AppSettings";
            // The rows are read through the Name, Instanz, KeyName and Value columns below;
            // despite the variable's name, it holds the old settings.
            DataTable tmpEinstellungenNeu = pModel.SQLAbfrageAusfuehren(tmpSQL);
            // With no old settings the step ends here, and the history migration and the closing
            // warning are skipped too.
            if (tmpEinstellungenNeu == null || tmpEinstellungenNeu.Rows.Count <= 0)
            {
                return mVersion;
            }

            // Counts processed settings for the progress log; any value above zero later allows
            // the warning box.
            int tmpDurchlauf = 0;
            // Recreated on every call because the Add calls that fill it throw on a key that
            // already exists; it must be non-null before EinstellungenAusnahmenHinzufuegen runs.
            mEinstellungenAusnahmen = new Dictionary<string, Dictionary<string, NcEinstellung>>();
            // Fills the map from old setting names to their targets. It gets the reloaded
            // Vorgaenge so that interface-wide account settings can be tied to the ID of an
            // existing interface-level row.
            EinstellungenAusnahmenHinzufuegen(tmpVorgaenge);

            // Every old setting is handled on its own; a setting whose targets all fail the
            // Vorgang lookup simply produces no rows.
            foreach (DataRow tmpBestehendeEinstellung in tmpEinstellungenNeu.Rows)
            {
                tmpDurchlauf++;
                // Progress message with the running count and the total, for example 3 of 40,
                // logged with text ID_121 as its second argument.
                NcEnvironment.StartUpShutDown.StartupLog.AddMessage(string.Format(Texte.ID_120, tmpDurchlauf, tmpEinstellungenNeu.Rows.Count), Texte.ID_121);

                #region Variablen festlegen für die Neuanlage der Einstellungen
                // On a dictionary, Where(...).FirstOrDefault() returns a default KeyValuePair when
                // no key matches, and that pair's Value is null, so an unlisted name reaches the
                // branch below.
                Dictionary<string, NcEinstellung> tmpAusnahme = mEinstellungenAusnahmen.Where(e => e.Key == tmpBestehendeEinstellung["Name"].ToString()).FirstOrDefault().Value;

                // An unlisted setting keeps its own name. The map gets a single entry with the old
                // name as key and null as value, which sends it down the name-parsing path just
                // like a listed rename target.
                if(tmpAusnahme == null)
                {
                    tmpAusnahme = new Dictionary<string, NcEinstellung>();
                    tmpAusnahme.Add(tmpBestehendeEinstellung["Name"].ToString(), null);
                }

                // Each entry is one target. A listed name with three targets produces three
                // Einstellungen rows carrying the same KeyName and Value, and an entry set with no
                // targets inserts nothing.
                if(tmpAusnahme.Count > 0)
                {
                    // Each target is resolved on its own, so one target may get a Vorgang while
                    // another of the same setting is skipped.
                    foreach (var tmpAusnahmeWert in tmpAusnahme)
                    {
                        // Reset for each target so values from an earlier target of the same
                        // setting never carry over.
                        long tmpVorgangsID = 0;
                        string tmpInstanz = string.Empty;
                        string tmpVariable = string.Empty;
                        string tmpModul = string.Empty;

                        // Der Name ist geändert worden, Ausnahme behandeln
                        if (tmpAusnahmeWert.Value == null)
                        {
                            // Den Vorgang bestimmen, in der die Einstellung angegeben ist
                            tmpVorgangsID = VorgangsIDErmitteln(tmpVorgaenge, tmpAusnahmeWert.Key, tmpBestehendeEinstellung["Instanz"].ToString());
                            // -1 means VorgangsIDErmitteln found no Vorgang. Only this target is
                            // skipped; the other targets of the same setting are still tried.
                            if (tmpVorgangsID == -1)
                            {
                                // Schnittstelle existiert nicht mehr, daher die Einstellung auch nicht importieren
                                continue;
                            }

                            tmpInstanz = string.Empty;
                            tmpVariable = string.Empty;
                            // The instance comes from the old name, while the module and variable
                            // come from the target name.
                            string tmpName = tmpBestehendeEinstellung["Name"].ToString();
                            string tmpNameNeu = tmpAusnahmeWert.Key;
                            // The colon test is made on the target name, but the instance text is
                            // cut from the old name after its first colon. With an old name
                            // "M.V:x" and a target containing a colon, the instance is "x";
                            // without a colon in the target, the instance stays empty.
                            if (tmpNameNeu.Contains(":"))
                            {
                                tmpInstanz = tmpName.Substring(tmpName.IndexOf(":") + 1, tmpName.Length - (tmpName.IndexOf(":") + 1));
                            }

                            // Variable is the part after the last dot:
                            // "GalmeVio.Filter.X.Artikel.Import.NcPropArtikelImport.Y" gives "Y".
                            // The next line leaves
                            // "GalmeVio.Filter.X.Artikel.Import.NcPropArtikelImport" as the
                            // module. The target must contain a dot, because Substring(0, -1)
                            // throws and is not inside the try block.
                            tmpVariable = tmpNameNeu.Substring(tmpNameNeu.LastIndexOf(".") + 1, tmpNameNeu.Length - (tmpNameNeu.LastIndexOf(".") + 1));
                            tmpNameNeu = tmpNameNeu.Substring(0, tmpNameNeu.LastIndexOf("."));

                            // Modul is the target name minus its last segment, so renamed settings
                            // are stored under their new module path.
                            tmpModul = tmpNameNeu;
                        }
                        // Die Zuordnung ist fest vorgegeben
                        else
                        {
                            // Fixed mappings skip name parsing and the Vorgang lookup. All four
                            // values come from the NcEinstellung built by the second
                            // EinstellungenAusnahmeHinzufuegen overload, and the dictionary key is
                            // ignored.
                            tmpVorgangsID = tmpAusnahmeWert.Value.VorgangsID;
                            tmpInstanz = tmpAusnahmeWert.Value.Instanz;
                            tmpVariable = tmpAusnahmeWert.Value.Variable;
                            tmpModul = tmpAusnahmeWert.Value.Modul;
                        }

                        #region Einstellung in DB einfügen
                        // ID, VorgangsID, Modul, Variable, Instanz, Schluessel, Wert
                        try
                        {
                            // Schluessel gets the old KeyName and Wert the old Value, both passed
                            // through SQLWert; the numeric VorgangsID is written inside quotes
                            // like the text values.
                            tmpSQL = string.Format("INSERT INTO Einstellungen (VorgangsID, Modul, Variable, Instanz, Schluessel, Wert) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}' )",
                            tmpVorgangsID, SQLWert(tmpModul), SQLWert(tmpVariable), SQLWert(tmpInstanz), SQLWert(tmpBestehendeEinstellung["KeyName"]), SQLWert(tmpBestehendeEinstellung["Value"]));
                            // A failing insert is swallowed, so one bad setting stops neither the
                            // remaining settings nor the history migration.
                            pModel.SQLBefehlAusfuehren(tmpSQL);
                        }
                        catch (Exception)
                        {
                            // Fehler ignorieren
                        }
                        #endregion Einstellung in DB einfügen
                    }
                }


                #endregion Variablen festlegen für die Neuanlage der Einstellungen
            }

            // Transferhistorie updaten
            tmpSQL = "SELECT * FROM TransferHistorie";
            // The same variable now holds the old TransferHistorie rows, read through QuellSystem,
            // QuellInstanz, ZielSystem, ZielInstanz, Transferart, TransferKey and Datum.
            tmpEinstellungenNeu = pModel.SQLAbfrageAusfuehren(tmpSQL);
            // An empty or unreadable history ends the step here, before the warning box at the
            // end, even when settings were migrated.
            if (tmpEinstellungenNeu == null || tmpEinstellungenNeu.Rows.Count <= 0)
            {
                return mVersion;
            }

            // Separate counter for history progress, so tmpDurchlauf keeps the settings count for
            // the warning condition.
            int tmpDurchlauf2 = 0;
            foreach (DataRow tmpBestehenderEintrag in tmpEinstellungenNeu.Rows)
            {
                tmpDurchlauf2++;
                // Logs progress such as 5 of 120 with text ID_122, using ID_121 as the second
                // argument like the settings loop.
                NcEnvironment.StartUpShutDown.StartupLog.AddMessage(string.Format(Texte.ID_122, tmpDurchlauf2, tmpEinstellungenNeu.Rows.Count), Texte.ID_121);

                #region Variablen festlegen für die Neuanlage der Einstellungen

                // A history row maps to a Vorgang only when sender system and item, receiver
                // system and item, and transfer kind all equal the matching Vorgaenge columns as
                // text. Only full AppData rows carry ImportInterface and Vorgangsart, so
                // sender-only rows match only entries whose receiver and kind are empty. The group
                // is not compared, and the first matching row is used.
                DataRow tmpGefunden = tmpVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == tmpBestehenderEintrag["QuellSystem"].ToString() && r["ExportInterfaceItem"].ToString() == tmpBestehenderEintrag["QuellInstanz"].ToString() && r["ImportInterface"].ToString() == tmpBestehenderEintrag["ZielSystem"].ToString() && r["ImportInterfaceItem"].ToString() == tmpBestehenderEintrag["ZielInstanz"].ToString() && r["Vorgangsart"].ToString() == tmpBestehenderEintrag["Transferart"].ToString()).FirstOrDefault();

                // History rows without a matching Vorgang are dropped without any log entry.
                if (tmpGefunden != null)
                {
                    try
                    {
                        // VorgangsID is the matched row's ID. Datum is passed as the ToString text
                        // of the old value through SQLWert, and the database converts that text
                        // for the datetime column.
                        tmpSQL = string.Format("INSERT INTO TransferHistorieNeu (VorgangsID, Schluessel, Datum) VALUES ('{0}','{1}','{2}')",
                        SQLWert(tmpGefunden["ID"]), SQLWert(tmpBestehenderEintrag["TransferKey"]), SQLWert(tmpBestehenderEintrag["Datum"]));
                        // Insert errors are ignored row by row, as in the settings loop.
                        pModel.SQLBefehlAusfuehren(tmpSQL);
                    }
                    catch (Exception)
                    {
                        // Fehler ignorieren
                    }
                }
                #endregion Variablen festlegen für die Neuanlage der Einstellungen
            }

            // The warning appears only when at least one setting was processed, a splash window
            // exists, and the call runs on a thread other than the one that owns that window. When
            // called on the splash thread itself, nothing is shown.
            if(tmpDurchlauf > 0 && NcSplashScreen.SplashScreenWindow != null && NcSplashScreen.SplashScreenWindow.InvokeRequired)
            {
                // Invoke runs MessageBox.Show on the splash window's thread with that window as
                // owner, and blocks this thread until the box is closed; Texte.ID_123 gets
                // Environment.NewLine as its format argument.
                NcSplashScreen.SplashScreenWindow.Invoke(new MethodInvoker(()=> MessageBox.Show(NcSplashScreen.SplashScreenWindow, string.Format(Texte.ID_123, Environment.NewLine), Texte.ID_124, MessageBoxButtons.OK, MessageBoxIcon.Warning)));
            }

            // Every exit of this method returns mVersion, whether migration ran fully or stopped
            // early for lack of data.
            return mVersion;
        }

        /// <summary>
        /// Führt das Update auf die neue Version aus
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="pVersionModel"></param>
        /// <returns>Version um welche die Datenbank aktualisiert wurde</returns>
        internal static string UpdateNachStartUp(NcAppDataModel pModel, NcAppDataVersionModel pVersionModel)
        {
            // Does not touch pModel or pVersionModel; it only returns mVersion, the same value
            // UpdateVorStartUp returns.
            return mVersion;
        }

        /// <summary>
        /// Bereitet einen Wert für die Verwendung in einem SQL Textliteral vor
        /// </summary>
        /// <param name="pWert"></param>
        /// <returns>Wert mit maskierten Hochkommas</returns>
        static string SQLWert(object pWert)
        {
            // A C# null becomes an empty string. DBNull.Value is not null, but its ToString() also
            // returns an empty string, so database NULLs are written as ''.
            if (pWert == null)
            {
                return string.Empty;
            }

            // Doubling every single quote keeps the value inside the surrounding quotes of the SQL
            // literal: "it's" becomes "it''s". Nothing else is escaped, and the text is whatever
            // the value's ToString() returns.
            return pWert.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Vorgangs -ID. Der entsprechende Vorgang wird ermittelt und dessen ID zurückgegeben
        /// </summary>
        /// <param name="pVorgaenge"></param>
        /// <param name="pName">Einstellungsname.</param>
        /// <param name="pInstanz">Einstellungsinstanz</param>
        /// <returns>die Id welche zum Einstellungsschlüssel gehört</returns>
        static long VorgangsIDErmitteln(DataTable pVorgaenge, string pName, string pInstanz)
        {
            // Stays null unless one of the lookups below finds a row; null leads to the -1 result.
            DataRow tmpVorgang = null;

            // At most one of these two is set. The interface segment goes to the import side when
            // the name contains ".Import" and to the export side otherwise; names with neither
            // prefix leave both empty.
            string tmpExportInterface = string.Empty;
            string tmpImportInterface = string.Empty;
            // GalmeVio.Filter.xxx
            // GalmeVio.Interface.xxxx
            if (pName.StartsWith("GalmeVio.Filter."))
            {
                // ".Import" also matches ".ImportUpdate", so both count as the import side, while
                // ".Export" and ".ExportUpdate" names fall to the export side.
                if (!pName.Contains(".Import"))
                {
                    // Replace removes the prefix, and everything up to the next dot is the
                    // interface segment: "GalmeVio.Filter.X.Artikel.Export.NcPropArtikelExport.Y"
                    // gives "X". The rest must contain a dot, or IndexOf returns -1 and Substring
                    // throws.
                    tmpExportInterface = pName.Replace("GalmeVio.Filter.", "");
                    tmpExportInterface = tmpExportInterface.Substring(0, tmpExportInterface.IndexOf('.'));
                }
                else
                {
                    // The same cut on the receiver side:
                    // "GalmeVio.Filter.X.Artikel.Import.NcPropArtikelImport.Y" gives receiver
                    // interface "X".
                    tmpImportInterface = pName.Replace("GalmeVio.Filter.", "");
                    tmpImportInterface = tmpImportInterface.Substring(0, tmpImportInterface.IndexOf('.'));
                }
            }
            else if (pName.StartsWith("GalmeVio.Interface."))
            {
                // Names under the Interface prefix are split the same way as filter names, so
                // their interface segment also ends at the first dot after the prefix.
                if (!pName.Contains(".Import"))
                {
                    // For an export-side name under this prefix, "GalmeVio.Interface.X.M.Y" gives
                    // "X".
                    tmpExportInterface = pName.Replace("GalmeVio.Interface.", "");
                    tmpExportInterface = tmpExportInterface.Substring(0, tmpExportInterface.IndexOf('.'));
                }
                else
                {
                    tmpImportInterface = pName.Replace("GalmeVio.Interface.", "");
                    tmpImportInterface = tmpImportInterface.Substring(0, tmpImportInterface.IndexOf('.'));
                }
            }

            // The instance text decides the items. Without "->" the whole text is the sender item;
            // with it, the part before is the sender item and the part after is the receiver item.
            string tmpExportInterfaceItem = string.Empty;
            string tmpImportInterfaceItem = string.Empty;
            // pInstanz
            if(!pInstanz.Contains("->"))
            {
                // Also taken when pInstanz is empty, which leaves the sender item empty and
                // selects the interface-level lookup below.
                tmpExportInterfaceItem = pInstanz;
            }
            else
            {
                // For "A->B", IndexOf returns 1, so the receiver item starts at index 3 and is
                // "B"; the next line takes "A" as sender item. Only the first "->" splits the
                // text.
                tmpImportInterfaceItem = pInstanz.Substring(pInstanz.IndexOf("->") + 2, pInstanz.Length - (pInstanz.IndexOf("->") + 2));
                tmpExportInterfaceItem = pInstanz.Substring(0, pInstanz.IndexOf("->"));
            }

            string tmpVorgangsArt = string.Empty;

            // Derived from the name on both paths, though only the item-level path below uses it.
            tmpVorgangsArt =  VorgangsArtBestimmen(pName);

            // An empty sender item means an interface-wide setting: only a row with this sender
            // interface and an empty group and item counts. Import-side names with no instance
            // find nothing here because the export interface is empty, so they end as -1.
            if (string.IsNullOrEmpty(tmpExportInterfaceItem))
            {
                if (!string.IsNullOrEmpty(tmpExportInterface))
                {
                    // DBNull.ToString() is empty, so a NULL or '' group or item both pass the
                    // test. The interface-level rows inserted during the sender and receiver
                    // splits are the rows that meet it.
                    tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"] != null && r["ExportInterface"].ToString() == tmpExportInterface && (r["ExportInterfaceItem"] == null || string.IsNullOrEmpty(r["ExportInterfaceItem"].ToString())) && (r["ExportInterfaceItemGroup"] == null || string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString()))).FirstOrDefault();
                }
            }
            else
            {
                // Starts from all Vorgaenge and narrows the list one criterion at a time. A
                // criterion that was left empty is not applied, except Vorgangsart, which filters
                // in every case.
                List<DataRow> tmpVorgänge = pVorgaenge.Rows.OfType<DataRow>().ToList();

                if (!string.IsNullOrEmpty(tmpExportInterface))
                {
                    // Export-side names keep only rows of their sender interface.
                    tmpVorgänge = tmpVorgänge.Where(r => r["ExportInterface"] != null && r["ExportInterface"].ToString() == tmpExportInterface).ToList();
                }
                // For an import-side name with instance "A->B", rows must have ImportInterface X,
                // ExportInterfaceItem A and ImportInterfaceItem B; the sender interface is not
                // checked because it was never set.
                if (!string.IsNullOrEmpty(tmpImportInterface))
                {
                    tmpVorgänge = tmpVorgänge.Where(r => r["ImportInterface"] != null && r["ImportInterface"].ToString() == tmpImportInterface).ToList();
                }
                if (!string.IsNullOrEmpty(tmpExportInterfaceItem))
                {
                    // An import-side name with instance "A" and no arrow needs ExportInterfaceItem
                    // A together with ImportInterface X.
                    tmpVorgänge = tmpVorgänge.Where(r => r["ExportInterfaceItem"] != null && r["ExportInterfaceItem"].ToString() == tmpExportInterfaceItem).ToList();
                }
                if (!string.IsNullOrEmpty(tmpImportInterfaceItem))
                {
                    // Applied only when the instance held "->", so a receiver item is only
                    // required for names whose instance named one.
                    tmpVorgänge = tmpVorgänge.Where(r => r["ImportInterfaceItem"] != null && r["ImportInterfaceItem"].ToString() == tmpImportInterfaceItem).ToList();
                }

                // A known transfer kind must match Vorgangsart exactly. A name whose kind cannot
                // be derived matches only rows without Vorgangsart, which are the sender-only rows
                // from the splits and not full AppData rows.
                if (!string.IsNullOrEmpty(tmpVorgangsArt))
                {
                    tmpVorgänge = tmpVorgänge.Where(r => r["Vorgangsart"] != null && r["Vorgangsart"].ToString() == tmpVorgangsArt).ToList();
                }
                else
                {
                    tmpVorgänge = tmpVorgänge.Where(r => r["Vorgangsart"] == null || string.IsNullOrEmpty(r["Vorgangsart"].ToString())).ToList();
                }

                // If several rows remain, the first in table order is used and the others are
                // ignored.
                if (tmpVorgänge.Count > 0)
                {
                    tmpVorgang = tmpVorgänge[0];
                }
            }

            // A miss adds a new line "name ---- instance" to mNichtGefundeneVorgaenge, and -1 is
            // returned so the caller skips that target.
            if (tmpVorgang == null)
            {
                // Nicht gefundene Vorgänge
                mNichtGefundeneVorgaenge = string.Format("{0}{1}{2} ---- {3}", mNichtGefundeneVorgaenge, Environment.NewLine, pName, pInstanz);
                return -1;
            }

            // Convert.ToInt64 turns the identity value into the long that is stored as VorgangsID.
            return Convert.ToInt64(tmpVorgang["ID"]);
        }

        /// <summary>
        /// Die VorgangsArt bestimmen
        /// </summary>
        /// <param name="pName"></param>
        /// <returns></returns>
        static string VorgangsArtBestimmen(string pName)
        {
            // The empty string is the result for every name that matches none of the patterns, for
            // example old names like "...Artikel.NcPropArtikel.Y" without a side segment.
            string tmpVorgangsArt = string.Empty;

            // The trailing dot in each pattern keeps ".Artikel.Import." from matching
            // ".Artikel.ImportUpdate.", so the order of the checks does not change the result. If
            // a name holds several patterns, the first check in this chain wins.
            if (pName.Contains(".Artikel.Import."))
            {
                // Import and Export of the same area give the same kind:
                // "...Artikel.Export.NcPropArtikelExport.Y" also gives "Artikel".
                tmpVorgangsArt = "Artikel";
            }
            else if (pName.Contains(".Artikel.Export."))
            {
                tmpVorgangsArt = "Artikel";
            }
            else if (pName.Contains(".Artikel.ImportUpdate."))
            {
                // Update variants get their own kind with the suffix "Update":
                // "...Artikel.ImportUpdate.NcPropArtikelImportUpdate.Y" gives "ArtikelUpdate".
                tmpVorgangsArt = "ArtikelUpdate";
            }
            else if (pName.Contains(".Artikel.ExportUpdate."))
            {
                tmpVorgangsArt = "ArtikelUpdate";
            }


            else if (pName.Contains(".Bestellungen.Import."))
            {
                // Order names with Import or Export give "Bestellungen", which must equal the
                // Vorgangsart text taken from AppData Wert.
                tmpVorgangsArt = "Bestellungen";
            }
            else if (pName.Contains(".Bestellungen.Export."))
            {
                tmpVorgangsArt = "Bestellungen";
            }
            else if (pName.Contains(".Bestellungen.ImportUpdate."))
            {
                // Order update names give "BestellungenUpdate", separating them from plain order
                // transfers of the same interface.
                tmpVorgangsArt = "BestellungenUpdate";
            }
            else if (pName.Contains(".Bestellungen.ExportUpdate."))
            {
                tmpVorgangsArt = "BestellungenUpdate";
            }


            else if (pName.Contains(".Kunden.Import."))
            {
                // Customer names follow the same pattern, with "Kunden" and below it
                // "KundenUpdate".
                tmpVorgangsArt = "Kunden";
            }
            else if (pName.Contains(".Kunden.Export."))
            {
                tmpVorgangsArt = "Kunden";
            }
            else if (pName.Contains(".Kunden.ImportUpdate."))
            {
                tmpVorgangsArt = "KundenUpdate";
            }
            else if (pName.Contains(".Kunden.ExportUpdate."))
            {
                tmpVorgangsArt = "KundenUpdate";
            }


            else if (pName.Contains(".Bestaende.Import."))
            {
                // Stock names follow the same pattern, with "Bestaende" and below it
                // "BestaendeUpdate".
                tmpVorgangsArt = "Bestaende";
            }
            else if (pName.Contains(".Bestaende.Export."))
            {
                tmpVorgangsArt = "Bestaende";
            }
            else if (pName.Contains(".Bestaende.ImportUpdate."))
            {
                tmpVorgangsArt = "BestaendeUpdate";
            }
            else if (pName.Contains(".Bestaende.ExportUpdate."))
            {
                tmpVorgangsArt = "BestaendeUpdate";
            }


            else if (pName.Contains(".Buchungen.Import."))
            {
                // For Buchungen only Import and Export are recognised; an update-style Buchungen
                // name falls through to the empty result.
                tmpVorgangsArt = "Buchungen";
            }
            else if (pName.Contains(".Buchungen.Export."))
            {
                tmpVorgangsArt = "Buchungen";
            }

            // The result is compared with the Vorgangsart column using ordinary string equality,
            // which is case-sensitive, and that column holds AppData Wert exactly as stored.
            return tmpVorgangsArt;
        }

        /// <summary>
        /// Fügt eine Einstellungsausnahme hinzu
        /// </summary>
        /// <param name="pAlteEinstellung"></param>
        /// <param name="pNeueEinstellungen">die neuen Einstellungen</param>
        static void EinstellungenAusnahmeHinzufuegen(string pAlteEinstellung, params string[] pNeueEinstellungen)
        {
            // Each new name becomes a key with a null value, which tells the settings loop to
            // derive Modul and Variable from that name and look up its Vorgang.
            Dictionary<string, NcEinstellung> tmpWerte = new Dictionary<string, NcEinstellung>();
            foreach (string tmpEinstellung in pNeueEinstellungen)
            {
                // Dictionary.Add throws ArgumentException if the same new name is passed twice in
                // one call.
                tmpWerte.Add(tmpEinstellung, null);
            }

            // The old name is the key the settings loop searches for. Registering the same old
            // name twice throws, and mEinstellungenAusnahmen must already exist.
            mEinstellungenAusnahmen.Add(pAlteEinstellung, tmpWerte);
        }

        /// <summary>
        /// Fügt eine Einstellungsausnahme hinzu
        /// </summary>
        static void EinstellungenAusnahmeHinzufuegen(string pAlteEinstellung, long pVorgangsID, string pVariable, string pInstanz, string pModul)
        {
            // A fixed mapping is stored as one entry under the empty-string key. The settings loop
            // reads only its NcEinstellung, so the key carries no meaning.
            Dictionary<string, NcEinstellung> tmpWerte = new Dictionary<string, NcEinstellung>();
            NcEinstellung tmpEinstellung = new NcEinstellung();
            // The VorgangsID is used as given and not checked against Vorgaenge; the call without
            // a Vorgang passes 0.
            tmpEinstellung.VorgangsID = pVorgangsID;
            tmpEinstellung.Variable = pVariable;
            tmpEinstellung.Instanz = pInstanz;
            tmpEinstellung.Modul = pModul;
            // Because the Value is not null, the settings loop takes its else branch and never
            // calls VorgangsIDErmitteln for this old name.
            tmpWerte.Add(string.Empty, tmpEinstellung);

            // Uses the same map and duplicate rule as the other overload, so an old name cannot be
            // both renamed and fixed.
            mEinstellungenAusnahmen.Add(pAlteEinstellung, tmpWerte);
        }

        /// <summary>
		///  Fügt die Einstellungsausnahmen hinzu
		/// </summary>
		/// <param name="pVorgaenge"></param>
		static void EinstellungenAusnahmenHinzufuegen(DataTable pVorgaenge)
        {
            //------------------------------
            // Speziell EUE

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.EinsUndEins.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.EinsUndEins.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // Each call maps one old name to its targets. The old names lack a side segment and
            // the targets add one such as Import or ImportUpdate, so VorgangsArtBestimmen can
            // derive a kind and the ".Import" test can pick the side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.EinsUndEins.Artikel.NcPropArtikel.ArtikelIDEntspricht", "GalmeVio.Filter.EinsUndEins.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelIDEntspricht");

            //------------------------------
            // Speziell Afterbuy

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Afterbuy.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Afterbuy.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // The same pattern repeats per interface: order retrieval settings move under the
            // Bestellungen Export segment, which puts them on the sender side with kind
            // "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Afterbuy.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Afterbuy.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Afterbuy.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Afterbuy.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");

            //------------------------------
            // Speziell Amazon

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Artikel.NcPropArtikel.SKUEntspricht", "GalmeVio.Filter.Amazon.Artikel.Import.NcPropArtikelImport.SKUEntspricht", "GalmeVio.Filter.Amazon.Artikel.ImportUpdate.NcPropArtikelImportUpdate.SKUEntspricht");
            // Single-target calls like this create one row per old setting, resolved on the sender
            // side because "Export" does not contain ".Import".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Bestellungen.NcPropBestellungen.NameAufsplitten", "GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport.NameAufsplitten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Bestellungen.NcPropBestellungen.SKUEntspricht", "GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport.SKUEntspricht");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // The variable name stays the same; only the module path gains the Export segment and
            // the NcPropBestellungenExport class part.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Bestellungen.NcPropBestellungen.FulfillmentBestellungenAbrufen", "GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport.FulfillmentBestellungenAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Amazon.Bestellungen.NcPropBestellungen.StatusEmailVersenden", "GalmeVio.Filter.Amazon.Bestellungen.Export.NcPropBestellungenExport.StatusEmailVersenden");

            //------------------------------
            // Speziell AuVito

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.AuVito.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.AuVito.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // Order settings here go to Export, while the call below sends the article setting to
            // both Import and ImportUpdate.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.AuVito.Bestellungen.NcPropBestellungen.ArtikelIdentifier", "GalmeVio.Filter.AuVito.Bestellungen.Export.NcPropBestellungenExport.ArtikelIdentifier");

            // Two receiver-side targets for the same interface: the Import target resolves with
            // kind "Artikel", the ImportUpdate target with "ArtikelUpdate", so one old value can
            // become two rows.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.AuVito.Artikel.NcPropArtikel.ArtikelIdentifier", "GalmeVio.Filter.AuVito.Artikel.Import.NcPropArtikelImport.ArtikelIdentifier", "GalmeVio.Filter.AuVito.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelIdentifier");

            //------------------------------
            // Speziell CSV

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.SpaltenUeberschriftenZuordnung", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.SpaltenUeberschriftenZuordnung");
            // All targets in this block carry the Bestellungen Import segment, so the ".Import"
            // test routes them to the receiver side and the lookup filters by ImportInterface.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.SpaltenInhaltZuordnungTextkonfigurator", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.SpaltenInhaltZuordnungTextkonfigurator");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.VersandartenZuordnung", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.VersandartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.ZahlungsartenZuordnung", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.ZahlungsKonditionenZuordnung", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.ZahlungsKonditionenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.SpaltenAnzahl", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.SpaltenAnzahl");
            // Here the variable itself is renamed:
            // "BestellungenExportUpdateAbrufzeitraumAutomatisch" becomes
            // "AbrufzeitraumAutomatisch" under the ExportUpdate segment, because Variable is cut
            // from the target after its last dot.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.BestellungenExportUpdateAbrufzeitraumAutomatisch", "GalmeVio.Filter.CSV.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.AbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.BestellungenExportUpdateCSVFormatZuordnung", "GalmeVio.Filter.CSV.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.CSVFormatZuordnung");
            // Back to Import targets; each yields one receiver-side row with kind "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.ImportVerhaltenPackstation", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.ImportVerhaltenPackstation");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.CSV.Bestellungen.NcPropBestellungen.AuftragsPositionenInCSVDateiUebernehmen", "GalmeVio.Filter.CSV.Bestellungen.Import.NcPropBestellungenImport.AuftragsPositionenInCSVDateiUebernehmen");

            //------------------------------
            // Speziell Ebay

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Artikel.NcPropArtikel.SKUEntspricht", "GalmeVio.Filter.Ebay.Artikel.ImportUpdate.NcPropArtikelImportUpdate.SKUEntspricht");
            // Also shortens the variable by dropping its "Bestellungen" prefix. The stored
            // Variable comes from the target, so the old spelling is not kept.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Ebay.Bestellungen.Export.NcPropBestellungenExport.AbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Bestellungen.NcPropBestellungen.BestellungenKaeuferInformationenVerfuegbarAutomatisch", "GalmeVio.Filter.Ebay.Bestellungen.Export.NcPropBestellungenExport.KaeuferInformationenVerfuegbarAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Bestellungen.NcPropBestellungen.NameAufsplitten", "GalmeVio.Filter.Ebay.Bestellungen.Export.NcPropBestellungenExport.NameAufsplitten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Bestellungen.NcPropBestellungen.SKUDerArtikelVariantenVerwenden", "GalmeVio.Filter.Ebay.Bestellungen.Export.NcPropBestellungenExport.SKUDerArtikelVariantenVerwenden");
            // Export target on the sender side; kind "Bestellungen" must equal the Vorgangsart of
            // the Vorgang it binds to.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Ebay.Bestellungen.NcPropBestellungen.SKUEntspricht", "GalmeVio.Filter.Ebay.Bestellungen.Export.NcPropBestellungenExport.SKUEntspricht");

            //------------------------------
            // Speziell Gambio

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Artikel.NcPropArtikel.TrennzeichenArtikelName", "GalmeVio.Filter.Gambio.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelName", "GalmeVio.Filter.Gambio.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelName", "GalmeVio.Filter.Gambio.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelName", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelName", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelName");
            // Six targets across Artikel and Bestellungen: one old value is copied into export,
            // export update, import update, order export and order export update settings, each
            // resolved to its own Vorgang and kind.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Artikel.NcPropArtikel.TrennzeichenArtikelOption", "GalmeVio.Filter.Gambio.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelOption", "GalmeVio.Filter.Gambio.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelOption", "GalmeVio.Filter.Gambio.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelOption", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOption", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelOption");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Artikel.NcPropArtikel.TrennzeichenArtikelNr", "GalmeVio.Filter.Gambio.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelNr", "GalmeVio.Filter.Gambio.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelNr", "GalmeVio.Filter.Gambio.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelNr", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelNr", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelNr");
            // Four targets; the ImportUpdate one is resolved on the receiver side, the others on
            // the sender side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Artikel.NcPropArtikel.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.Gambio.Artikel.Export.NcPropArtikelExport.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.Gambio.Artikel.ExportUpdate.NcPropArtikelExportUpdate.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.Gambio.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelMitAttributAbgleichen");

            // ImportUpdate targets on Bestellungen resolve to kind "BestellungenUpdate" on the
            // receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellStatusZuordnung", "GalmeVio.Filter.Gambio.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.EmailTextZuBestellStatusZuordnung", "GalmeVio.Filter.Gambio.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.EmailTextZuBestellStatusZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellStatusEmailKonto", "GalmeVio.Filter.Gambio.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusEmailKonto");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellStatusBetreff", "GalmeVio.Filter.Gambio.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusBetreff");
            // Import targets resolve with kind "Bestellungen" on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestelldatumIstHeutigesDatum", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.BestelldatumIstHeutigesDatum");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.VersandartenZuordnung", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.VersandartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ZahlungsartenZuordnung", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.KundenGruppeBestellimport", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.KundenGruppeBestellimport");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ArtikelNichtVorhandenImportVerhalten", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ArtikelNichtVorhandenImportVerhalten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.StandardImportArtikel", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.StandardImportArtikel");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.VersandartAlsArtikelImportieren", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.VersandartAlsArtikelImportieren");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ImportArtikelNrVersandart", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrVersandart");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ZahlungsartAlsArtikelImportieren", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartAlsArtikelImportieren");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ImportArtikelNrZahlungsart", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrZahlungsart");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ImportArtikelNrGebuehren", "GalmeVio.Filter.Gambio.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrGebuehren");
            // Two targets, Export and ExportUpdate, give kinds "Bestellungen" and
            // "BestellungenUpdate" for the same sender interface.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusAutomatisch");
            // Same two-target fan-out; if only one of the two Vorgaenge exists, only that target
            // gets a row.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Gambio.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.Gambio.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.Gambio.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");

            //------------------------------
            // Speziell HHGMultistore

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Artikel.NcPropArtikel.ArtikelOptionenInDerArtikelNrVerwenden", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.ArtikelOptionenInDerArtikelNrVerwenden");
            // Settings that were stored under Artikel move to Bestellungen Export, so the module
            // path changes area as well as gaining a side segment.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Artikel.NcPropArtikel.TrennzeichenArtikelOptionenInDerArtikelNr", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOptionenInDerArtikelNr");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Artikel.NcPropArtikel.ArtikelOptionenInDerArtikelBezeichnungVerwenden", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.ArtikelOptionenInDerArtikelBezeichnungVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Artikel.NcPropArtikel.TrennzeichenArtikelOptionenInDerArtikelBezeichnung", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOptionenInDerArtikelBezeichnung");
            // Order settings for this interface have a single Export target each, with no
            // ExportUpdate copy.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.HHGMultistore.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer");

            // These names carry an extra segment after the interface. VorgangsIDErmitteln still
            // cuts the interface at the first dot after the prefix, so they resolve against the
            // same interface as the block above.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");
            // Like the block above, Artikel settings move to Bestellungen Export under the extra
            // segment.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Artikel.NcPropArtikel.ArtikelOptionenInDerArtikelNrVerwenden", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.ArtikelOptionenInDerArtikelNrVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Artikel.NcPropArtikel.TrennzeichenArtikelOptionenInDerArtikelNr", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOptionenInDerArtikelNr");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Artikel.NcPropArtikel.ArtikelOptionenInDerArtikelBezeichnungVerwenden", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.ArtikelOptionenInDerArtikelBezeichnungVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.HHGMultistore.v1003.Artikel.NcPropArtikel.TrennzeichenArtikelOptionenInDerArtikelBezeichnung", "GalmeVio.Filter.HHGMultistore.v1003.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOptionenInDerArtikelBezeichnung");

            //------------------------------
            // Speziell Hitmeister

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Hitmeister.Artikel.NcPropArtikel.ArtikelIdentifier", "GalmeVio.Filter.Hitmeister.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelIdentifier", "GalmeVio.Filter.Hitmeister.Artikel.Import.NcPropArtikelImport.ArtikelIdentifier");
            // Target order does not matter: ImportUpdate listed before Import still produces one
            // row per target.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Hitmeister.Artikel.NcPropArtikel.URLArtikelDateien", "GalmeVio.Filter.Hitmeister.Artikel.ImportUpdate.NcPropArtikelImportUpdate.URLArtikelDateien", "GalmeVio.Filter.Hitmeister.Artikel.Import.NcPropArtikelImport.URLArtikelDateien");
            // A single Import target, resolved on the receiver side with kind "Artikel".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Hitmeister.Artikel.NcPropArtikel.HitmeisterKategorienZuordnung", "GalmeVio.Filter.Hitmeister.Artikel.Import.NcPropArtikelImport.HitmeisterKategorienZuordnung");

            //------------------------------
            // Speziell Kauflux

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Kauflux.Artikel.NcPropArtikel.KaufluxWarengruppenZuordnung", "GalmeVio.Filter.Kauflux.Artikel.Import.NcPropArtikelImport.KaufluxWarengruppenZuordnung");
            // Category mappings move to Artikel Import, one receiver-side row each.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Kauflux.Artikel.NcPropArtikel.KaufluxKatalogKategorieZuordnung", "GalmeVio.Filter.Kauflux.Artikel.Import.NcPropArtikelImport.KaufluxKatalogKategorieZuordnung");


            // Order retrieval moves to the sender side under Bestellungen Export.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Kauflux.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Kauflux.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");

            //------------------------------
            // Speziell Lexware

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.Warengruppe", "GalmeVio.Filter.Lexware.Artikel.Import.NcPropArtikelImport.Warengruppe");
            // Artikel settings for this interface are split between Import targets and, from the
            // next call on, Export targets.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.Einheit", "GalmeVio.Filter.Lexware.Artikel.Import.NcPropArtikelImport.Einheit");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.ArtikelExportVerhalten", "GalmeVio.Filter.Lexware.Artikel.Export.NcPropArtikelExport.ArtikelExportVerhalten");
            // The last target sits under Bestaende Export, giving kind "Bestaende" on the sender
            // side next to the two Artikel targets.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.ArtikelReservierungenBeruecksichtigen", "GalmeVio.Filter.Lexware.Artikel.Export.NcPropArtikelExport.ArtikelReservierungenBeruecksichtigen", "GalmeVio.Filter.Lexware.Artikel.ExportUpdate.NcPropArtikelExportUpdate.ArtikelReservierungenBeruecksichtigen", "GalmeVio.Filter.Lexware.Bestaende.Export.NcPropBestaendeExport.ArtikelReservierungenBeruecksichtigen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.NurInternetArtikelAbrufen", "GalmeVio.Filter.Lexware.Artikel.Export.NcPropArtikelExport.NurInternetArtikelAbrufen", "GalmeVio.Filter.Lexware.Artikel.ExportUpdate.NcPropArtikelExportUpdate.NurInternetArtikelAbrufen", "GalmeVio.Filter.Lexware.Bestaende.Export.NcPropBestaendeExport.NurInternetArtikelAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.StandardPreisGruppeExportUpdate", "GalmeVio.Filter.Lexware.Artikel.ExportUpdate.NcPropArtikelExportUpdate.StandardPreisGruppeExportUpdate");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.HTMLTagsAusArtikelBeschreibungEntfernen", "GalmeVio.Filter.Lexware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.HTMLTagsAusArtikelBeschreibungEntfernen", "GalmeVio.Filter.Lexware.Artikel.Import.NcPropArtikelImport.HTMLTagsAusArtikelBeschreibungEntfernen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.UpdatePreisGruppeImportUpdate", "GalmeVio.Filter.Lexware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.UpdatePreisGruppeImportUpdate");
            // The fourth target is under Bestellungen Import, so the same old value also lands on
            // the receiver side for orders.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.ArtikelIdentifier", "GalmeVio.Filter.Lexware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelIdentifier", "GalmeVio.Filter.Lexware.Artikel.Import.NcPropArtikelImport.ArtikelIdentifier", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelIdentifier");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Artikel.NcPropArtikel.ZusammensetzungSlaveArtikelBezeichnung", "GalmeVio.Filter.Lexware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ZusammensetzungSlaveArtikelBezeichnung", "GalmeVio.Filter.Lexware.Artikel.Import.NcPropArtikelImport.ZusammensetzungSlaveArtikelBezeichnung");

            // Stock export behaviour keeps its variable name and moves under Bestaende Export.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestaende.NcPropBestaende.BestaendeExportVerhalten", "GalmeVio.Filter.Lexware.Bestaende.Export.NcPropBestaendeExport.BestaendeExportVerhalten");

            // Export and ExportUpdate targets, like the other order status settings.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ExportTrackingNrUebernehmen", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.ExportTrackingNrUebernehmen", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ExportTrackingNrUebernehmen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ExportTrackingNrFreitextFeld", "GalmeVio.Filter.Lexware.Bestellungen.Export.NcPropBestellungenExport.ExportTrackingNrFreitextFeld", "GalmeVio.Filter.Lexware.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ExportTrackingNrFreitextFeld");

            // Drops the "ImportUpdate" prefix from the variable; the segment appears in the module
            // path instead.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ImportUpdateAuftragsArt", "GalmeVio.Filter.Lexware.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.AuftragsArt");


            // Same shortening for the two tracking-number settings, which end up as
            // TrackingNrFreitextFeld and TrackingNrUebernehmen.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ImportUpdateTrackingNrFreitextFeld", "GalmeVio.Filter.Lexware.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.TrackingNrFreitextFeld");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ImportUpdateTrackingNrUebernehmen", "GalmeVio.Filter.Lexware.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.TrackingNrUebernehmen");


            // From here to the end of this group the Bestellungen settings target Import, so each
            // yields one receiver-side row with kind "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.DebitorenNummernJeZahlungsart", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.DebitorenNummernJeZahlungsart");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ZahlungsartenDebitorenNrZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenDebitorenNrZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelNichtVorhandenImportVerhalten", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelNichtVorhandenImportVerhalten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.KundeNichtVorhandenImportVerhalten", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundeNichtVorhandenImportVerhalten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.VerhaltenWiederholterBestellimport", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.VerhaltenWiederholterBestellimport");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.SteuersatzWarengruppenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.SteuersatzWarengruppenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.VersandartenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.VersandartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.VersandartenNebenleistungenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.VersandartenNebenleistungenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ZahlungsartenNebenleistungenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenNebenleistungenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ZahlungsartenZahlungskonditionenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenZahlungskonditionenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ZahlungsartenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.GebuehrenNebenleistungenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.GebuehrenNebenleistungenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.GutschriftenNebenleistungenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.GutschriftenNebenleistungenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.AuftragsFelderZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.AuftragsFelderZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.TextpositionText", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.TextpositionText");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.TextPositionVerwenden", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.TextPositionVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.KommentarPositionVerwenden", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KommentarPositionVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.AuftragsArt", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.AuftragsArt");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.Bearbeiter", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.Bearbeiter");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.Kostenstelle", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.Kostenstelle");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.Kostentraeger", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.Kostentraeger");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.BestelldatumIstHeutigesDatum", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.BestelldatumIstHeutigesDatum");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.LieferDatumAnzahlTageNachAuftragsDatum", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.LieferDatumAnzahlTageNachAuftragsDatum");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelBezeichnungAusLexwareVerwenden", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelBezeichnungAusLexwareVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelBeschreibungAusLexwareVerwenden", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelBeschreibungAusLexwareVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelKurzBeschreibungAnArtikelBeschreibungAnhaengen", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelKurzBeschreibungAnArtikelBeschreibungAnhaengen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.ArtikelBereitsBeimAuftragsImportReservieren", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.ArtikelBereitsBeimAuftragsImportReservieren");
            // Last single-target order import setting of this interface.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Bestellungen.NcPropBestellungen.KundenDatenBeimAuftragsImportAktualisieren", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundenDatenBeimAuftragsImportAktualisieren");

            // Customer settings are copied to Kunden Import with kind "Kunden" and to Bestellungen
            // Import with kind "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.DebitorenNrStart", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.DebitorenNrStart", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.DebitorenNrStart");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.DebitorenNrEnde", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.DebitorenNrEnde", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.DebitorenNrEnde");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.DebitorenNrGleichKundenNr", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.DebitorenNrGleichKundenNr", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.DebitorenNrGleichKundenNr");
            // Four targets, adding Kunden ImportUpdate with kind "KundenUpdate" to the two Import
            // targets.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.LieferadresseAnlegen", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.LieferadresseAnlegen", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.LieferadresseAnlegen", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.LieferadresseAnlegen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.RechnungsAdresseIstLieferAdresse", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.RechnungsAdresseIstLieferAdresse", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.RechnungsAdresseIstLieferAdresse", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.RechnungsAdresseIstLieferAdresse");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.KundenNrUebernehmen", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.KundenNrUebernehmen", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundenNrUebernehmen", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.KundenNrUebernehmen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.KundenMatchcodeKonfiguration", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.KundenMatchcodeKonfiguration", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundenMatchcodeKonfiguration", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.KundenMatchcodeKonfiguration");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.KundenGruppenZuordnung", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.KundenGruppenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundenGruppenZuordnung", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.KundenGruppenZuordnung");
            // Same four-way fan-out as the calls above; each target needs a matching Vorgang of
            // its own kind.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Lexware.Kunden.NcPropKunden.KundenGruppenPreisGruppenZuordnung", "GalmeVio.Filter.Lexware.Kunden.Import.NcPropKundenImport.KundenGruppenPreisGruppenZuordnung", "GalmeVio.Filter.Lexware.Bestellungen.Import.NcPropBestellungenImport.KundenGruppenPreisGruppenZuordnung", "GalmeVio.Filter.Lexware.Kunden.ImportUpdate.NcPropKundenImportUpdate.KundenGruppenPreisGruppenZuordnung");

            //------------------------------
            // Speziell Magento

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Magento.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Magento.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // Order settings here go only to Export, with no ExportUpdate copy.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Magento.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Magento.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Magento.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Magento.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Magento.Bestellungen.NcPropBestellungen.SKUEntspricht", "GalmeVio.Filter.Magento.Bestellungen.Export.NcPropBestellungenExport.SKUEntspricht");
            // Sender-side target, resolved with kind "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Magento.Bestellungen.NcPropBestellungen.BesteuerungVersandkosten", "GalmeVio.Filter.Magento.Bestellungen.Export.NcPropBestellungenExport.BesteuerungVersandkosten");

            //------------------------------
            // Speziell MeinPaket

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.MeinPaket.Artikel.NcPropArtikel.MeinPaketKategorieZuordnung", "GalmeVio.Filter.MeinPaket.Artikel.Import.NcPropArtikelImport.MeinPaketKategorieZuordnung");
            // Category mappings move to Artikel Import on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.MeinPaket.Artikel.NcPropArtikel.MeinPaketShopKategorieZuordnung", "GalmeVio.Filter.MeinPaket.Artikel.Import.NcPropArtikelImport.MeinPaketShopKategorieZuordnung");

            //------------------------------
            // Speziell Omeco

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung");
            // Order status settings go to Export only.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            // Last of this group; the variable name stays unchanged.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Omeco.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Omeco.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");

            //------------------------------
            // Speziell OsCommerce

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung");
            // Same set of order settings moved to Export.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");
            // The fee and credit class list moves to Export like the status settings.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");

            // Artikel separator settings fan out to Bestellungen Export first, then to Artikel
            // Export and ExportUpdate.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelName", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelName", "GalmeVio.Filter.OsCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelName", "GalmeVio.Filter.OsCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelName");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelOption", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOption", "GalmeVio.Filter.OsCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelOption", "GalmeVio.Filter.OsCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelOption");
            // Three sender-side targets with kinds "Bestellungen", "Artikel" and "ArtikelUpdate".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.OsCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelNr", "GalmeVio.Filter.OsCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelNr", "GalmeVio.Filter.OsCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelNr", "GalmeVio.Filter.OsCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelNr");

            //------------------------------
            // Speziell Shopgate

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopgate.Artikel.NcPropArtikel.ShopgateKategorieZuordnung", "GalmeVio.Filter.Shopgate.Artikel.Import.NcPropArtikelImport.ShopgateKategorieZuordnung");
            // Receiver-side Import target with kind "Artikel".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopgate.Artikel.NcPropArtikel.VerhaltenArtikelKategorien", "GalmeVio.Filter.Shopgate.Artikel.Import.NcPropArtikelImport.VerhaltenArtikelKategorien");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopgate.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Shopgate.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            // Order status moves to Export on the sender side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopgate.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Shopgate.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");

            //------------------------------
            // Speziell Shopware

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopware.Artikel.NcPropArtikel.PreisGruppenKundenGruppenZuordnung", "GalmeVio.Filter.Shopware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.PreisGruppenKundenGruppenZuordnung");
            // All targets in this group are ImportUpdate, so each resolves with kind
            // "ArtikelUpdate" on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopware.Artikel.NcPropArtikel.SteuersaetzeZuordnung", "GalmeVio.Filter.Shopware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.SteuersaetzeZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopware.Artikel.NcPropArtikel.ArtikelAttributeZuordnung", "GalmeVio.Filter.Shopware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelAttributeZuordnung");
            // Last ImportUpdate mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Shopware.Artikel.NcPropArtikel.MehrdimensionaleArtikelVariantenAttributeZuordnung", "GalmeVio.Filter.Shopware.Artikel.ImportUpdate.NcPropArtikelImportUpdate.MehrdimensionaleArtikelVariantenAttributeZuordnung");

            //------------------------------
            // Speziell Stylight

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Stylight.Artikel.NcPropArtikel.ArtikelIdentifier", "GalmeVio.Filter.Stylight.Artikel.Import.NcPropArtikelImport.ArtikelIdentifier", "GalmeVio.Filter.Stylight.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelIdentifier");
            // One ImportUpdate and one Export target under Bestellungen: the receiver side with
            // "BestellungenUpdate" and the sender side with "Bestellungen".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Stylight.Bestellungen.NcPropBestellungen.ArtikelIdentifier", "GalmeVio.Filter.Stylight.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.ArtikelIdentifier", "GalmeVio.Filter.Stylight.Bestellungen.Export.NcPropBestellungenExport.ArtikelIdentifier");

            //------------------------------
            // Speziell Tradoria

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Tradoria.Artikel.NcPropArtikel.TradoriaKategorieZuordnung", "GalmeVio.Filter.Tradoria.Artikel.Import.NcPropArtikelImport.TradoriaKategorieZuordnung", "GalmeVio.Filter.Tradoria.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TradoriaKategorieZuordnung");
            // Import and ImportUpdate targets, so the mapping is kept for both new and updated
            // articles.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Tradoria.Artikel.NcPropArtikel.TradoriaShopKategorieZuordnung", "GalmeVio.Filter.Tradoria.Artikel.Import.NcPropArtikelImport.TradoriaShopKategorieZuordnung", "GalmeVio.Filter.Tradoria.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TradoriaShopKategorieZuordnung");
            // Order settings of this interface move to Export.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Tradoria.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Tradoria.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Tradoria.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Tradoria.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            // Last order mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Tradoria.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Tradoria.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");

            //------------------------------
            // Speziell TransOFlex

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.VersandartenZuordnung", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.VersandartenZuordnung");
            // All targets in this group are Bestellungen Import, so they resolve on the receiver
            // side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.VersandartenBestellungenUebertragenZuordnung", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.VersandartenBestellungenUebertragenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.ZahlungsKonditionNachname", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.ZahlungsKonditionNachname");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.RechnungsVerzeichnis", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.RechnungsVerzeichnis");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.RechnungMussVorhandenSein", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.RechnungMussVorhandenSein");
            // Last Import mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.TransOFlex.Bestellungen.NcPropBestellungen.KommissionierTextNichtEUAusland", "GalmeVio.Filter.TransOFlex.Bestellungen.Import.NcPropBestellungenImport.KommissionierTextNichtEUAusland");

            //------------------------------
            // Speziell Veyton

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.ArtikelBilderOrdner", "GalmeVio.Filter.Veyton.Artikel.Export.NcPropArtikelExport.ArtikelBilderOrdner", "GalmeVio.Filter.Veyton.Artikel.ExportUpdate.NcPropArtikelExportUpdate.ArtikelBilderOrdner");
            // Single Import targets for article group settings; the ExportUpdate fan-out applies
            // only to the call above.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.ArtikelGruppenZuordnungVerwenden", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.ArtikelGruppenZuordnungVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.StandardImportArtikelGruppe", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.StandardImportArtikelGruppe");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.ArtikelGruppenZuordnung", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.ArtikelGruppenZuordnung");
            // Import and ImportUpdate targets, kinds "Artikel" and "ArtikelUpdate".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.PreisGruppenKundenGruppenZuordnung", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.PreisGruppenKundenGruppenZuordnung", "GalmeVio.Filter.Veyton.Artikel.ImportUpdate.NcPropArtikelImportUpdate.PreisGruppenKundenGruppenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.EinheitenZuordnung", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.EinheitenZuordnung", "GalmeVio.Filter.Veyton.Artikel.ImportUpdate.NcPropArtikelImportUpdate.EinheitenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.StaffelPreiseFuerNullWerteImportieren", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.StaffelPreiseFuerNullWerteImportieren", "GalmeVio.Filter.Veyton.Artikel.ImportUpdate.NcPropArtikelImportUpdate.StaffelPreiseFuerNullWerteImportieren");
            // Single Import target on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Artikel.NcPropArtikel.VPEStandardmaesigAktiv", "GalmeVio.Filter.Veyton.Artikel.Import.NcPropArtikelImport.VPEStandardmaesigAktiv");

            // Order settings of this interface have single Export targets.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.PreiseVonArtikelOptionenInBezeichnungUebernehmen", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.PreiseVonArtikelOptionenInBezeichnungUebernehmen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch");
            // Last Export mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Veyton.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.Veyton.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");

            //------------------------------
            // Speziell XML

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XML.Artikel.NcPropArtikel.ArtikelGruppenZuordnungVerwenden", "GalmeVio.Filter.XML.Artikel.Import.NcPropArtikelImport.ArtikelGruppenZuordnungVerwenden");
            // Article group and price group mappings move to Artikel Import.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XML.Artikel.NcPropArtikel.ArtikelGruppenZuordnung", "GalmeVio.Filter.XML.Artikel.Import.NcPropArtikelImport.ArtikelGruppenZuordnung");
            // Last Import mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XML.Artikel.NcPropArtikel.PreisGruppenZuordnung", "GalmeVio.Filter.XML.Artikel.Import.NcPropArtikelImport.PreisGruppenZuordnung");

            //------------------------------
            // Speziell XtCommerce

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.UrlArtikelBilder", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.UrlArtikelBilder");
            // The old names here already have a side segment, "ExportUpdateNeu". They map to the
            // same path with "ExportUpdate" and keep the variable name.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.BilderAbrufen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.BilderAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.NurArtikelMitMaximalEinerOptionAbrufen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.NurArtikelMitMaximalEinerOptionAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.InaktiveArtikelAbrufen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.InaktiveArtikelAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.ArtikelMitBestandNullAbrufen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.ArtikelMitBestandNullAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.NurArtikelMitEANAbrufen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.NurArtikelMitEANAbrufen");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.BenutzerDefinierteArtikelAttributFelderZuordnung", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.BenutzerDefinierteArtikelAttributFelderZuordnung");
            // Last ExportUpdateNeu rename; as a listed old name it is only written under its
            // target.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.ExportUpdateNeu.NcPropArtikelExportUpdate.BenutzerDefinierteArtikelFelderZuordnung", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.BenutzerDefinierteArtikelFelderZuordnung");

            // Six targets across Artikel and Bestellungen on the sender and receiver sides, as in
            // the matching group further up.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelName", "GalmeVio.Filter.XtCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelName", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelName", "GalmeVio.Filter.XtCommerce.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelName", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelName", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelName");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelOption", "GalmeVio.Filter.XtCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelOption", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelOption", "GalmeVio.Filter.XtCommerce.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelOption", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelOption", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelOption");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.NcPropArtikel.TrennzeichenArtikelNr", "GalmeVio.Filter.XtCommerce.Artikel.Export.NcPropArtikelExport.TrennzeichenArtikelNr", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.TrennzeichenArtikelNr", "GalmeVio.Filter.XtCommerce.Artikel.ImportUpdate.NcPropArtikelImportUpdate.TrennzeichenArtikelNr", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.TrennzeichenArtikelNr", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.TrennzeichenArtikelNr");
            // Four targets; ImportUpdate resolves on the receiver side, the rest on the sender
            // side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Artikel.NcPropArtikel.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.XtCommerce.Artikel.Export.NcPropArtikelExport.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.XtCommerce.Artikel.ExportUpdate.NcPropArtikelExportUpdate.ArtikelMitAttributAbgleichen", "GalmeVio.Filter.XtCommerce.Artikel.ImportUpdate.NcPropArtikelImportUpdate.ArtikelMitAttributAbgleichen");

            // Export and ExportUpdate pairs for order handling, kinds "Bestellungen" and
            // "BestellungenUpdate".
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ArtikelSortierung", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.ArtikelSortierung", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ArtikelSortierung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransferVerwenden", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellStatusNachTransferVerwenden");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellStatusNachTransfer", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellStatusNachTransfer", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellStatusNachTransfer");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAbrufzeitraumAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAbrufzeitraumAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusVerwendenAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusVerwendenAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.BestellungenAuftragsstatusAutomatisch", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.BestellungenAuftragsstatusAutomatisch");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.XtCommerce.Bestellungen.Export.NcPropBestellungenExport.ZuIgnorierendeGebuehrenUndGutschriftenKlassen", "GalmeVio.Filter.XtCommerce.Bestellungen.ExportUpdate.NcPropBestellungenExportUpdate.ZuIgnorierendeGebuehrenUndGutschriftenKlassen");
            // ImportUpdate targets, kind "BestellungenUpdate" on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellStatusZuordnung", "GalmeVio.Filter.XtCommerce.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.EmailTextZuBestellStatusZuordnung", "GalmeVio.Filter.XtCommerce.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.EmailTextZuBestellStatusZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellStatusEmailKonto", "GalmeVio.Filter.XtCommerce.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusEmailKonto");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestellStatusBetreff", "GalmeVio.Filter.XtCommerce.Bestellungen.ImportUpdate.NcPropBestellungenImportUpdate.BestellStatusBetreff");
            // From here the targets are Bestellungen Import, kind "Bestellungen" on the receiver
            // side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.BestelldatumIstHeutigesDatum", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.BestelldatumIstHeutigesDatum");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.VersandartenZuordnung", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.VersandartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ZahlungsartenZuordnung", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartenZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.KundenGruppeBestellimport", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.KundenGruppeBestellimport");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ArtikelNichtVorhandenImportVerhalten", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ArtikelNichtVorhandenImportVerhalten");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.StandardImportArtikel", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.StandardImportArtikel");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.VersandartAlsArtikelImportieren", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.VersandartAlsArtikelImportieren");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ImportArtikelNrVersandart", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrVersandart");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ZahlungsartAlsArtikelImportieren", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ZahlungsartAlsArtikelImportieren");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ImportArtikelNrZahlungsart", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrZahlungsart");
            // Last Import mapping of this group.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.XtCommerce.Bestellungen.NcPropBestellungen.ImportArtikelNrGebuehren", "GalmeVio.Filter.XtCommerce.Bestellungen.Import.NcPropBestellungenImport.ImportArtikelNrGebuehren");

            //------------------------------
            // Speziell Yatego

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Yatego.Artikel.NcPropArtikel.YategoKategorienZuordnung", "GalmeVio.Filter.Yatego.Artikel.Import.NcPropArtikelImport.YategoKategorienZuordnung");
            // Category settings move to Artikel Import on the receiver side.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Yatego.Artikel.NcPropArtikel.YategoShopKategorieZuordnung", "GalmeVio.Filter.Yatego.Artikel.Import.NcPropArtikelImport.YategoShopKategorieZuordnung");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Yatego.Artikel.NcPropArtikel.VerhaltenArtikelKategorien", "GalmeVio.Filter.Yatego.Artikel.Import.NcPropArtikelImport.VerhaltenArtikelKategorien");
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Yatego.Artikel.NcPropArtikel.AnzahlKategorieEbenen", "GalmeVio.Filter.Yatego.Artikel.Import.NcPropArtikelImport.AnzahlKategorieEbenen");
            // Last Artikel Import mapping in the list of renames.
            EinstellungenAusnahmeHinzufuegen("GalmeVio.Filter.Yatego.Artikel.NcPropArtikel.PfadShopKategorienDatei", "GalmeVio.Filter.Yatego.Artikel.Import.NcPropArtikelImport.PfadShopKategorienDatei");


            //------------------------------
            // Rechteverwaltung

            EinstellungenAusnahmeHinzufuegen("GalmeVio.Framework.Programmsteuerung.Rechteverwaltung.NcRechteverwaltung.LizenzKey", 0, "LizenzKey", "", "GalmeVio.Framework.Programmsteuerung.Rechteverwaltung.NcPropRechteverwaltung");
           

            #region Schnittstellen - Globale Variablen hinzufügen
            //------------------------------
            // Speziell Schnittstellen

            DataRow tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "1und1" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // An interface-wide account-name setting is mapped only if a Vorgang row exists whose
            // ExportInterface equals the literal in the query above and whose group is empty; that
            // row's ID becomes the fixed VorgangsID. Without such a row the old name stays
            // unlisted and goes through name parsing instead.
            if (tmpVorgang != null)
            {
                // Fixed mapping: Variable is the last name segment, Instanz is empty, and Modul is
                // given explicitly and differs from the module part of the old name.
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.EinsUndEins.Nc1und1InterfaceGlobalModel.EinsUndEinsAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "EinsUndEinsAccountNamen", string.Empty, "GalmeVio.Interface.EinsUndEins.NcProp1und1Interface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Afterbuy" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same pattern for the next interface. The literal is compared with ExportInterface
            // using case-sensitive equality, so it must equal the value stored from AppData.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Afterbuy.NcAfterbuyInterfaceGlobalModel.AfterbuyAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "AfterbuyAccountNamen", string.Empty, "GalmeVio.Interface.Afterbuy.NcPropAfterbuyInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Amazon" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Only the first matching row is used, and the item column is not tested, so a full
            // AppData row with an empty group may supply the ID.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Amazon.NcAmazonInterfaceGlobalModel.AmazonAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "AmazonAccountNamen", string.Empty, "GalmeVio.Interface.Amazon.NcPropAmazonInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "AuVito" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.AuVito.NcAuVitoInterfaceGlobalModel.AuVitoAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "AuVitoAccountNamen", string.Empty, "GalmeVio.Interface.AuVito.NcPropAuVitoInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "CSV" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // The variable here is an item-name list rather than an account-name list; the mapping
            // works the same way.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.CSV.NcCSVInterfaceGlobalModel.CSVItemNamen", Convert.ToInt64(tmpVorgang["ID"]), "CSVItemNamen", string.Empty, "GalmeVio.Interface.CSV.NcPropCSVInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "EBanking" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.EBanking.NcEBankingInterfaceGlobalModel.EBankingAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "EBankingAccountNamen", string.Empty, "GalmeVio.Interface.EBanking.NcPropEBankingInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Ebay" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // The variable is named after user names rather than account names; only the literals
            // differ.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Ebay.NcEbayInterfaceGlobalModel.EbayBenutzernamen", Convert.ToInt64(tmpVorgang["ID"]), "EbayBenutzernamen", string.Empty, "GalmeVio.Interface.Ebay.NcPropEbayInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Hitmeister" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Hitmeister.NcHitmeisterInterfaceGlobalModel.HitmeisterAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "HitmeisterAccountNamen", string.Empty, "GalmeVio.Interface.Hitmeister.NcPropHitmeisterInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Hood" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Hood.NcHoodInterfaceGlobalModel.HoodAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "HoodAccountNamen", string.Empty, "GalmeVio.Interface.Hood.NcPropHoodInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Kauflux" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Kauflux.NcKaufluxInterfaceGlobalModel.KaufluxAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "KaufluxAccountNamen", string.Empty, "GalmeVio.Interface.Kauflux.NcPropKaufluxInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "PayPal" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.PayPal.NcPayPalInterfaceGlobalModel.PayPalAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "PayPalAccountNamen", string.Empty, "GalmeVio.Interface.PayPal.NcPropPayPalInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "MeinPaket" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.MeinPaket.NcMeinPaketInterfaceGlobalModel.MeinPaketAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "MeinPaketAccountNamen", string.Empty, "GalmeVio.Interface.MeinPaket.NcPropMeinPaketInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Shopgate" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Shopgate.NcShopgateInterfaceGlobalModel.ShopgateAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "ShopgateAccountNamen", string.Empty, "GalmeVio.Interface.Shopgate.NcPropShopgateInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Stylight" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Stylight.NcStylightInterfaceGlobalModel.StylightAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "StylightAccountNamen", string.Empty, "GalmeVio.Interface.Stylight.NcPropStylightInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Tradoria" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Same lookup and fixed mapping for this interface.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Tradoria.NcTradoriaInterfaceGlobalModel.TradoriaAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "TradoriaAccountNamen", string.Empty, "GalmeVio.Interface.Tradoria.NcPropTradoriaInterface");
            }
            tmpVorgang = pVorgaenge.Rows.OfType<DataRow>().Where(r => r["ExportInterface"].ToString() == "Yatego" && string.IsNullOrEmpty(r["ExportInterfaceItemGroup"].ToString())).FirstOrDefault();
            // Last interface-wide mapping. Each registration here adds a distinct old name, so the
            // duplicate-key rule of the overload is kept.
            if (tmpVorgang != null)
            {
                EinstellungenAusnahmeHinzufuegen("GalmeVio.Interface.Yatego.NcYategoInterfaceGlobalModel.YategoAccountNamen", Convert.ToInt64(tmpVorgang["ID"]), "YategoAccountNamen", string.Empty, "GalmeVio.Interface.Yatego.NcPropYategoInterface");
            }
            #endregion Schnittstellen - Globale Variablen hinzufügen
        }

		#endregion Methoden
	}
}
