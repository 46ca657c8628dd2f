/*
 * Tests the apps' data layer and bookkeeping without any WPF part. It covers registration of the
 * app types and storing widget containers, pages, app positions and app settings through the NcDb
 * classes, and it covers the order counter app. The tests get a new database instance from the SQL
 * Compact controller for each step. Where they insert rows, they put a GUID into the module or
 * variable name to find their own rows in the shared database. The order counter is built without
 * its constructor, and its private handler is called through reflection.
 */
extern alias Hauptprogramm;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using GalmeVio.Common.Enumerations;
using GalmeVio.Framework.Apps;
using GalmeVio.Framework.Apps.Widgets;
using GalmeVio.Framework.General.Vorgaenge;
using Hauptprogramm::GalmeVio.Framework.Apps.BestellungenZaehler;
using Hauptprogramm::GalmeVio.Framework.Apps.Db;
using Hauptprogramm::GalmeVio.Framework.Apps.Do;
using Hauptprogramm::GalmeVio.Framework.General;
using Hauptprogramm::GalmeVio.Framework.General.Speicher;
using NcVorgang = Hauptprogramm::GalmeVio.Framework.General.Vorgaenge.NcVorgang;
using Xunit;

namespace GalmeVio.Tests.Dokumentation
{
    /// <summary>
    /// Die Apps ohne WPF (unter Mono gibt es kein PresentationFramework: Widgets, Seiten und die Fabriken der App-Typen,
    /// die ein Widget bauen, laufen nicht).
    /// </summary>
    [Collection("AppSettings")]
    public class AppsTests
    {
        /// <summary>
        /// A minimal NiWidgetContainer carrying only the ID and module that the NcDb lookups read;
        /// it has no parent control.
        /// </summary>
        private class Container : NiWidgetContainer
        {
            public int WidgetContainerID { get; set; }
            public string Modul { get; set; }
            public NiVorgang Vorgang { get; set; }
            public System.Windows.Forms.Control ParentControl { get { return null; } }
        }

        [Fact]
        public void AppManagerRegistriertDieAppTypen()
        {
            List<NiAppTyp> typen = NcEnvironment.AppManager.AppTypen;

            // The five types in registration order, with AppManager as the only one that is not
            // visible.
            Assert.Equal(new[] { "AppManager", "Uhr", "WebBrowser", "BestellungenZaehler", "News" }, typen.Select(t => t.Typ));
            Assert.Equal(new[] { "NichtSichtbar", "Sichtbar", "Sichtbar", "Sichtbar", "Sichtbar" }, typen.Select(t => t.AppSichtbarkeit.ToString()));
            // Every type has a factory delegate, though none is called here.
            Assert.All(typen, t => Assert.NotNull(t.AppErstellen));
        }

        /// <summary>Die Schritte von NcWidgetContainer (Container und erste Seite) und NcAppManager (App anlegen, verschieben).</summary>
        [Fact]
        public void WidgetContainerSeiteUndWidgetPositionStehenInDenAppsTabellen()
        {
            // A new database instance for each step.
            Func<NiSQLAnbieter> db = () => NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
            Container container = new Container { Modul = "Apps-" + Guid.NewGuid().ToString("N") };
            // The container is inserted first; its generated ID is then read back by module and
            // Vorgang 0.
            new NcDbWidgetContainer(db()).Insert(new NcDoWidgetContainer { Modul = container.Modul, VorgangsID = 0 });
            container.WidgetContainerID = new NcDbWidgetContainer(db()).WidgetContainerAbrufen(new NcVorgang(0), container.Modul).ID.Value;
            new NcDbWidgetContainerSeiten(db()).Insert(new NcDoWidgetContainerSeiten { WidgetContainerID = container.WidgetContainerID, Bezeichnung = "Cockpit", Position = 0 });
            NcDoWidgetContainerSeiten seite = new NcDbWidgetContainerSeiten(db()).WidgetContainerSeiteAbrufen(container, "Cockpit");
            // The new container has exactly the one page just inserted.
            Assert.Equal(seite.ID, Assert.Single(new NcDbWidgetContainerSeiten(db()).WidgetContainerSeitenAbrufen(container)).ID);

            new NcDbApps(db()).Insert(new NcDoApps { Bezeichnung = "Uhr 1", Typ = "Uhr", X = 0, Y = 0, Hoehe = 0, Breite = 0, WidgetContainerSeitenID = seite.ID });
            // die neueste App der Seite, wie NcDbApps.LetzeAppAbrufen (die erste Seite einer neuen Datenbank hat schon Apps)
            NcDoApps app = new NcDbApps(db()).Select().Where(a => a.WidgetContainerSeitenID == seite.ID).OrderByDescending(a => a.ID).First();
            // Position and size change, and the name is cleared to check that null is written too.
            app.X = 100; app.Y = 50; app.Hoehe = 100; app.Breite = 150; app.Bezeichnung = null;
            new NcDbApps(db()).Update(app);

            NcDoApps gelesen = new NcDbApps(db()).AppAbrufen(app.ID.Value);
            Assert.Equal(new int?[] { 100, 50, 100, 150 }, new[] { gelesen.X, gelesen.Y, gelesen.Hoehe, gelesen.Breite });
            Assert.Equal("Uhr", gelesen.Typ);
            Assert.Null(gelesen.Bezeichnung);
        }

        /// <summary>Ein auf null gesetzter Wert einer App-Einstellung wird beim Ändern als NULL gespeichert.</summary>
        [Fact]
        public void GeleerterWertEinerAppEinstellungWirdGespeichert()
        {
            Func<NiSQLAnbieter> db = () => NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
            string variable = "Apps-" + Guid.NewGuid().ToString("N");
            new NcDbAppEinstellungen(db()).Insert(new NcDoAppEinstellungen { AppID = 1, Variable = variable, Wert = "alt" });
            // The inserted row is found again by its unique variable name to get its ID for
            // Update.
            NcDoAppEinstellungen einstellung = new NcDbAppEinstellungen(db()).Select().Single(e => e.Variable == variable);

            einstellung.Wert = null;
            new NcDbAppEinstellungen(db()).Update(einstellung);

            // After Update the object is no longer marked as modified.
            Assert.False(einstellung.Modified);
            // The value read back is NULL, not the old text.
            Assert.Null(new NcDbAppEinstellungen(db()).Select().Single(e => e.Variable == variable).Wert);
        }

        /// <summary>Zusatzfelder (CustomFields) eines Containers und einer Seite werden beim Ändern mitgeschrieben.</summary>
        [Fact]
        public void WidgetContainerUndSeiteSchreibenZusatzfelderBeimAendern()
        {
            Func<NiSQLAnbieter> db = () => NcSQLCompactServerInterfaceController.Instance.DBInstanzErstellen();
            Container container = new Container { Modul = "Apps-" + Guid.NewGuid().ToString("N") };
            new NcDbWidgetContainer(db()).Insert(new NcDoWidgetContainer { Modul = container.Modul, VorgangsID = 0 });
            NcDoWidgetContainer widgetContainer = new NcDbWidgetContainer(db()).WidgetContainerAbrufen(new NcVorgang(0), container.Modul);
            container.WidgetContainerID = widgetContainer.ID.Value;
            new NcDbWidgetContainerSeiten(db()).Insert(new NcDoWidgetContainerSeiten { WidgetContainerID = container.WidgetContainerID, Bezeichnung = "Cockpit", Position = 0 });
            NcDoWidgetContainerSeiten seite = new NcDbWidgetContainerSeiten(db()).WidgetContainerSeiteAbrufen(container, "Cockpit");

            // CustomFields name columns to write on update: the page's Position becomes 3 and the
            // container's Modul gets the new name.
            seite.CustomFields = new Dictionary<string, object> { { "Position", 3 } };
            new NcDbWidgetContainerSeiten(db()).Update(seite);
            string neuesModul = container.Modul + "-neu";
            widgetContainer.CustomFields = new Dictionary<string, object> { { "Modul", neuesModul } };
            new NcDbWidgetContainer(db()).Update(widgetContainer);

            Assert.Equal(3, new NcDbWidgetContainerSeiten(db()).WidgetContainerSeiteAbrufen(container, "Cockpit").Position);
            // The container is found under the new module name with its old ID, so the update
            // changed the existing row.
            Assert.Equal(widgetContainer.ID, new NcDbWidgetContainer(db()).WidgetContainerAbrufen(new NcVorgang(0), neuesModul).ID);
        }

        [Fact]
        public void BestellungenZaehlerZaehltDieHeuteUebertragenenBestellungen()
        {
            // ohne Konstruktor: der baut das WPF-Widget; gezählt wird wie nach jedem gespeicherten Eintrag der Transfer-Historie
            NcBestellungenZaehlerApp zaehler = (NcBestellungenZaehlerApp)FormatterServices.GetUninitializedObject(typeof(NcBestellungenZaehlerApp));
            // The private handler the app runs after a history entry is saved, taken by reflection
            // so it can be invoked directly.
            MethodInfo zaehlen = typeof(NcBestellungenZaehlerApp).GetMethod("TransferHistorie_TransferHistorienEintragGespeichertEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            List<int> gemeldet = new List<int>();
            zaehler.AnzahlBestellungenEvent += n => gemeldet.Add(n);
            // A new orders Vorgang with a unique name to store the history entries under.
            NiVorgang vorgang = NcEnvironment.Vorgaenge.VorgangAnlegen("BZ-" + Guid.NewGuid(), null, null, null, null, null, null, NeVorgangsArten.Bestellungen);

            NcEnvironment.TransferHistorie.EintragSpeichern(vorgang, "B-1");
            zaehlen.Invoke(zaehler, null);
            NcEnvironment.TransferHistorie.EintragSpeichern(vorgang, "B-2");
            NcEnvironment.TransferHistorie.EintragSpeichern(vorgang, "B-3");
            zaehlen.Invoke(zaehler, null);

            // One report for each call of the handler.
            Assert.Equal(2, gemeldet.Count);
            // The first count includes B-1 and may include other orders stored today, so only a
            // lower bound holds; the two later entries must raise it by exactly 2.
            Assert.True(gemeldet[0] >= 1);
            Assert.Equal(2, gemeldet[1] - gemeldet[0]);
        }
    }
}
