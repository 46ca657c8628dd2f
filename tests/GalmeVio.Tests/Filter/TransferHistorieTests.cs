/*
 * Tests the transfer history, which stores keys per process, through
 * NcEnvironment.TransferHistorie. The tests cover saving and reading keys, the view reached from
 * the Extras menu, and the cleanup of old entries at startup. The class also holds the reflection
 * helpers and the process factory that the other test classes import with using static. Feld and
 * Aufrufen reach private fields and methods, so renaming such a member breaks the tests at run
 * time, not at compile time.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.General.Vorgaenge;
using GalmeVio.Framework.GUI.Steuerelemente;
using Hauptprogramm::GalmeVio.Framework.Einstellungen;
using Hauptprogramm::GalmeVio.Framework.Filter.TransferHistorie;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Speicher;
using Xunit;

namespace GalmeVio.Tests.Filter
{
    [Collection("AppSettings")]
    public class TransferHistorieTests
    {
        [Fact]
        public void SchluesselWerdenGespeichertUndGelesen()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-1");
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-2");
            // Saving "A-1" a second time adds no second row: reading back gives A-1 and A-2 once
            // each.
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "A-1");

            Assert.Equal(new[] { "A-1", "A-2" }, NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang).OrderBy(s => s));
            // Entries are stamped with the current time, so a window of five minutes either side
            // finds both, and a window two to three days back finds none.
            Assert.Equal(new[] { "A-1", "A-2" }, NcEnvironment.TransferHistorie.EintraegeAbrufen(lVorgang, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5)).OrderBy(s => s));
            Assert.Empty(NcEnvironment.TransferHistorie.EintraegeAbrufen(lVorgang, DateTime.Now.AddDays(-3), DateTime.Now.AddDays(-2)));

            // EinzelEintragSpeichern replaces all earlier keys of the process, leaving only "B".
            NcEnvironment.TransferHistorie.EinzelEintragSpeichern(lVorgang, "B");
            Assert.Equal(new[] { "B" }, NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang));
        }

        [Fact]
        public void AnsichtZeigtEintraegeDesVorgangsUndLoeschtDieAngehakten()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "X1");
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "X2");
            // Typed as object because the controller is only used as a target for reflection.
            object lController = NcEnvironment.TransferHistorie;
            // Checks that the menu entry opening the view is registered under Extras.
            Assert.Contains(((NiItem)NcEnvironment.Menueleiste.GetItem("Extras")).SubItems, i => ((NiItem)i).Text == "Transfer Historie...");

            // Extras -> Transfer Historie: die Ansicht des Controllers, Vorgang wählen und abfragen
            NcTransferHistorieView lView = Feld<NcTransferHistorieView>(lController, "mView");
            ComboBox lVorgaenge = Feld<ComboBox>(lView, "cbxVorgaenge");
            // das Anzeigen fragt schon ab (alle Vorgänge)
            Aufrufen(lView, "OnShown", EventArgs.Empty);
            Assert.Subset(new HashSet<string>(((DataTable)lView.dgvHistorieEintraege.DataSource).Rows.Cast<DataRow>().Select(r => r["Schluessel"].ToString())), new HashSet<string> { "X1", "X2" });
            // The process is matched by VorgangsID, not by reference, among the items of the combo
            // box.
            lVorgaenge.SelectedItem = lVorgaenge.Items.OfType<NiVorgang>().Single(v => v.VorgangsID == lVorgang.VorgangsID);
            Aufrufen(lView, "btnAbfragen_Click");
            DataTable lTabelle = (DataTable)lView.dgvHistorieEintraege.DataSource;
            Assert.Equal(new[] { "X1", "X2" }, lTabelle.Rows.Cast<DataRow>().Select(r => r["Schluessel"].ToString()).OrderBy(s => s));

            // Ticking the DatensatzAuswahl column marks the row in the same way the grid's
            // checkbox would.
            lTabelle.Rows.Cast<DataRow>().Single(r => r["Schluessel"].ToString() == "X1")["DatensatzAuswahl"] = true;
            // Deleting removes only the ticked keys from the store and refreshes the grid: one of
            // two rows remains.
            Aufrufen(lView, "btnLoeschen_Click");

            Assert.Equal(new[] { "X2" }, NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang));
            Assert.Equal(1, ((DataTable)lView.dgvHistorieEintraege.DataSource).Rows.Count);
        }

        [Fact]
        public void StartBereinigtEintraegeAelterAlsDieEingestellteAnzahlTage()
        {
            NiVorgang lVorgang = VorgangAnlegen();
            NcEnvironment.TransferHistorie.EintragSpeichern(lVorgang, "neu");
            GalmeVio.NiSQLAnbieter lSQL = NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
            // The old row is inserted directly with SQL because the API stamps every entry with
            // the current time. At 40 days old, it is past the 30-day limit set below.
            lSQL.SQLAnweisung = "INSERT INTO TransferHistorieNeu (VorgangsID, Schluessel, Datum) VALUES (@ID, 'alt', @Datum)";
            lSQL.ParameterHinzufuegen("@ID", lVorgang.VorgangsID);
            lSQL.ParameterHinzufuegen("@Datum", DateTime.Now.AddDays(-40));
            lSQL.SQLBefehlAusfuehren();
            NcPropEinstellungen lEinstellungen = new NcPropEinstellungen();
            lEinstellungen.TransferHistorieAutomatischBereinigen = true;
            lEinstellungen.TransferHistorieBereinigungsintervallInTagen = 30;
            // The finally block turns automatic cleanup off again even if the handler throws, so
            // later tests do not start with it enabled; the 30-day interval stays stored.
            try
            {
                // The model's startup handler is called directly. Aufrufen passes (null, null)
                // because the handler takes two parameters.
                Aufrufen(Feld<NcTransferHistorieModel>(NcEnvironment.TransferHistorie, "mModel"), "StartUpShutDown_StartupEvent");
            }
            finally
            {
                lEinstellungen.TransferHistorieAutomatischBereinigen = false;
            }

            // Only the row older than 30 days is removed, and the entry saved just now remains.
            Assert.Equal(new[] { "neu" }, NcEnvironment.TransferHistorie.EintragAbrufen(lVorgang));
        }

        internal static NiVorgang VorgangAnlegen()
        {
            // A GUID in the name makes each process unique. All other arguments are null, and the
            // process type is article.
            return NcEnvironment.Vorgaenge.VorgangAnlegen("Test-" + Guid.NewGuid(), null, null, null, null, null, null, NeVorgangsArten.Artikel);
        }

        /// <summary>Liest ein privates Feld, auch eines Basistyps (z.B. einer im Test abgeleiteten Form).</summary>
        internal static T Feld<T>(object pObjekt, string pName)
        {
            // The search climbs base types until one declares the field, which also finds fields
            // of a base form. If no type declares it, lTyp becomes null and GetField throws
            // NullReferenceException.
            Type lTyp = pObjekt.GetType();
            while (lTyp.GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                lTyp = lTyp.BaseType;
            // The cast to T fails with InvalidCastException if the field's value is of another
            // type.
            return (T)lTyp.GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pObjekt);
        }

        /// <summary>Ruft eine private Methode auf; Ereignishandler ohne Argumente erhalten (null, null).</summary>
        internal static void Aufrufen(object pObjekt, string pMethode, params object[] pArgumente)
        {
            // Unlike Feld, this only searches the runtime type itself. A missing method leaves
            // lMethode null, and overloads with the same name make GetMethod throw
            // AmbiguousMatchException.
            MethodInfo lMethode = pObjekt.GetType().GetMethod(pMethode, BindingFlags.NonPublic | BindingFlags.Instance);
            // Example: Aufrufen(lView, "btnAbfragen_Click") passes no arguments to a two-parameter
            // handler, so it receives (null, null). Calls that supply their own arguments, such as
            // OnShown with EventArgs.Empty, pass them through unchanged.
            lMethode.Invoke(pObjekt, pArgumente.Length == 0 && lMethode.GetParameters().Length == 2 ? new object[] { null, null } : pArgumente);
        }
    }
}
